/*
 * Hosts a tolerance tool for the SolidWorks document that is open: it restores the user's choices
 * from the application settings, sends the checked Min, Max and Mitte tolerances to the `App` run
 * engine, and saves the choices again when the form closes. `Init` runs once the form is shown and
 * wires the engine's before-run, progress and after-run events. Those events drive the status bar
 * and move log lines from the `_appLog` buffer into the log box. The second tab lists toleranced
 * dimensions found by walking every feature, and can set their tolerances to none, either for the
 * selected rows or for every ticked configuration.
 */
using DevComponents.Editors;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.Log;
using static SOLROTIA.Common.Solex.Sx;
using SOLROTIA.Common.Solex.System;
using SOLROTIA.FrameWork.Common.Extensions;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using Utils = SOLROTIA.Common.Solex.System.Utils;
using LogSeverity = SOLROTIA.Common.Solex.Log.Debug.LogSeverity;
using DevComponents.DotNetBar.Controls;
using Binding = System.Windows.Forms.Binding;
using Environment = System.Environment;
using View = System.Windows.Forms.View;

namespace SOLROTIA.Products.Toleranzassistent
{
	public partial class AppForm : Office2007Form
	{
		/// <summary>
		/// Shared `AppSettings.Instance`; `ButtonRunClick` refills its configuration list and
		/// derived-configuration flag before each run.
		/// </summary>
		private AppSettings _appConfig;
		/// <summary>
		/// Run engine, created in `Init`; it raises the three events handled below.
		/// </summary>
		private App _appTolAss;
		/// <summary>
		/// Buffer that `Sx.Debug` writes into after `Init`; the run events copy its lines into
		/// `textBoxLog`.
		/// </summary>
		private StringCollection _appLog;
		private static SxDebug Debug => Sx.Debug;
		private static SxApplication Application => Sx.Application;

		/// <summary>
		/// True while a run or a configuration normalization is in progress; other code can read
		/// it, but only this form sets it.
		/// </summary>
		public static bool IsRunning { get; private set; }

		public AppForm()
		{
			InitializeComponent();
		}

		private void AppForm_Shown(object sender, EventArgs e)
		{
			// Setup needs the active SolidWorks document, so it runs on `Shown` and closes the
			// form when no usable document is open.
			if (!Init()) Close();
		}

