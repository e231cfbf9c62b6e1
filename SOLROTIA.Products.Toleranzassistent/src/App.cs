/*
 * Creates tolerance configurations in the active SolidWorks document. For each selected suffix it
 * adds a configuration named after the original one, in which each toleranced dimension is set to
 * its lower, upper or middle size. Initialize must run first: it locates and reads the fit
 * workbook, and through CheckConfig it records the original configuration's name, which Run
 * depends on. Run rebuilds the document and collects dimensions through GetTolerance and
 * ProcessFeature into DimensionTabList. It then creates or replaces one configuration per suffix
 * and lets SetTolerance write the values into it. Fit codes are resolved through
 * GetToleranceValueFromXlsDatabase, GetFitPart, CheckRange and GetAllowance, which share
 * _passTabXlsDataSet; progress reaches callers through StatusMessage and OnProgress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using static SOLROTIA.Common.Solex.Sx;
using SOLROTIA.Products.Toleranzassistent.Properties;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Winnovative.ExcelLib;
using File = System.IO.File;

namespace SOLROTIA.Products.Toleranzassistent
{
    /// <summary>
    /// One instance keeps the collected dimensions and the original configuration name across
    /// calls. A Run with UseGetTolerance off therefore reuses the list left by the previous run.
    /// </summary>
    public class App
    {
        #region Fields

        /// <summary>
        /// Only held between opening and closing a workbook, in Initialize and in
        /// GetToleranceValueFromXlsDatabase. Each of them opens the file anew from
        /// _passTabFilePath.
        /// </summary>
        private ExcelWorkbook _excelWorkbook;
        /// <summary>
        /// Name of the configuration that was active when CheckConfig last found one. Run and
        /// SetTolerance switch back to it and build each new configuration name from it plus an
        /// underscore and the suffix, so Default and Min give Default_Min.
        /// </summary>
        private string _activeSwxConfigurationName;
        /// <summary>
        /// Set by Initialize to the configured path if that file exists, otherwise to the relative
        /// name PassTab.xls, which File.Exists resolves against the current working directory.
        /// </summary>
        private string _passTabFilePath;
        /// <summary>
        /// Holds exactly one table. At first it is the Bohrung_A sheet loaded by Initialize; each
        /// fit lookup later replaces it with the sheet for that fit, which GetAllowance then reads
        /// by row and column.
        /// </summary>
        private DataSet _passTabXlsDataSet;
        /// <summary>
        /// Run options handed to Initialize. Run, CalculateDimension and SetTolerance read them
        /// without a null check, so Initialize must be called before Run.
        /// </summary>
        private AppSettings _settings;

        #endregion

        #region Properties

        /// <summary>
        /// Dimensions collected by GetTolerance, with at most one entry per full dimension name
        /// (see CheckDimensionFullName). It stays null until the first GetTolerance call and is
        /// kept between runs.
        /// </summary>
        private List<DimensionTab> DimensionTabList { get; set; }

        /// <summary>
        /// Passed as owner to every message box; the public constructor leaves it null.
        /// </summary>
        private IWin32Window OwnerWindow { get; }

        /// <summary>
        /// Last progress text. UpdateRunProgress sets it just before raising OnProgress, so
        /// handlers read it from the sender.
        /// </summary>
        internal string StatusMessage { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Raised at the very start of Run, before the document is rebuilt.
        /// </summary>
        public event EventHandler OnBeforeRun;
        /// <summary>
        /// Raised on each return path of Run, the early exits included; an exception thrown inside
        /// Run skips it.
        /// </summary>
        public event EventHandler OnAfterRun;
        /// <summary>
        /// Raised by UpdateRunProgress right after StatusMessage changes. Handlers run
        /// synchronously, so a slow handler delays the run.
        /// </summary>
        public event EventHandler OnProgress;

        #endregion

        #region Constructor

        /// <summary> Constructor w/o IWin32Window </summary>
        public App()
        {
            OwnerWindow = null;
        }

        /// <summary> Constructor with an IWin32Window as owner for MessageBox dialog ownership </summary>
        /// <param name="ownerWindow">Window owner for MessageBox</param>
        internal App(IWin32Window ownerWindow)
        {
            OwnerWindow = ownerWindow;
        }

        #endregion

        #region Main

        /// <summary> Initializes DataSet for XlsDatabase </summary>
        /// <param name="settings">Settings for DataSet</param>
        /// <returns>Returns a bool indicating the success of the operation</returns>
        public bool Initialize(AppSettings settings)
        {
            _settings = settings;

            // Falls back to the relative default name when the configured file is missing. The
            // check below then reports whichever path was chosen if that one is missing too.
            _passTabFilePath = File.Exists(Settings.Default.PasstabFileLocation)
                ? Settings.Default.PasstabFileLocation
                : "PassTab.xls"; // Default if Settings are refreshed

            if (!File.Exists(_passTabFilePath))
            {
                // Initialize returns false without loading anything, so _passTabXlsDataSet keeps
                // its earlier content.
                MessageBox.Show(OwnerWindow, $"Die Datei {_passTabFilePath} existiert nicht!", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            // create a new DataSet instance

            _passTabXlsDataSet = new DataSet();

            // Load ExcelWorkbook

            _excelWorkbook = new ExcelWorkbook(_passTabFilePath);

            // Read excel cell range from "Bohrung_A" (cell value in tolerance dimension) into a DataTable,
            // the "useHeaders" parameter is set to true to indicate that the first row in the range
            // contains column names

            ExcelWorksheet workSheet = _excelWorkbook.Worksheets["Bohrung_A"];

            // Add DataTable to DataSet

            _passTabXlsDataSet.Tables.Add(workSheet.GetDataTable(workSheet.UsedRange, true));

            //Close the excel workbook - free any resources held by it
            
            _excelWorkbook.Close();

            // Check Configurations

            foreach (var sConfig in _settings.ConfigsToAllocate)
            {
                // Besides its result, CheckConfig stores the active configuration's name, which
                // Run relies on. This loop is therefore part of the setup and not only a check.
                if (!CheckConfig(Doc.ActiveDoc, sConfig))
                {
                    // Only a warning: Initialize still returns true. Run calls CheckConfig again
                    // and skips just the delete-and-create step for that suffix.
                    MessageBox.Show(OwnerWindow, $"Config {sConfig} already created!");
                }
            }

            // Returns true even when some configurations were reported as already existing.
            return true;
        }

        /// <summary> Runs the program </summary>
        public void Run()
        {
            // Set by GetTolerance when a dimension belongs to a cosmetic thread. The message is
            // shown later, and only if the run gets past the early exits.
            var errorCosmetics = false;
            var errorCosmeticsMsg = string.Empty;

            // Fetched once, and every step of Run acts on it; the equation helpers fetch
            // Doc.ActiveDoc on their own.
            var modelDoc = Doc.ActiveDoc;

            OnBeforeRun?.Invoke(this, new EventArgs());

            UpdateRunProgress("Ausführung gestartet");

            UpdateRunProgress("Aktualisiert das aktuelle aktive SolidWorks Dokument");

            // Rebuilds before any dimension is read, so the collected values come from an
            // up-to-date model.
            modelDoc.EditRebuild3();

            // With UseGetTolerance off, nothing is collected and DimensionTabList is whatever the
            // previous run left, or null.
            if (_settings.UseGetTolerance)
            {
                if (!GetTolerance(modelDoc, out errorCosmetics, out errorCosmeticsMsg))
                {
                    if (_settings.UseGetTolerance)
                    {
                        // Also reached when the first feature can't be read; GetTolerance has then
                        // already shown its own message.
                        MessageBox.Show(OwnerWindow, "Keine Toleranzbemassungen gefunden!");
                        OnAfterRun?.Invoke(this, new EventArgs());
                        return;
                    }
                }
            }

            UpdateRunProgress("Überprüft ob die Anfangsbedingungen für eine Berechnung erfüllt sind");

            // True when the list is null, empty, or holds only cosmetic-thread dimensions. In
            // every one of these cases the run stops before any configuration is touched.
            if (ContainsOnlyBohrungsGewindeTiefe())
            {
                MessageBox.Show(OwnerWindow,
                                "Sie haben nur eine Bohrungsgewinde-Tiefe toleriert,\nda der Toleranzassistent diese nicht umsetzen kann,\nwerden auch keine Toleranz-Konfigurationen angelegt!");

                OnAfterRun?.Invoke(this, new EventArgs());
                return;
            }

            // The listed cosmetic-thread dimensions are only reported: the run goes on and they
            // stay in DimensionTabList.
            if (errorCosmetics)
            {
                MessageBox.Show(OwnerWindow, errorCosmeticsMsg);
            }

            UpdateRunProgress("Bereitet das Dokument vor");

            modelDoc.ClearSelection2(true);

            // Starts from the original configuration, rebuilt, so each new configuration is
            // derived from it or copied from it.
            modelDoc.ShowConfiguration2(_activeSwxConfigurationName);

            modelDoc.ForceRebuild3(false);

            var configurationMgr = modelDoc.ConfigurationManager;

            // Stays false only when ConfigsToAllocate is empty; it is checked after the loop to
            // report that no configuration was chosen.
            var configToAllocateProcessed = false;

            foreach (var sConfigAssi in _settings.ConfigsToAllocate)
            {
                configToAllocateProcessed = true;

                // SetTolerance builds the same name from the same parts, so the two must stay in
                // step.
                var cfgName = $"{_activeSwxConfigurationName}_{sConfigAssi}";
                var description = $"ConfigToAllocate {sConfigAssi}";
                var alternateName = $"msAktivConfigName_{sConfigAssi}";

                var swAddConfigState = _settings.CreateDerivedConfigs ? 0 : 4;

                // CheckConfig returns false when there is no active configuration, or when the
                // active name already contains this suffix and a configuration with the suffix
                // appended once more exists. Creation is then skipped, but the steps after this
                // block still run for cfgName.
                if (CheckConfig(modelDoc, sConfigAssi))
                {
                    UpdateRunProgress($"Erstellt, aktiviert und aktualisiert die Konfiguration {cfgName}");

                    // Entfernt bei vorhandener Konfiguration die Alte zuerst bevor sie eine neue erstellt.
                    if (!Settings.Default.RefreshExistingConfigs)
                    {
                        // Without RefreshExistingConfigs, any configuration already called cfgName
                        // is deleted, so the add below starts from a fresh one.
                        if (modelDoc.GetConfigurationByName(cfgName) != null)
                        {
                            UpdateRunProgress($"Entferne existierende Konfiguration {cfgName}");
                            modelDoc.DeleteConfiguration2(cfgName);
                            UpdateRunProgress($"Konfiguration {cfgName} wurde entfernt");
                        }
                    }
                    else
                    {
                        // With RefreshExistingConfigs, an existing configuration is deleted only
                        // if its kind doesn't match the setting. A derived one (with a parent) is
                        // expected when CreateDerivedConfigs is on, a top-level one when it is
                        // off.
                        if (modelDoc.GetConfigurationByName(cfgName) is IConfiguration configuration)
                        {
                            var configParent = configuration.GetParent();
                            if ((_settings.CreateDerivedConfigs && configParent == null) || (!_settings.CreateDerivedConfigs && configParent != null))
                            {
                                UpdateRunProgress($"Entferne existierende Konfiguration {cfgName}");
                                modelDoc.DeleteConfiguration2(cfgName);
                                UpdateRunProgress($"Konfiguration {cfgName} wurde entfernt");
                            }
                        }
                    }

                    if (_settings.CreateDerivedConfigs)
                    {
                        // Adds cfgName as a derived configuration under the original
                        // configuration, with a comment naming the suffix.
                        configurationMgr.AddConfiguration(cfgName, description, alternateName, swAddConfigState,
                                                          _activeSwxConfigurationName,
                                                          $"Abgeleitete Konfiguration erstellt von SOLROTIA Toleranzassistent für {sConfigAssi}");
                    }
                    else
                    {
                        // Adds cfgName at top level through the document, without the original
                        // configuration as its parent.
                        modelDoc.AddConfiguration3(cfgName, description, alternateName, swAddConfigState);
                    }

                    // Shows and rebuilds the new configuration once, before any values are written
                    // into it.
                    modelDoc.ShowConfiguration2(cfgName);
                    modelDoc.EditRebuild3();
                }

                modelDoc.ClearSelection2(true);

                // Back in the original configuration, because the this-configuration writes below
                // apply to the configuration that is shown.
                modelDoc.ShowConfiguration2(_activeSwxConfigurationName);

                // Toleranz verstecken:

                foreach (DimensionTab dimtab in DimensionTabList)
                {
                    // The dimension is found again by the full name recorded during collection.
                    var sDimension = (IDimension)modelDoc.Parameter(dimtab.NameBemass);

                    // Reads the value in system units for the shown original configuration and
                    // writes it straight back with the same scope. This fixes the value there
                    // before SetTolerance changes it in cfgName.
                    var value = (double[])sDimension.GetSystemValue3((int)swInConfigurationOpts_e.swThisConfiguration, null);
                    sDimension.SetSystemValue3(value[0], (int)swInConfigurationOpts_e.swThisConfiguration, null);

                    var dimensionTolerance = sDimension.Tolerance;

                    // Same for the tolerance: the current minimum and maximum are stored again for
                    // the original configuration only.
                    dimensionTolerance.SetValues2(dimensionTolerance.GetMinValue(), dimensionTolerance.GetMaxValue(),
                                                  (int)swInConfigurationOpts_e.swThisConfiguration, null);
                }

                // Überprüft ob der Wert angepasst werden soll

                if (_settings.UseSetTolerance)
                {
                    UpdateRunProgress("Aktualisiert die Bemaßungen mit den berechneten Toleranzwerten");
                    // SetTolerance switches to cfgName itself and ends back in the original
                    // configuration.
                    SetTolerance(modelDoc, sConfigAssi);
                }

                // Shows and rebuilds cfgName so the written values take effect, then returns to
                // the original configuration for the next suffix.
                modelDoc.ShowConfiguration2(cfgName);

                modelDoc.EditRebuild3();

                modelDoc.ShowConfiguration2(_activeSwxConfigurationName);
            }

            modelDoc.ClearSelection2(true);

            // The run ends in the original configuration, rebuilt, whatever happened to the
            // individual suffixes.
            modelDoc.ShowConfiguration2(_activeSwxConfigurationName);

            modelDoc.ForceRebuild3(false);

            // Checked after the loop, so an empty selection still leaves the document shown and
            // rebuilt in its original configuration.
            if (!configToAllocateProcessed)
            {
                MessageBox.Show(OwnerWindow, "Sie haben keine Konfiguration ausgewählt!");

                OnAfterRun?.Invoke(this, new EventArgs());
                return;
            }

            OnAfterRun?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Returns whether the configuration for this suffix may be created. Example: with active
        /// Default and suffix Min, Default holds no _Min, so the result is true without any lookup.
        /// With active Default_Min, the name holds _min, so all names are searched for
        /// DEFAULT_MIN_MIN and the result is true only if none matches.
        /// </summary>
        internal bool CheckConfig(IModelDoc2 activeDoc, string sConfigAssi)
        {
            if (!(activeDoc.GetActiveConfiguration() is IConfiguration configuration))
            {
                return false;
            }

            // Side effect that Initialize and Run depend on: every call that finds an active
            // configuration records its name here.
            _activeSwxConfigurationName = configuration.Name;

            if (_activeSwxConfigurationName.IndexOf("_" + sConfigAssi, StringComparison.InvariantCultureIgnoreCase) < 0)
            {
                return true;
            }

            // Only reached when the active name already contains the suffix; each configuration is
            // fetched by name to compare its Name.
            var ownerConfigurationNames = (string[])activeDoc.GetConfigurationNames();

            foreach (var info in ownerConfigurationNames)
            {
                configuration = (IConfiguration)activeDoc.GetConfigurationByName(info);

                // Both sides are upper-cased, so Default_Min and DEFAULT_MIN count as equal.
                if (_activeSwxConfigurationName.ToUpper() + "_" + sConfigAssi.ToUpper() == configuration.Name.ToUpper())
                {
                    return false;
                }
            }

            return true;
        }

        #endregion

        #region Tolerance

        [System.Diagnostics.DebuggerStepThrough]
        private void UpdateRunProgress(string message)
        {
            StatusMessage = message;
            OnProgress?.Invoke(this, new EventArgs());
        }

        private bool ContainsOnlyBohrungsGewindeTiefe()
        {
            // Null and empty both count as true: All on an empty list is true, and null != false
            // is also true.
            return DimensionTabList?.All(tab => tab.IsCosmetic) != false;
        }

        /// <summary>
        /// Rebuilds DimensionTabList from scratch by walking every top-level feature and its direct
        /// sub-features; deeper sub-features are not visited. Returns whether any supported
        /// toleranced dimension was added. errMsg is always built, but Run shows it only when
        /// foundCosmetics is true.
        /// </summary>
        private bool GetTolerance(IModelDoc2 activeDoc, out bool foundCosmetics, out string errMsg)
        {
            IFeature feature;

            // A document without a readable first feature ends here, with both out parameters set
            // as the language requires.
            if ((feature = activeDoc.FirstFeature() as IFeature) == null)
            {
                MessageBox.Show(OwnerWindow, "Kein Zugriff auf Feature-Eigenschaft!");
                foundCosmetics = false;
                errMsg = "Kein Zugriff auf Feature-Eigenschaft!";
                return false;
            }

            // Any earlier list is cleared and replaced, so results from two runs never mix.
            if (DimensionTabList != null)
            {
                DimensionTabList.Clear();
                DimensionTabList = null;
            }

            DimensionTabList = new List<DimensionTab>();

            UpdateRunProgress("Ermittelt Toleranzen für die Bemaßungen der aktiven Konfiguration");

            var sb = new StringBuilder();

            var blnFound = false;

            var blnCosmSDgefunden = false;

            while (feature != null)
            {
                // The non-short-circuit | makes ProcessFeature run for every feature, even after
                // one has returned true; with || collection would stop at the first hit.
                blnFound = ProcessFeature(activeDoc, feature, ref blnCosmSDgefunden, sb) | blnFound;

                // A dimension reached through both a feature and its sub-feature is stored only
                // once, because CheckDimensionFullName rejects repeats.
                var subFeature = (IFeature)feature.GetFirstSubFeature();

                while (subFeature != null)
                {
                    blnFound = ProcessFeature(activeDoc, subFeature, ref blnCosmSDgefunden, sb) | blnFound;

                    subFeature = (IFeature)subFeature.GetNextSubFeature();
                }

                feature = (IFeature)feature.GetNextFeature();

                Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance), "Getting next feature....");
                Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                              "-------------------------------------------------------------------------------------------------------");
            }

            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                          "-------------------------------------------------------------------------------------------------------");
            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance), "Dimensions found:");
            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                          "-------------------------------------------------------------------------------------------------------");

            foreach (var dimensionTab in DimensionTabList)
            {
                Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                              $"Found Dimension: {dimensionTab.NameBemass} - {dimensionTab.Nennmass}");
            }

            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                          "-------------------------------------------------------------------------------------------------------");

            // ProcessFeature added each cosmetic-thread dimension to sb, one full name per line,
            // and errMsg appends that list.
            foundCosmetics = blnCosmSDgefunden;

            errMsg = "Sie haben eine oder mehrere Bemassungen für Gewindedarstellung verwendet!\n" +
                     "Diese können vom Toleranzassistent nicht in den Toleranzkonfigurationen umgesetzt werden.\n" +
                     "Bitte überprüfen Sie folgende Maße:\n\n" +
                     sb;

            return blnFound;
        }

        /// <summary>
        /// Walks one feature's display dimensions and adds a DimensionTab for each driving
        /// dimension with a supported tolerance type that isn't stored yet. Returns true if at
        /// least one was added. cosmeticfound is only ever set to true here, so it accumulates
        /// across calls.
        /// </summary>
        private bool ProcessFeature(IModelDoc2 activeDoc, IFeature feature, ref bool cosmeticfound, StringBuilder stringBuilder)
        {
            var blnFound = false;

            var displayDimension = feature.GetFirstDisplayDimension() as IDisplayDimension;

            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance), ">> Current Feature : " + feature.Name);
            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance), ">> Has Dimension?  : " + (displayDimension != null ? "Yes" : "No"));

            UpdateRunProgress($"Aktuelle Konfiguration: {_activeSwxConfigurationName} - Aktuelles Feature: {feature.Name}");

            while (displayDimension != null)
            {
                // A display dimension without an underlying IDimension is passed over.
                var dimension = displayDimension.GetDimension() as IDimension;

                if (dimension != null)
                {
                    Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                                  ">> FeatureOwnerType: " + ((IFeature) dimension.GetFeatureOwner()).GetTypeName());
                    Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                                  ">> Dimension Name: " + dimension.Name + " (" + dimension.FullName + ")");

                    UpdateRunProgress(
                                      $"Aktuelle Konfiguration: {_activeSwxConfigurationName} - Aktuelles Feature: {feature.Name} - Aktuelle Bemaßung: {dimension.Name}"
                                     );

                    var blnIsCosmeticThread = false;
                    // A cosmetic-thread dimension is recorded for the warning but is otherwise
                    // processed like any other.
                    if (((IFeature) dimension.GetFeatureOwner()).GetTypeName() == "CosmeticThread")
                    {
                        cosmeticfound = true;
                        blnIsCosmeticThread = true;
                        stringBuilder.AppendLine(dimension.FullName);
                    }

                    Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance), ">> IsCosmeticThread: " + (blnIsCosmeticThread ? "Yes" : "No"));

                    // Driven (reference) dimensions don't drive the model, so they are logged and
                    // skipped without being stored.
                    if (dimension.IsReference())
                    {
                        Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                                      ">> Using GESTEUERTE BEMASSUNG (Not Supported, therefore skipped / ignored)");
                    }
                    else
                    {
                        // Skips dimensions that are already stored. Unlinking happens before the
                        // tolerance type is known, so a linked dimension without a supported
                        // tolerance is unlinked as well.
                        if (CheckDimensionFullName(dimension.FullName))
                        {
                            // Remove unnecessary linked dimensions first, otherwise the programm changes a lot of unexpected dimensions
                            UnlinkDimension(displayDimension);

                            // Nennmass is the dimension's value in document units. Tolerance
                            // values arrive in system units and are converted below to match it.
                            var dimensionTab = new DimensionTab
                            {
                                NameBemass = dimension.FullName,
                                Nennmass = dimension.Value,
                                IsCosmetic = blnIsCosmeticThread,
                                Typ = dimension.GetToleranceType(),
                                IsFormel = IsDimensionFilledByEquation(dimension),
                                IsLinked = displayDimension.IsLinked
                            };

                            var dimToleranceMax = dimension.Tolerance.GetMaxValue();
                            var dimToleranceMin = dimension.Tolerance.GetMinValue();
                            var tolerance = (swTolType_e)dimension.Tolerance.Type;

                            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance), $">> Tolerance Type : {tolerance} = {tolerance:D}");

                            // Tolerance types with no case here fall out of the switch, so their
                            // dimensions are neither stored nor counted.
                            switch (tolerance)
                            {
                                case swTolType_e.swTolBILAT:
                                case swTolType_e.swTolFITTOLONLY:
                                    if (displayDimension.GetType() == (int)swDimensionType_e.swAngularDimension)
                                    {
                                        // For angles the setting factor cancels out and 180/π
                                        // turns radians into degrees: 0.01 rad gives about 0.573.
                                        dimensionTab.UAbmass = dimToleranceMin * (double)Settings.Default.GetToleranceCalculationFactor * 180 / (Math.Atan(1) * 4) /
                                                               (double)Settings.Default.GetToleranceCalculationFactor;
                                        dimensionTab.OAbmass = dimToleranceMax * (double)Settings.Default.GetToleranceCalculationFactor * 180 / (Math.Atan(1) * 4) /
                                                               (double)Settings.Default.GetToleranceCalculationFactor;
                                    }
                                    else
                                    {
                                        // For lengths the factor scales system units; with a
                                        // factor of 1000, a deviation of 0.0001 becomes 0.1.
                                        dimensionTab.UAbmass = dimToleranceMin * (double)Settings.Default.GetToleranceCalculationFactor;
                                        dimensionTab.OAbmass = dimToleranceMax * (double)Settings.Default.GetToleranceCalculationFactor;
                                    }

                                    // Fills only the ranges for the configured suffixes, before
                                    // the tab is added to the list.
                                    CalculateDimension(ref dimensionTab);

                                    DimensionTabList.Add(dimensionTab);
                                    blnFound = true;
                                    // Stores the unchanged value again, scoped to the current
                                    // configuration. The bilateral, symmetric and fit cases do
                                    // this; the limit case doesn't.
                                    dimension.SetUserValueIn2(activeDoc, dimension.Value, (int)swSetValueInConfiguration_e.swSetValue_InThisConfiguration);
                                    break;

                                // Limit tolerances are converted in the same way, but all three
                                // ranges are set here regardless of ConfigsToAllocate. Example:
                                // Nennmass 20 with -0.1 and +0.2 gives 19.9, 20.2 and 20.05.
                                case swTolType_e.swTolLIMIT:
                                    if (displayDimension.GetType() == (int)swDimensionType_e.swAngularDimension)
                                    {
                                        dimensionTab.UAbmass = dimToleranceMin * (double)Settings.Default.GetToleranceCalculationFactor * 180 / (Math.Atan(1) * 4) /
                                                               (double)Settings.Default.GetToleranceCalculationFactor;
                                        dimensionTab.OAbmass = dimToleranceMax * (double)Settings.Default.GetToleranceCalculationFactor * 180 / (Math.Atan(1) * 4) /
                                                               (double)Settings.Default.GetToleranceCalculationFactor;
                                    }
                                    else
                                    {
                                        dimensionTab.UAbmass = dimToleranceMin * (double)Settings.Default.GetToleranceCalculationFactor;
                                        dimensionTab.OAbmass = dimToleranceMax * (double)Settings.Default.GetToleranceCalculationFactor;
                                    }

                                    dimensionTab.RangeMin = dimensionTab.Nennmass + dimensionTab.UAbmass;
                                    dimensionTab.RangeMax = dimensionTab.Nennmass + dimensionTab.OAbmass;
                                    dimensionTab.RangeMittel = dimensionTab.Nennmass + ((dimensionTab.OAbmass + dimensionTab.UAbmass) / 2);

                                    DimensionTabList.Add(dimensionTab);
                                    blnFound = true;
                                    break;

                                case swTolType_e.swTolSYMMETRIC:
                                    // A symmetric tolerance has one value for both sides, with the
                                    // lower deviation being its negative; 0.05 gives -0.05 and
                                    // +0.05.
                                    var dblAbmass = -dimToleranceMax;

                                    if (displayDimension.GetType() == (int)swDimensionType_e.swAngularDimension)
                                    {
                                        dimensionTab.UAbmass = dblAbmass * (double)Settings.Default.GetToleranceCalculationFactor * 180 / (Math.Atan(1) * 4) /
                                                               (double)Settings.Default.GetToleranceCalculationFactor;
                                        dimensionTab.OAbmass = dimToleranceMax * (double)Settings.Default.GetToleranceCalculationFactor * 180 / (Math.Atan(1) * 4) /
                                                               (double)Settings.Default.GetToleranceCalculationFactor;
                                    }
                                    else
                                    {
                                        dimensionTab.UAbmass = dblAbmass * (double)Settings.Default.GetToleranceCalculationFactor;
                                        dimensionTab.OAbmass = dimToleranceMax * (double)Settings.Default.GetToleranceCalculationFactor;
                                    }

                                    CalculateDimension(ref dimensionTab);

                                    DimensionTabList.Add(dimensionTab);
                                    blnFound = true;
                                    dimension.SetUserValueIn2(activeDoc, dimension.Value, (int)swSetValueInConfiguration_e.swSetValue_InThisConfiguration);
                                    break;

                                case swTolType_e.swTolFIT:
                                    // Fits on angular dimensions are stored without deviations.
                                    // For lengths, exactly one non-empty part (a hole or a shaft
                                    // fit alone) is looked up in the table; two parts, a
                                    // hole-and-shaft pairing, are only logged.
                                    if (displayDimension.GetType() != (int)swDimensionType_e.swAngularDimension)
                                    {
                                        var fitValues = dimension.GetToleranceFitValues();

                                        FitTolerance(fitValues, out var dimTol1, out var dimTol2);

                                        if (dimTol1 == "" && dimTol2 != "" || dimTol1 != "" && dimTol2 == "")
                                        {
                                            dimensionTab.TolFeld = string.IsNullOrEmpty(dimTol1) == false ? dimTol1 : dimTol2;
                                            GetToleranceValueFromXlsDatabase(ref dimensionTab);
                                            CalculateDimension(ref dimensionTab);
                                        }
                                        else
                                        {
                                            Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                                                          ">> Using BOHRUNGEN MIT WELLENPASSUNGEN (Not Supported, therefore skipped / ignored)");
                                        }
                                    }

                                    // The tab is stored even when the lookup was skipped.
                                    // AbmassFound is true only if GetAllowance succeeded.
                                    DimensionTabList.Add(dimensionTab);
                                    blnFound = true;
                                    dimension.SetUserValueIn2(activeDoc, dimension.Value, (int)swSetValueInConfiguration_e.swSetValue_InThisConfiguration);
                                    break;

                                case swTolType_e.swTolFITWITHTOL:
                                    // If both parts are numbers they are taken directly as lower
                                    // and upper deviation; otherwise this case behaves like the
                                    // plain fit case.
                                    if (displayDimension.GetType() != (int)swDimensionType_e.swAngularDimension)
                                    {
                                        var dimtol = dimension.GetToleranceFitValues();

                                        FitTolerance(dimtol, out var dimTol1, out var dimTol2);

                                        if (Utils.IsNumeric(dimTol1) && Utils.IsNumeric(dimTol2))
                                        {
                                            dimensionTab.UAbmass = Convert.ToDouble(dimTol1.Replace(@".", @","));
                                            dimensionTab.OAbmass = Convert.ToDouble(dimTol2.Replace(@".", @","));
                                            dimensionTab.AbmassFound = true;
                                        }
                                        else
                                        {
                                            if (dimTol1 == "" && dimTol2 != "" || dimTol1 != "" && dimTol2 == "")
                                            {
                                                dimensionTab.TolFeld = dimTol1 != "" ? dimTol1 : dimTol2;
                                                GetToleranceValueFromXlsDatabase(ref dimensionTab);
                                            }
                                            else
                                            {
                                                Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                                                              ">> Using BOHRUNGEN MIT WELLENPASSUNGEN (Not Supported, therefore skipped / ignored)");
                                            }
                                        }


                                        // Runs for numeric and looked-up deviations alike; if
                                        // neither was found, the tab keeps whatever deviations it
                                        // held.
                                        CalculateDimension(ref dimensionTab);
                                    }

                                    DimensionTabList.Add(dimensionTab);
                                    blnFound = true;
                                    dimension.SetUserValueIn2(activeDoc, dimension.Value, (int)swSetValueInConfiguration_e.swSetValue_InThisConfiguration);
                                    break;
                            }
                        }
                    }
                }

                // Moves to the next display dimension of the same feature; null ends the loop.
                displayDimension = (IDisplayDimension)feature.GetNextDisplayDimension(displayDimension);

                Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance), ">> Getting next display dimension....");
                Debug.LogInfo(nameof(App) + "." + nameof(GetTolerance),
                              ">> -------------------------------------------------------------------------------------------------------");
            }

            return blnFound;
        }
        
        /// <summary>
        /// Unlinks the dimension, if it's linked.
        /// </summary>
        /// <param name="displayDimension"></param>
        [System.Diagnostics.DebuggerStepThrough]
        private void UnlinkDimension(IDisplayDimension displayDimension)
        {
            if (displayDimension.IsLinked)
            {
                displayDimension.Unlink();
            }
        }

        /// <summary>
        /// Comments the equation for the current displayed configuration if an equation exists for the whole dimension
        /// </summary>
        /// <param name="dimension"></param>
        private void DeactivateDimensionEquationInCurrentConfig(IDimension dimension)
        {
            var swEqMgr = (EquationMgr)Doc.ActiveDoc.GetEquationMgr();
            var equationCount = swEqMgr.GetCount();
            // Keeps the full name up to the last @ and adds quotes to match the equation text. For
            // example, D1@Skizze1@Teil1 becomes "D1@Skizze1".
            var dimensionName = $"\"{dimension.FullName.Substring(0, dimension.FullName.LastIndexOf("@", StringComparison.InvariantCultureIgnoreCase))}\"";

            for (var i = 0; i < equationCount; i++)
            {
                // Contains also matches equations that use the dimension only on their right side,
                // so those are emptied in this configuration too.
                if (swEqMgr.get_Equation(i).Contains(dimensionName))
                {
                    // Sets the equation text to an empty string for the shown configuration only.
                    swEqMgr.SetEquationAndConfigurationOption(i, "", (int)swInConfigurationOpts_e.swThisConfiguration, null);
                }
            }
        }

        /// <summary>
        /// Checks if there is an equation for this whole dimension
        /// </summary>
        /// <param name="dimension"></param>
        /// <returns></returns>
        private bool IsDimensionFilledByEquation(IDimension dimension)
        {
            var swEqMgr = (EquationMgr)Doc.ActiveDoc.GetEquationMgr();
            var equationCount = swEqMgr.GetCount();
            var dimensionName = $"\"{dimension.FullName.Substring(0, dimension.FullName.LastIndexOf("@", StringComparison.InvariantCultureIgnoreCase))}\"";

            for (var i = 0; i < equationCount; i++)
            {
                // StartsWith matches only equations whose left side is this dimension, that is,
                // equations that set it; "D1@Skizze1" = 2 * "D2@Skizze1" sets D1.
                if (swEqMgr.get_Equation(i).StartsWith(dimensionName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes each stored dimension's target value for one suffix into cfgName. The order per
        /// dimension is fixed: empty its equations in cfgName, store its tolerance again in the
        /// original configuration, then back in cfgName write the nominal (derived configurations
        /// only) and the target value.
        /// </summary>
        private void SetTolerance(IModelDoc2 activeDoc, string sConfigAssi)
        {
            var blnFound = false;

            var cfgName = $"{_activeSwxConfigurationName}_{sConfigAssi}";

            activeDoc.ClearSelection2(true);

            // cfgName must be shown first, because DeactivateDimensionEquationInCurrentConfig acts
            // on the configuration that is shown.
            activeDoc.ShowConfiguration2(cfgName);

            Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance), " >> Traverse Dimensions");

            UpdateRunProgress($"Aktuelle Konfiguration: {cfgName}");

            foreach (var dimensionTab in DimensionTabList)
            {
                // Looks up the dimension by the full name that GetTolerance recorded.
                var dimension = activeDoc.IParameter(dimensionTab.NameBemass);

                // Turn off algorithms which "corrupt" our tolerances
                DeactivateDimensionEquationInCurrentConfig(dimension);
                
                Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance), " >> SetTolerance >> Dimension: " + dimension.Name + " (" + dimension.FullName + ")");

                UpdateRunProgress($"Aktuelle Konfiguration: {cfgName} - Aktuelle Bemaßung: {dimension.Name}");

                Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance), " >> SetTolerance >> Vergleiche aktuelle Dimension mit gespeicherter: " + dimension.FullName + " = " + dimensionTab.NameBemass);

                // Maße werden voher unabhängig von der Konfiguration umgesetzt
                activeDoc.ShowConfiguration2(_activeSwxConfigurationName);

                // While the original is shown, its tolerance is stored for that configuration
                // alone, before the normalization below may clear tolerances in cfgName.
                var dimensionTolerance = dimension.Tolerance;

                dimensionTolerance.SetValues2(dimensionTolerance.GetMinValue(), dimensionTolerance.GetMaxValue(), (int)swInConfigurationOpts_e.swThisConfiguration, null);

                activeDoc.ShowConfiguration2(cfgName);

                // For derived configurations the nominal is first written into cfgName, divided by
                // SetToleranceCalculationFactor.
                if (_settings.CreateDerivedConfigs)
                {
                    dimension.SetUserValueIn2(activeDoc, dimensionTab.Nennmass / (double)Settings.Default.SetToleranceCalculationFactor,
                                              (int)swSetValueInConfiguration_e.swSetValue_InThisConfiguration);
                }

                var dimensionTolValue = 0d;
                var dimensionTolString = "";

                // Suffix names are matched case-sensitively here, unlike in CalculateDimension;
                // any other suffix leaves the value at 0 and the label empty.
                switch (sConfigAssi)
                {
                    case "Min":
                        dimensionTolValue = dimensionTab.RangeMin;
                        dimensionTolString = "Min";
                        break;

                    case "Max":
                        dimensionTolValue = dimensionTab.RangeMax;
                        dimensionTolString = "Max";
                        break;

                    case "Mitte":
                        dimensionTolValue = dimensionTab.RangeMittel;
                        dimensionTolString = "Mid";
                        break;
                }

                // For tolerance type codes 7 and 8 the value is written only when deviations were
                // found, either by table lookup or from numeric fit values. Every other type is
                // written without that check.
                if (dimensionTab.Typ == 7 || dimensionTab.Typ == 8)
                {
                    if (dimensionTab.AbmassFound)
                    {
                        // SetValue3 returns 0 on success. The code is only logged, and a failure
                        // doesn't stop the loop.
                        var resultCode = dimension.SetValue3(dimensionTolValue, (int)swSetValueInConfiguration_e.swSetValue_InThisConfiguration, null);

                        Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance),
                                      $" >> SetTolerance >> Write Main {dimensionTolString} Dimension (Tol): {dimensionTab.NameBemass} - {dimensionTolValue}" +
                                      (resultCode == 0 ? ": successful" : ": not successful"));
                        Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance),
                                      " >> SetTolerance >> Written: OAbmass = " + dimensionTab.OAbmass + " - UAbmass = " + dimensionTab.UAbmass);
                        Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance),
                                      " >> SetTolerance >> Written: TolFeld = " + dimensionTab.TolFeld + " - Type = " + dimensionTab.Typ);
                        blnFound = true;
                    }
                }
                else
                {
                    var resultCode = dimension.SetValue3(dimensionTolValue, (int)swSetValueInConfiguration_e.swSetValue_InThisConfiguration, null);

                    Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance),
                                  $" >> SetTolerance >> Write Main {dimensionTolString} Dimension (Tol): {dimensionTab.NameBemass} - {dimensionTolValue}" +
                                  (resultCode == 0 ? ": successful" : ": not successful"));
                    Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance),
                                  " >> SetTolerance >> Written: OAbmass = " + dimensionTab.OAbmass + " - UAbmass = " + dimensionTab.UAbmass);
                    Debug.LogInfo(nameof(App) + "." + nameof(SetTolerance),
                                  " >> SetTolerance >> Written: TolFeld = " + dimensionTab.TolFeld + " - Type = " + dimensionTab.Typ);
                    blnFound = true;
                }

                // blnFound is set once per call, not per dimension, so after the first write every
                // later dimension is normalized as well.
                if (blnFound && Settings.Default.NormalizeTolerances)
                {
                    Console.WriteLine(dimension.FullName);
                    var dimensionTol = dimension.Tolerance;
                    // Clears the tolerance values and fit strings in cfgName and sets the type to
                    // none, so the configuration shows plain values.
                    dimensionTol.SetValues2(0, 0, (int)swInConfigurationOpts_e.swThisConfiguration, null);
                    dimensionTol.SetFitValues(String.Empty, String.Empty);
                    dimensionTol.Type = (int)swTolType_e.swTolNONE;
                }
            }

            // RepairDimensionTolerances repeats the reset for every stored dimension, including
            // any skipped above, while cfgName is still shown.
            if (Settings.Default.NormalizeTolerances)
            {
                RepairDimensionTolerances(activeDoc);
            }

            activeDoc.ClearSelection2(true);

            activeDoc.ForceRebuild3(true);

            activeDoc.GraphicsRedraw2();

            // ShowConfiguration2 returns false if switching back fails; only then does a message
            // appear.
            if (!activeDoc.ShowConfiguration2(_activeSwxConfigurationName))
            {
                MessageBox.Show(OwnerWindow, "Alte Konfiguration aktiv Schalten fehlgeschlagen!");
            }
        }

        /// <summary>
        /// Sets the tolerance of each stored dimension to none, with zero values and no fit, in
        /// whichever configuration is shown; SetTolerance calls it with cfgName shown.
        /// </summary>
        private void RepairDimensionTolerances(IModelDoc2 activeDoc)
        {
            foreach (var dimensionTab in DimensionTabList)
            {
                var dimension = (IDimension)activeDoc.Parameter(dimensionTab.NameBemass);
                var dimTol = dimension.Tolerance;

                dimTol.SetValues2(0, 0, (int)swInConfigurationOpts_e.swThisConfiguration, null);
                dimTol.SetFitValues("", "");
                dimTol.Type = (int)swTolType_e.swTolNONE;
            }
        }

        /// <summary>
        /// Fills UAbmass and OAbmass from the fit table: the letter part of TolFeld picks the sheet
        /// and Nennmass picks the row. If TolFeld doesn't start with a letter, it returns without a
        /// message and AbmassFound stays as it was.
        /// </summary>
        private void GetToleranceValueFromXlsDatabase(ref DimensionTab dimtab)
        {
            // Functionalität von Excel abfragen

            var sPasstabRow = GetFitPart(dimtab.TolFeld, "Tol");

            // Lesen des Bohrung-Tabellenblattes

            var sTable = "";

            var iLetter = (byte)0;

            if (sPasstabRow != "")
            {
                iLetter = Utils.Asc(sPasstabRow.Substring(0, 1));
            }

            // The case of the first letter picks the sheet: g6 leads to the shaft sheet Welle_g,
            // H7 to the hole sheet Bohrung_H.
            if (iLetter >= (int)'a' && iLetter <= (int)'z')
            {
                sTable = "Welle";
            }

            if (iLetter >= (int)'A' && iLetter <= (int)'Z')
            {
                sTable = "Bohrung";
            }

            if (string.IsNullOrEmpty(sTable))
            {
                return;
            }

            // Excelsheet in ein DataSet laden

            _excelWorkbook = new ExcelWorkbook(_passTabFilePath);

            // create a new DataSet instance
            
            _passTabXlsDataSet = new DataSet();

            // From here on _passTabXlsDataSet holds only this sheet, replacing the one loaded by
            // Initialize.
            ExcelWorksheet workSheet = _excelWorkbook.Worksheets[$"{sTable}_{sPasstabRow}"];

            // Add DataTable to DataSet

            _passTabXlsDataSet.Tables.Add(workSheet.GetDataTable(workSheet.UsedRange, true));

            // Close the excel workbook - free any resources held by it

            _excelWorkbook.Close();

            var rangeFound = false;

            // Rows come in pairs: a range row holding upper deviations, then a row holding lower
            // ones (see GetAllowance). The extra increment below plus the loop's own step advance
            // two rows at a time, checking rows 0, 2, 4 and so on.
            for (int count = 0; count < _passTabXlsDataSet.Tables[0].Rows.Count; count++)
            {
                // Column 0 of a range row holds the size range text, such as 3-6.
                var check = CheckRange(_passTabXlsDataSet.Tables[0].Rows[count].ItemArray[0].ToString(), dimtab.Nennmass);

                if (check == 1)
                {
                    GetAllowance(ref dimtab, count);
                    rangeFound = true;
                    break;
                }

                // Increment our counter
                if (count < _passTabXlsDataSet.Tables[0].Rows.Count)
                {
                    count = count + 1;
                }
            }

            // An empty or missing sheet, or a size that no range holds, ends in the same message as
            // a fit that the table lacks.
            if (!rangeFound)
            {
                MessageBox.Show(OwnerWindow, $"Kein Eintrag für Passung '{dimtab.Nennmass} {dimtab.TolFeld}' gefunden!");
            }
        }

        /// <summary>
        /// True when no stored tab has this full name; the comparison is exact, including case.
        /// </summary>
        private bool CheckDimensionFullName(string psFullname)
        {
            return DimensionTabList.All(t => psFullname != t.NameBemass);
        }

        /// <summary>
        /// Computes only the ranges for configured suffixes, matched case-insensitively; the others
        /// keep their earlier values. Example: Nennmass 10 with UAbmass -0.02 and OAbmass 0.01
        /// gives Min 9.98, Max 10.01 and Mitte 10 + (-0.005) = 9.995.
        /// </summary>
        private void CalculateDimension(ref DimensionTab dimtab)
        {
            foreach (var cfgToAlloc in _settings.ConfigsToAllocate)
            {
                switch (cfgToAlloc.ToLower())
                {
                    case "min":
                        dimtab.RangeMin = dimtab.Nennmass + dimtab.UAbmass;
                        break;

                    case "max":
                        dimtab.RangeMax = dimtab.Nennmass + dimtab.OAbmass;
                        break;

                    case "mitte":
                        var dblAbmass = (dimtab.OAbmass + dimtab.UAbmass) / 2;
                        dimtab.RangeMittel = dimtab.Nennmass + dblAbmass;
                        break;
                }
            }
        }

        /// <summary>
        /// Splits the fit string into a first and a second part at commas. Traced without dots:
        /// "H7," gives H7 and an empty second part; ",g6" skips the first branch, since the comma
        /// is at position 0, and gives an empty first part and g6; "H7,g6" gives H7g6 and g6, both
        /// non-empty.
        /// </summary>
        private void FitTolerance(string psDimTol, out string psDimTol1, out string psDimTol2)
        {
            var iSepPos = psDimTol.IndexOf(@",", StringComparison.InvariantCultureIgnoreCase);

            psDimTol1 = "";

            psDimTol2 = "";

            if (iSepPos > 0)
            {
                var index = psDimTol.IndexOf(@",", iSepPos + 1, StringComparison.InvariantCultureIgnoreCase);

                var dotIndex = psDimTol.IndexOf(".", StringComparison.InvariantCultureIgnoreCase);

                if (dotIndex > 0)
                {
                    if (dotIndex < iSepPos && iSepPos < index)
                    {
                        psDimTol1 = psDimTol.Substring(0, iSepPos - 1);
                    }

                    if (index == 0 && dotIndex < iSepPos)
                    {
                        psDimTol1 = psDimTol.Substring(0, iSepPos - 1);
                    }

                    if (dotIndex > index && iSepPos < index)
                    {
                        psDimTol1 = psDimTol.Substring(0, index - 1);
                        iSepPos = index;
                    }
                }
                else if (index < 0 && dotIndex < 0)
                {
                    psDimTol1 = psDimTol.Replace(",", "");
                }
                else
                {
                    psDimTol1 = psDimTol.Substring(0, index - 1);
                    iSepPos = index;
                }
            }

            // Nothing follows the separator, so the second part stays empty. An empty string also
            // ends here, because its separator index is -1.
            if (iSepPos + 1 >= psDimTol.Length)
            {
                return;
            }

            psDimTol2 = psDimTol.Substring(iSepPos + 1, psDimTol.Length - (iSepPos + 1));
        }

        /// <summary>
        /// Finds the first digit of the fit code; index stays 99 when there is none. For Tol it
        /// returns the letters before that digit: H7 gives H and js6 gives js.
        /// </summary>
        private string GetFitPart(string psPass, string typ)
        {
            var toleranceType = "";
            var index = 99;

            // find the position of the first digit within the string
            for (var i = 48; i < 58; i++)
            {
                // Characters 48 to 57 are the digits 0 to 9, and the smallest position at which
                // any of them occurs wins.
                var c = ((char)i).ToString();

                var i1 = psPass.IndexOf(c, StringComparison.InvariantCultureIgnoreCase);

                if (i1 >= 0)
                {
                    if (i1 < index)
                    {
                        index = i1;
                    }
                }
            }

            if (typ == "Tol")
            {
                toleranceType = psPass.Substring(0, index);
            }

            // For "Qual" the part from the first digit onward is returned: "H7" gives "7", "H10"
            // gives "10" and "JS7" gives "7".
            if (typ == "Qual")
            {
                if (psPass.Length == 3)
                {
                    toleranceType = psPass.Substring(index);
                }
                else
                {
                    toleranceType = psPass.Substring(psPass.Length - index);
                }
            }

            return toleranceType;
        }

        /// <summary>
        /// Reads the upper deviation from the given range row and the lower one from the row after
        /// it, both from the column numbered by the quality; H7 uses column 7. Both values are
        /// divided by AllowanceCalculationFactor.
        /// </summary>
        private void GetAllowance(ref DimensionTab dimtab, int rowIndex)
        {
            try
            {
                var count = rowIndex;

                var sQl = GetFitPart(dimtab.TolFeld, "Qual");

                // The quality text is parsed as an integer column index, so a quality of 10 reads
                // column 10.
                var wert = Convert.ToDouble(_passTabXlsDataSet.Tables[0].Rows[count].ItemArray[Convert.ToInt32(sQl)]);
                dimtab.OAbmass = wert / (double)Settings.Default.AllowanceCalculationFactor;

                wert = Convert.ToDouble(_passTabXlsDataSet.Tables[0].Rows[count + 1].ItemArray[Convert.ToInt32(sQl)]);
                // Reading count + 1 needs a lower-deviation row after the range row. Without one,
                // or with an empty cell, this throws and lands in the catch, and OAbmass may
                // already be set by then.
                dimtab.UAbmass = wert / (double)Settings.Default.AllowanceCalculationFactor;

                dimtab.AbmassFound = true;
            }
            catch (Exception)
            {
                MessageBox.Show(OwnerWindow, $"Kein Eintrag für Passung '{dimtab.Nennmass} {dimtab.TolFeld}' gefunden!");
                dimtab.AbmassFound = false;
            }
        }

        /// <summary>
        /// Returns 1 when mass lies in the range text, with the lower bound excluded and the upper
        /// bound included: for 3-6, 6 matches and 3 doesn't. Text without a dash, or with nothing
        /// before the dash, never matches, because both bounds stay 0.
        /// </summary>
        private int CheckRange(string range, double mass)
        {
            var ssMin = "";
            var ssMax = "";
            var dMin = 0.0;
            var dMax = 0.0;

            // Wert aus dem "Von - Bis" Bereich holen

            var dashIndex = range.IndexOf("-", StringComparison.InvariantCultureIgnoreCase);
            if (dashIndex > 0)
            {
                ssMin = range.Substring(0, dashIndex);
            }

            if (dashIndex < range.Length)
            {
                ssMax = range.Substring(dashIndex + 1);
            }

            if (ssMin.Length > 0 && ssMax.Length > 0)
            {
                dMin = Convert.ToDouble(ssMin);
                dMax = Convert.ToDouble(ssMax);

                if (dMin < mass && mass <= dMax)
                {
                    return 1;
                }
            }
            else
            {
                if ((dMin < mass) && (mass <= dMax))
                {
                    return 1;
                }
            }

            return 0;
        }

        #endregion
    }
}