		private void AppForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only the mode the user chose is saved. An empty selection leaves the previously
			// stored indices as they were.
			if (Properties.Settings.Default.RememberLastSelectedToleranceIndices)
			{
				if (itemPanelToleranceSelection.HasCheckedItems())
				{
					Properties.Settings.Default.SelectedIndicesOfConfigNames = new StringCollection();
					Properties.Settings.Default.SelectedIndicesOfConfigNames.AddRange(itemPanelToleranceSelection.GetCheckedItemsIndices().Select(v => v.ToString()).ToArray());
				}
			}
			else if (Properties.Settings.Default.UseDefaultToleranceIndices)
			{
				if (itemPanelDefaultIndices.HasCheckedItems())
				{
					Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault = new StringCollection();
					foreach (var nTemp in itemPanelDefaultIndices.GetCheckedItemsIndices())
					{
						Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault.Add(nTemp.ToString());
					}
				}
			}
			if (Properties.Settings.Default.RememberLog)
			{
				// The log text is split at newlines so that `Init` can join it again when
				// `RememberLog` is set.
				Properties.Settings.Default.LogStorage = textBoxLog.Text.SplitToStringCollection(Environment.NewLine);
			}
			Properties.Settings.Default.ConfigCreationModeSelectedIndex = comboBoxConfigCreationMode.SelectedIndex;
			Properties.Settings.Default.Save();
			// Forces three rounds of garbage collection and pending finalizers before the form
			// goes away.
			for (int i = 0; i < 3; i++)
			{
				GC.Collect();
				GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Showing the form creates its window and raises `Load`; closing it at once raises
		/// `FormClosing`, which saves the settings.
		/// </summary>
		public void ShowAndCloseForInit()
		{
			Show();
			Close();
		}

		/// <summary>
		/// Compact mode keeps only the tolerance selection panel, which fills the first tab. The
		/// tabs are hidden, tab 0 is forced and the minimum size drops from 984x450 to 270x220.
		/// </summary>
		public void SetCompactMode(bool enable)
		{
			SuspendLayout();
			if (enable)
			{
				MinimumSize = new Size(270, 220);
				labelStatus.Visible = false;
				buttonRun.ButtonStyle = eButtonStyle.Default;
				buttonQuit.ButtonStyle = eButtonStyle.Default;
				superTabControl1.TabsVisible = false;
				superTabControl1.SelectedTabIndex = 0;
				expandablePanel2.Dock = DockStyle.Fill;
				pictureBox1.Hide();
			}
			else
			{
				MinimumSize = new Size(984, 450);
				labelStatus.Visible = true;
				buttonRun.ButtonStyle = eButtonStyle.ImageAndText;
				buttonQuit.ButtonStyle = eButtonStyle.ImageAndText;
				superTabControl1.TabsVisible = true;
				expandablePanel2.Dock = DockStyle.None;
				pictureBox1.Show();
			}
			// Layout is suspended around all the changes so that the form is laid out once, with
			// the final sizes.
			ResumeLayout(true);
		}

		private bool Init()
		{
			var asmCurr = Assembly.GetExecutingAssembly();
			Text = asmCurr.GetName().Name + @" " + asmCurr.GetName().Version;
			// Returning false makes `AppForm_Shown` close the form.
			if (Doc.ActiveDoc == null)
			{
				MessageBox.Show(@"Bitte öffnen Sie ein gültiges SolidWorks Teiledokument!");
				return false;
			}
			if (!(Doc.IsPart() || Doc.IsAssembly()))
			{
				MessageBox.Show(@"Diese Anwendung unterstützt nur SolidWorks Teiledokumente. Bitte öffnen Sie ein gültiges SolidWorks Teiledokument!");
				return false;
			}
			// Settings may hold null collections; empty ones let the `Count` checks below and the
			// writes in `FormClosing` run without null checks.
			if (Properties.Settings.Default.SelectedIndicesOfConfigNames == null)
			{
				Properties.Settings.Default.SelectedIndicesOfConfigNames = new StringCollection();
			}
			if (Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault == null)
			{
				Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault = new StringCollection();
			}
			// The two modes exclude each other here: remembered indices win over the default ones.
			// `int.Parse` throws on any stored value that is not an integer.
			if (Properties.Settings.Default.RememberLastSelectedToleranceIndices)
			{
				if (Properties.Settings.Default.SelectedIndicesOfConfigNames.Count > 0)
				{
					foreach (var value in Properties.Settings.Default.SelectedIndicesOfConfigNames)
					{
						itemPanelToleranceSelection.SetCheckedItem(int.Parse(value), true);
					}
					// The run button is enabled only when some indices were restored; the checkbox
					// handler keeps it in step afterwards.
					buttonRun.Enabled = true;
				}
			}
			else if (Properties.Settings.Default.UseDefaultToleranceIndices)
			{
				if (Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault.Count > 0)
				{
					foreach (var value in Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault)
					{
						itemPanelToleranceSelection.SetCheckedItem(int.Parse(value), true);
					}
					buttonRun.Enabled = true;
				}
			}
			// The default-indices panel always shows the stored defaults, even when the remembered
			// selection was applied above. Any stored defaults also enable the run button.
			if (Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault.Count > 0)
			{
				foreach (var value in Properties.Settings.Default.SelectedIndicesOfConfigNamesDefault)
				{
					itemPanelDefaultIndices.SetCheckedItem(int.Parse(value), true);
				}
				buttonRun.Enabled = true;
			}

			// When no table path is set, a fixed subfolder of the common application data folder
			// is used. Its copy of `PassTab.xls` is created from the one beside the program if
			// that file is missing.
			if (String.IsNullOrWhiteSpace(Properties.Settings.Default.PasstabFileLocation))
			{
				var targetFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SOLROTIA Software", "Toleranzassistent");
				if (Directory.Exists(targetFolderPath) == false)
				{
					Directory.CreateDirectory(targetFolderPath);
				}
				var targetFilePath = Path.Combine(targetFolderPath, "PassTab.xls");
				if (File.Exists(targetFilePath) == false)
				{
					//Copy the default PassTab.xls from the current executing application directory to the common application data directory
					string sourceFilePath = Path.Combine(SOLROTIA.Common.Solex.System.Utils.GetCurrentPath(), "PassTab.xls");
					if (File.Exists(sourceFilePath))
					{
						File.Copy(sourceFilePath, targetFilePath);
						// File access rules exist only on Windows; elsewhere the copy keeps the folder's rights.
						if (Environment.OSVersion.Platform == PlatformID.Win32NT) SetFileAccess(targetFilePath);
					}
				}
				// The path is stored even when no source file existed to copy, so the setting can
				// point at a file that is not there.
				Properties.Settings.Default.PasstabFileLocation = targetFilePath;
			}
			textBoxPasstab.Text = Properties.Settings.Default.PasstabFileLocation;
			itemPanelDefaultIndices.Enabled = Properties.Settings.Default.UseDefaultToleranceIndices;
			_appLog = new StringCollection();
			// Debug output is routed only into `_appLog`, and every other target is switched off.
			// Lines reach the screen only through the run event handlers.
			Debug.TargetStringCollection = _appLog;
			Debug.WriteToStringCollection = true;
			Debug.WriteToArrayList = false;
			Debug.WriteToConsole = false;
			Debug.WriteToFile = false;
			Debug.WriteToListView = false;
			Debug.WriteToOutput = false;
			Debug.WriteToTextBox = false;
			Debug.SetPrefix();
			textBoxLog.Enabled = Properties.Settings.Default.EnableLog;
			checkBoxLiveLogUpdate.Enabled = textBoxLog.Enabled;
			checkBoxRememberLog.Enabled = textBoxLog.Enabled;
			// This sets the color directly because `EnabledChanged` does not fire for a value that
			// stays the same.
			textBoxLog.BackColor = textBoxLog.Enabled ? SystemColors.Window : SystemColors.ButtonFace;
			if (textBoxLog.Enabled)
			{
				Debug.Enable(LogSeverity.All);
			}
			else
			{
				Debug.Disable();
			}
			if (Properties.Settings.Default.RememberLog)
			{
				textBoxLog.Text = Properties.Settings.Default.LogStorage.OfType<string>().JoinAsString(Environment.NewLine);
			}
			// Restores the creation mode: 0 is "Standard" and 1 is "Abgeleitet". A negative stored
			// index falls back to 0, and an index above 1 makes the combo box throw.
			comboBoxConfigCreationMode.SelectedIndex = Properties.Settings.Default.ConfigCreationModeSelectedIndex;
			if (comboBoxConfigCreationMode.SelectedIndex < 0)
			{
				comboBoxConfigCreationMode.SelectedIndex = 0;
			}
			_appConfig = AppSettings.Instance;
			// These engine options are fixed for this form, and only `ConfigsToAllocate` and
			// `CreateDerivedConfigs` change per run.
			_appConfig.CreateOnlyConfigs = false;
			_appConfig.UseGetTolerance = true;
			_appConfig.UseSetTolerance = true;
			_appTolAss = new App(this);
			_appTolAss.OnBeforeRun += AppTolAss_OnBeforeRun;
			_appTolAss.OnAfterRun += AppTolAss_OnAfterRun;
			_appTolAss.OnProgress += AppTolAss_OnProgress;
			return true;
		}

		/// <summary>
		/// Adds an allow rule giving the Authenticated Users group full control of the file, on top
		/// of the rules it already has.
		/// </summary>
		private void SetFileAccess(string file)
		{
			var info = new FileInfo(file);
			var sec = info.GetAccessControl();
			var identity = new SecurityIdentifier(WellKnownSidType.AuthenticatedUserSid, null);
			sec.AddAccessRule(new FileSystemAccessRule(identity,
				FileSystemRights.FullControl,
				AccessControlType.Allow));
			info.SetAccessControl(sec);
		}

		#region [ Event Stuff ]

		/// <summary>
		/// Called for each step of a run. It shows the engine's status message, moves the buffered
		/// log lines into the text box when live updates are on, then pumps messages or repaints so
		/// the form stays drawn.
		/// </summary>
		private void AppTolAss_OnProgress(object sender, EventArgs e)
		{
			if (!Properties.Settings.Default.SimpleProgressOnRun)
			{
				labelStatus.Text = _appTolAss.StatusMessage;
			}
			if (Properties.Settings.Default.EnableLog && Properties.Settings.Default.LiveLogUpdate)
			{
				textBoxLog.Text += _appLog.OfType<string>().JoinAsString(Environment.NewLine);
				// Clearing after each move keeps the next progress call from appending the same
				// lines again.
				_appLog.Clear();
			}
			if (!Properties.Settings.Default.SimpleProgressOnRun)
			{
				// `DoEvents` also handles clicks during the run, which is why `ButtonRunClick`
				// disables Run and Quit beforehand.
				System.Windows.Forms.Application.DoEvents();
			}
			else
			{
				this.Refresh();
			}
		}

		private void AppTolAss_OnAfterRun(object sender, EventArgs e)
		{
			progressBar.IsRunning = false;
			progressBar.Visible = false;
			labelStatus.Text = "";
			if (Properties.Settings.Default.EnableLog)
			{
				// Appends whatever is still in the buffer, which is everything from the run when
				// live updates were off.
				textBoxLog.Text += _appLog.OfType<string>().JoinAsString(Environment.NewLine);
			}
			IsRunning = false;
		}

		private void AppTolAss_OnBeforeRun(object sender, EventArgs e)
		{
			IsRunning = true;
			// Simple progress mode hides the spinner and shows a fixed wait text instead of
			// per-step status messages.
			progressBar.Visible = !Properties.Settings.Default.SimpleProgressOnRun;
			progressBar.IsRunning = !Properties.Settings.Default.SimpleProgressOnRun;
			if (Properties.Settings.Default.SimpleProgressOnRun)
			{
				labelStatus.Text = "Bitte warten...";
			}
		}

		private void ButtonRunClick(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, @"Möchten Sie die Toleranzberechnung und Konfigurationserstellung jetzt starten?", @"Toleranzberechnung starten", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			if (!itemPanelToleranceSelection.HasCheckedItems())
			{
				MessageBox.Show(this, @"Es wurden keine Einträge ausgewählt.", @"Keine Auswahl getroffen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			var listConfigsToAllocate = new List<string>();
			var checkedIndices = itemPanelToleranceSelection.GetCheckedItemsIndices();
			// The indices follow the item order in the selection panel: 0 is Min, 1 is Max and 2
			// is Mitte. Any other index is ignored.
			foreach (var index in checkedIndices)
			{
				switch (index)
				{
					case 0:
						listConfigsToAllocate.Add(@"Min");
						break;
					case 1:
						listConfigsToAllocate.Add(@"Max");
						break;
					case 2:
						listConfigsToAllocate.Add(@"Mitte");
						break;
				}
			}
			_appConfig.ConfigsToAllocate.Clear();
			_appConfig.ConfigsToAllocate.AddRange(listConfigsToAllocate.ToArray());
			// Index 1 of the creation-mode combo box selects derived configurations.
			_appConfig.CreateDerivedConfigs = Properties.Settings.Default.ConfigCreationModeSelectedIndex == 1;
			// If the engine rejects the settings, the run is abandoned before any window or button
			// state changes.
			if (!_appTolAss.Initialize(_appConfig))
			{
				return;
			}
			buttonQuit.Enabled = false;
			buttonRun.Enabled = false;
			if (Properties.Settings.Default.HideSolidWorksOnRun)
			{
				// SolidWorks' main window is hidden during the synchronous run and shown again
				// once `Run` returns.
				Native.ShowWindow(Application.Window.Handle, (int)SOLROTIA.Common.Solex.System.WindowState.SW_HIDE);
			}
			_appTolAss.Run();
			if (Properties.Settings.Default.HideSolidWorksOnRun)
			{
				Native.ShowWindow(Application.Window.Handle, (int)SOLROTIA.Common.Solex.System.WindowState.SW_SHOW);
			}
			buttonQuit.Enabled = true;
			buttonRun.Enabled = true;
			if (Properties.Settings.Default.CloseWindowAfterRun)
			{
				Close();
			}
		}

		private void ButtonQuitClick(object sender, EventArgs e)
		{
			Close();
		}

		#endregion

		private void ButtonBrowseForPasstabClick(object sender, EventArgs e)
		{
			// The dialog result is ignored. On cancel `FileName` keeps its previous value,
			// initially "PassTab.xls" relative to the working directory, and only the existence
			// check decides whether the path is taken.
			openFileDialog.ShowDialog(this);
			if (!File.Exists(openFileDialog.FileName)) return;
			textBoxPasstab.Text = openFileDialog.FileName;
			Properties.Settings.Default.PasstabFileLocation = openFileDialog.FileName;
		}

		private void ReadDimensionsIntoList()
		{
			// Null means the model's first feature could not be read. An empty result just leaves
			// the list empty, with no warning.
			IEnumerable<DimensionTab> valuesDimensionsTabs = GetDimensionTabs();
			if (valuesDimensionsTabs == null)
			{
				MessageBox.Show(this, @"Keine passenden Bemaßungen gefunden!", @"Warnung!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			listViewDimensions.Items.Clear();
			progressBar.Visible = true;
			// Every row shows the active configuration, because `GetDimensionTabs` reads the model
			// in that configuration.
			var configurationName = Doc.GetActiveConfigurationName();
			foreach (var acsDimTemp in valuesDimensionsTabs)
			{
				var dimensionName = String.IsNullOrEmpty(acsDimTemp.NameBemass) ? "<unbekannt>" : acsDimTemp.NameBemass;
				labelStatus.Text = @"Aktuelle Bemaßung: " + dimensionName;
				listViewDimensions.Items.Add(new ListViewItem(dimensionName)
				{
					SubItems = {
							Enum.GetName(typeof(swTolType_e), acsDimTemp.Typ),
							configurationName,
							acsDimTemp.ValueStringOutputForFriendlyView
					}
				});
			}
			labelStatus.Text = @"";
			progressBar.Visible = false;
		}

		/// <summary>
		/// Splits SolidWorks' fit-value text at its commas into two parts; dots change where the
		/// first part is cut. For example, "H7,g6" gives "H7g6" and "g6". A text without a comma,
		/// such as "H7", leaves the first part empty and puts all of it into the second.
		/// </summary>
		private void GetDimensionTabsFitTolerance(string psDimTol, out string psDimTol1, out string psDimTol2)
		{
			// ReSharper disable once TooWideLocalVariableScope
			psDimTol1 = @"";
			// A comma at position 0 is treated like no comma, so the whole text goes to the second
			// part.
			var nCommaPos1 = psDimTol.IndexOf(@",", StringComparison.CurrentCultureIgnoreCase);
			if (nCommaPos1 > 0)
			{
				var nCommaPos2 = psDimTol.IndexOf(@",", nCommaPos1 + 1, StringComparison.CurrentCultureIgnoreCase);
				var nPointPos1 = psDimTol.IndexOf(@".", StringComparison.CurrentCultureIgnoreCase);
				if (nPointPos1 > 0)
				{
					if (nPointPos1 < nCommaPos1 && nCommaPos1 < nCommaPos2)
					{
						psDimTol1 = psDimTol.Substring(0, nCommaPos1 - 1);
					}
					if (nCommaPos2 == 0 && nPointPos1 < nCommaPos1)
					{
						psDimTol1 = psDimTol.Substring(0, nCommaPos1 - 1);
					}
					if (nPointPos1 > nCommaPos2 && nCommaPos1 < nCommaPos2)
					{
						psDimTol1 = psDimTol.Substring(0, nCommaPos2 - 1);
						nCommaPos1 = nCommaPos2;
					}
				}
				else if (nCommaPos2 < 0 && nPointPos1 < 0)
				{
					psDimTol1 = psDimTol.Replace(",", "");
				}
				else
				{
					psDimTol1 = psDimTol.Substring(0, nCommaPos2 - 1);
					nCommaPos1 = nCommaPos2;
				}
			}
			psDimTol2 = @"";
			// When the last comma is the final character, the second part stays empty.
			if (nCommaPos1 + 1 >= psDimTol.Length)
				return;
			psDimTol2 = psDimTol.Substring(nCommaPos1 + 1, psDimTol.Length - (nCommaPos1 + 1));
		}

		/// <summary>
		/// Walks every feature and each of its display dimensions, collecting one `DimensionTab`
		/// per dimension whose tolerance type is handled below. Other tolerance types are skipped,
		/// and null is returned only when the first feature cannot be read.
		/// </summary>
		private IEnumerable<DimensionTab> GetDimensionTabs()
		{
			List<DimensionTab> acsDimTab = new List<DimensionTab>();
			// Index of the entry being filled; it is raised only after an add, so it always equals
			// the list count.
			int i = 0;
			if (!(((IModelDoc2)Doc.ActiveDoc).FirstFeature() is IFeature swFeat))
			{
				MessageBox.Show("Kein Zugriff auf Feature-Eigenschaft!");
				return null;
			}

			while (swFeat != null)
			{
				var swDimDisplay = swFeat.GetFirstDisplayDimension() as IDisplayDimension;
				while (swDimDisplay != null)
				{

					var swDimension = swDimDisplay.GetDimension() as IDimension;
					if (swDimension != null)
					{
						// Marks dimensions that are owned by a cosmetic thread feature.
						var isCosmetic = ((IFeature)swDimension.GetFeatureOwner()).GetTypeName() == "CosmeticThread";
						switch (swDimension.GetToleranceType())
						{
							case (int)swTolType_e.swTolBILAT://Wählt beidseitige Toleranzen der Bemaßung aus

							case (int)swTolType_e.swTolLIMIT:

							case (int)swTolType_e.swTolFITWITHTOL:
								acsDimTab.Add(new DimensionTab());
								acsDimTab[i].NameBemass = swDimension.FullName;
								acsDimTab[i].Nennmass = swDimension.Value;
								acsDimTab[i].IsCosmetic = isCosmetic;
								acsDimTab[i].Typ = swDimension.GetToleranceType();
								var dvbMaxTemp = swDimension.Tolerance.GetMaxValue();
								var dvbMinTemp = swDimension.Tolerance.GetMinValue();
								// Bilateral, limit and fit-with-tolerance dimensions show the
								// tolerance's minimum and maximum to twelve decimals.
								acsDimTab[i].ValueStringOutputForFriendlyView = string.Format("Min: {0:0.000000000000} Max: {1:0.000000000000}", dvbMinTemp, dvbMaxTemp);
								i++;
								break;
							case (int)swTolType_e.swTolSYMMETRIC://Wählt beidseitige symmetrische Toleranzen aus
								acsDimTab.Add(new DimensionTab());
								acsDimTab[i].NameBemass = swDimension.FullName;
								acsDimTab[i].Nennmass = swDimension.Value;
								acsDimTab[i].IsCosmetic = isCosmetic;
								acsDimTab[i].Typ = swDimension.GetToleranceType();
								var maxTemp = swDimension.Tolerance.GetMaxValue();
								// A symmetric tolerance stores one magnitude, so the minimum is
								// the negative maximum: a maximum of 0.1 shows as "Min: -0.1… Max:
								// 0.1…".
								var minTemp = -maxTemp;
								acsDimTab[i].ValueStringOutputForFriendlyView = string.Format("Min: {0:0.000000000000} Max: {1:0.000000000000}", minTemp, maxTemp);
								i++;
								break;
							case (int)swTolType_e.swTolMETRIC:
								acsDimTab.Add(new DimensionTab());
								acsDimTab[i].NameBemass = swDimension.FullName;
								acsDimTab[i].Nennmass = swDimension.Value;
								acsDimTab[i].Typ = swDimension.GetToleranceType();
								acsDimTab[i].IsCosmetic = isCosmetic;
								acsDimTab[i].TolFeld = "<unbekannt>";
								// Angular dimensions keep the "<unbekannt>" field. For the others
								// the field is used only when exactly one split part is non-empty,
								// so "H7" yields "H7" while "H7,g6" stays unknown.
								if (swDimDisplay.GetType() != (int)swDimensionType_e.swAngularDimension)
								{
									GetDimensionTabsFitTolerance(swDimension.GetToleranceFitValues(), out var dimTol1, out var dimTol2);
									if (dimTol1 == "" && dimTol2 != "" || dimTol1 != "" && dimTol2 == "")
									{
										acsDimTab[i].TolFeld = dimTol1 == "" ? dimTol2 : dimTol1;
									}
								}
								acsDimTab[i].ValueStringOutputForFriendlyView = acsDimTab[i].TolFeld;
								i++;
								break;
							case (int)swTolType_e.swTolFIT://Wählt Passmaße der Bemaßung aus
								acsDimTab.Add(new DimensionTab());
								acsDimTab[i].NameBemass = swDimension.FullName;
								acsDimTab[i].Nennmass = swDimension.Value;
								acsDimTab[i].Typ = swDimension.GetToleranceType();
								acsDimTab[i].IsCosmetic = isCosmetic;
								// Angular fit dimensions get no display text, so their value
								// column stays blank.
								if (swDimDisplay.GetType() != (int)swDimensionType_e.swAngularDimension)
								{
									GetDimensionTabsFitTolerance(swDimension.GetToleranceFitValues(), out var dimTol1, out var dimTol2);
									acsDimTab[i].ValueStringOutputForFriendlyView = @"UA: " + dimTol1 + @" OA: " + dimTol2;
								}
								i++;
								break;
						}
					}
					swDimDisplay = swFeat.GetNextDisplayDimension(swDimDisplay) as IDisplayDimension;
				}
				swFeat = (IFeature)swFeat.GetNextFeature();
			}
			return acsDimTab;
		}

		private void CheckBoxEnableLogCheckedChanged(object sender, EventArgs e)
		{
			textBoxLog.Enabled = checkBoxEnableLog.Checked;
			checkBoxRememberLog.Enabled = checkBoxEnableLog.Checked;
			checkBoxLiveLogUpdate.Enabled = checkBoxEnableLog.Checked;
			// Logging into `_appLog` starts or stops together with the checkbox, which takes
			// effect for the next messages.
			if (checkBoxEnableLog.Checked)
			{
				Debug.Enable(LogSeverity.All);
			}
			else
			{
				Debug.Disable();
			}
		}

		private void ButtonClearLogClick(object sender, EventArgs e)
		{
			if (MessageBox.Show(this, @"Möchten Sie den Inhalt der Protokollanzeige jetzt leeren?", @"Protokollanzeige leeren", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			textBoxLog.Text = string.Empty;
		}

		private void ButtonSaveLogClick(object sender, EventArgs e)
		{
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.Filter = @"Text Dateien|*.txt|Alle Dateien|*.*";
			saveFileDialog.FileName = $@"Toleranzassistent_Protokoll_{DateTime.Now.Year:0000}{DateTime.Now.Month:00}{DateTime.Now.Day:00}{DateTime.Now.Hour:00}{DateTime.Now.Minute:00}{DateTime.Now.Second:00}.txt";
			saveFileDialog.OverwritePrompt = true;
			// The handler is attached only for this dialog call and detached afterwards, so
			// repeated saves do not stack handlers. The default name carries a fourteen-digit
			// local timestamp running from year to second.
			saveFileDialog.FileOk += SaveFileDialogFileOk;
			saveFileDialog.ShowDialog(this);
			saveFileDialog.FileOk -= SaveFileDialogFileOk;
		}

		private void SaveFileDialogFileOk(object sender, CancelEventArgs e)
		{
			try
			{
				// The second argument `false` overwrites an existing file; the dialog has already
				// asked before overwriting.
				using (var sw = new StreamWriter(saveFileDialog.FileName, false))
				{
					sw.Write(textBoxLog.Text);
				}
				MessageBox.Show(this, @"Gespeichert!", @"Protokoll speichern abgeschlossen", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, $"Beim Versuch die Protokolldatei {saveFileDialog.FileName} zu speichern trat ein Fehler auf!\n\n{ex.Message}", @"Protokoll speichern Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void TextBoxLogTextChanged(object sender, EventArgs e)
		{
			// Keeps the newest log lines in view by moving the caret to the end after every
			// change.
			textBoxLog.SelectionStart = textBoxLog.Text.Length;
			textBoxLog.ScrollToCaret();
		}

		private void CheckBoxLiveLogUpdateCheckedChanged(object sender, EventArgs e)
		{
			if (checkBoxLiveLogUpdate.Checked)
			{
				textBoxLog.ResumeLayout(true);
			}
			else
			{
				textBoxLog.SuspendLayout();
			}
		}

		private void CheckBoxItemsToleranceSelectionCheckedChanged(object sender, CheckBoxChangeEventArgs e)
		{
			buttonRun.Enabled = itemPanelToleranceSelection.HasCheckedItems();
		}

		private void SuperTabControl1SelectedTabChanged(object sender, SuperTabStripSelectedTabChangedEventArgs e)
		{
			// Index 1 is the dimensions and normalization tab. The configuration list is rebuilt
			// on each visit, so earlier ticks are lost.
			if (superTabControl1.SelectedTabIndex != 1)
				return;
			checkedListBoxConfigsToNormalize.Items.Clear();
			var configNames = ((IModelDoc2)Doc.ActiveDoc).GetConfigurationNames() as object[];
			if (configNames == null || configNames.Length == 0)
				return;
			foreach (var configName in configNames)
			{
				checkedListBoxConfigsToNormalize.Items.Add(configName.ToString());
			}
		}

		private void CheckBoxRememberLastIndicesCheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
		{
			// The two radio-style options may not both be off: unticking one while the other is
			// also off ticks it again.
			if (!e.NewChecked.Checked && !checkBoxSetDefaultIndices.Checked)
			{
				e.NewChecked.Checked = true; //check the default remembering in case user slides manually the switch check box!
			}
			Properties.Settings.Default.RememberLastSelectedToleranceIndices = e.NewChecked.Checked;
			itemPanelDefaultIndices.Enabled = checkBoxSetDefaultIndices.Checked;
		}

		private void CheckBoxSetDefaultIndicesCheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
		{
			if (!e.NewChecked.Checked && !checkBoxRememberLastIndices.Checked)
			{
				e.NewChecked.Checked = true; //check the default remembering in case user slides manually the switch check box!
			}
			Properties.Settings.Default.UseDefaultToleranceIndices = e.NewChecked.Checked;
			itemPanelDefaultIndices.Enabled = checkBoxSetDefaultIndices.Checked;
		}

		private void ButtonReadDimensionsIntoListClick(object sender, EventArgs e)
		{
			ReadDimensionsIntoList();
		}

		private void ButtonNormalizeSelectedDimensionsClick(object sender, EventArgs e)
		{
			NormalizeSelectedDimensions();
		}

		/// <summary>
		/// Removes the tolerances of the dimensions selected in the list in the active configuration.
		/// </summary>
		private void NormalizeSelectedDimensions()
		{
			var activeDoc = (IModelDoc2)Doc.ActiveDoc;
			// Each row's text is the dimension's full name, which `Parameter` uses to look it up
			// again. One rebuild follows all the changes.
			foreach (ListViewItem item in listViewDimensions.SelectedItems)
			{
				NormalizeDimension((IDimension)activeDoc.Parameter(item.Text));
			}
			activeDoc.EditRebuild3();
		}

		/// <summary>
		/// Removes the tolerances of the dimensions in each configuration ticked in the list, then
		/// shows the configuration that was active before.
		/// </summary>
		private void ButtonNormalizeConfigClick(object sender, EventArgs e)
		{
			var activeDoc = (IModelDoc2)Doc.ActiveDoc;
			var activeConfigurationName = Doc.GetActiveConfigurationName();
			IsRunning = true;
			// `ToList` copies the ticked names before configurations are switched.
			foreach (var configName in checkedListBoxConfigsToNormalize.CheckedItems.Cast<string>().ToList())
			{
				// The dimensions are read again after each switch, so each configuration's own
				// toleranced dimensions are found. `GetDimensionTabs` returning null would make
				// this `foreach` throw.
				activeDoc.ShowConfiguration2(configName);
				foreach (var dimensionTab in GetDimensionTabs())
				{
					NormalizeDimension((IDimension)activeDoc.Parameter(dimensionTab.NameBemass));
				}
			}
			// The configuration that was active before is shown again and the model is rebuilt
			// once at the end.
			activeDoc.ShowConfiguration2(activeConfigurationName);
			activeDoc.EditRebuild3();
			IsRunning = false;
		}

		// As App.RepairDimensionTolerances does for each dimension of a run.
		private static void NormalizeDimension(IDimension dimension)
		{
			var dimTol = dimension.Tolerance;
			// Zeroes both limits for the current configuration only, clears the fit classes and
			// sets the tolerance type to none.
			dimTol.SetValues2(0, 0, (int)swInConfigurationOpts_e.swThisConfiguration, null);
			dimTol.SetFitValues("", "");
			dimTol.Type = (int)swTolType_e.swTolNONE;
		}

		private void TextBoxLogEnabledChanged(object sender, EventArgs e)
		{
			textBoxLog.BackColor = textBoxLog.Enabled ? SystemColors.Window : SystemColors.ButtonShadow;
		}

		private void ComboBoxConfigCreationModeSelectedIndexChanged(object sender, EventArgs e)
		{
			// Written to settings on every change so that `ButtonRunClick` reads the current mode.
			Properties.Settings.Default.ConfigCreationModeSelectedIndex = comboBoxConfigCreationMode.SelectedIndex;
		}

		private void SwitchButtonItemCompactModeValueChanged(object sender, EventArgs e)
		{
			// The switch's "on" value means normal mode, so compact mode is its negation. The
			// status bar is then measured, laid out and repainted again for the changed button
			// styles.
			SetCompactMode(!switchButtonItemCompactMode.Value);
			bar1.RecalcSize();
			bar1.RecalcLayout();
			bar1.Refresh();
			bar1.Update();
		}

		private void AppForm_Load(object sender, EventArgs e)
		{
		}
	}
}
