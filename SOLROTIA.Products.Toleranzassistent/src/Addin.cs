/*
 * Hosts the tolerance add-in inside SolidWorks. On connect it checks the host version and shows a
 * modal splash dialog. It then registers an active-document listener, which the disconnect
 * callback detaches and clears again. AppRun opens the main form only behind a license check; the
 * License property builds the license lazily and keeps its serial in application settings. Each
 * time the active document changes, its configuration notifications are rebound, so a switch into
 * a configuration ending in _Max, _Min or _Mitte can be refused, which returns to the
 * configuration remembered before that switch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using SOLROTIA.Common.Solex.System;
using SOLROTIA.FrameWork.Common;
using SOLROTIA.Products.Toleranzassistent.Properties;
using SolidWorks.Interop.sldworks;


namespace SOLROTIA.Products.Toleranzassistent
{
    [AutoRegister(true)]
    [Guid("8D5A9986-6927-42DB-AF23-3B6226A15BE2")]
    [Culture("de", false)]
    [LoadAtStartup(false)]
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    
    public class Addin : SOLROTIA.Common.Solex.Addin
    {
        /// <summary>
        /// Application identifier passed to the License constructor.
        /// </summary>
        private const string CApplicationId = "SOLROTIA Toleranzassistent 1.0";

        /// <summary>
        /// Name of the configuration that was active before the latest switch;
        /// ActiveConfigChangeNotify sets it and ActiveConfigChangePostNotify switches back to it on
        /// refusal.
        /// </summary>
        private string LastActiveConfigurationName { get; set; }
        /// <summary>
        /// True while the add-in itself switches the configuration back, so both configuration
        /// handlers ignore the notifications that this switch raises.
        /// </summary>
        private bool LockActiveConfigNotifier { get; set; }

        // Member variables
        private License _license;
        /// <summary>
        /// Holds both the application-level active-document subscription and the per-document
        /// configuration subscriptions.
        /// </summary>
        private readonly SxEventMgr _eventMgr = new SxEventMgr();

        public override void OnBeforeConnect(ref bool cancel)
        {
            if (!Sx.Self.IsValidVersion())
            {
                Sx.SolidWorks.SendMsgToUser("Die Zusatzanwendung \"SOLROTIA Toleranzassistent\" benötigt SolidWorks 2011 ab Service Pack 5 oder 2012 ab Service Pack 0.\nDie Anwendung wird nicht gestartet!");
                // Base is still called with cancel set, so the framework sees the refusal and
                // stops loading.
                cancel = true;
                base.OnBeforeConnect(ref cancel);
                return;
            }

            Sx.Debug.SetPrefix("SOLROTIA Toleranzassistent");

            // Shown modally: the splash form's timer creates an AppForm off-screen, initialises
            // it, then closes the splash, so connecting waits until that warm-up is done.
            using (var form = new SplashForm())
                form.ShowDialog(Sx.Application.Window);

            base.OnBeforeConnect(ref cancel);
        }

        /// <summary>
        /// Follows the active document, so that its configuration changes reach the warning below.
        /// </summary>
        public override void OnAfterConnect(ref bool cancel)
        {
            // The action is registered before attaching, and the document already open is bound by
            // hand, since no change notification fires for it.
            _eventMgr.AddAction(OnActiveModelDocChanged, SxEventMgrTypeEnum.ActiveModelDocChangeNotify);
            _eventMgr.AttachEventActions();
            OnActiveModelDocChangeNotify();
            base.OnAfterConnect(ref cancel);
        }

        public override void OnBeforeDisconnect(ref bool cancel)
        {
            // Detach before clearing, so no handler stays hooked into SolidWorks after the actions
            // are removed.
            _eventMgr.DetachEventActions();
            _eventMgr.ClearAllActions();
            base.OnBeforeDisconnect(ref cancel);
        }

        public override void OnLoad(ref SOLROTIA.Common.Solex.Addin thisCaller, ref bool cancel)
        {
            // Hands this instance back to the framework as the add-in object.
            thisCaller = this;
            base.OnLoad(ref thisCaller, ref cancel);
        }

        public override void OnMenuDialogRequest(ref List<SxMenuDialog> menuDialogs)
        {
            menuDialogs = new List<SxMenuDialog> { new AppMenu() };
            base.OnMenuDialogRequest(ref menuDialogs);
        }

        public override void OnToolbarDialogRequest(ref List<SxToolbarDialog> toolbarDialogs)
        {
            toolbarDialogs = new List<SxToolbarDialog> { new AppToolbar() };
            base.OnToolbarDialogRequest(ref toolbarDialogs);
        }

        public override void OnCultureRequest(ref string twoLetterIsoCode)
        {
            // Forces German regardless of the host's culture, matching the Culture attribute on
            // the class.
            twoLetterIsoCode = "de";
            base.OnCultureRequest(ref twoLetterIsoCode);
        }

        public override void OnComRegister(ref Type type, ref string title, ref string description)
        {
            // ProductVersion comes from the version resource of the add-in's own file and is shown
            // in the registration description.
            var version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;

            type = GetType();
            title = @"SOLROTIA Toleranzassistent";
            description = @"Toleranzassistent Standalone Version " + version + "\n\nSolidWorks Toleranzberechnung.\n© 2023 SOLROTIA Software GmbH";
            base.OnComRegister(ref type, ref title, ref description);
        }

        public override void OnComUnregister(ref Type type)
        {
            type = GetType();
            base.OnComUnregister(ref type);
        }

        #region Dispatch Functions

        /// <summary>
        /// Without a valid key, the About dialog receives the License object; if the key is still
        /// invalid after it closes, the main form is not opened. A key that became valid has its
        /// serial saved, so the next License construction reads it from settings.
        /// </summary>
        public void AppRun()
        {
            if (!License.CheckLicenseKey())
            {
                var productName = GetExecutingAssemblyAttribute<AssemblyProductAttribute>(a => a.Product);
                var companyName = GetExecutingAssemblyAttribute<AssemblyCopyrightAttribute>(a => a.Copyright);
                var trademark = GetExecutingAssemblyAttribute<AssemblyTrademarkAttribute>(a => a.Trademark);
                var applicationTitle = GetExecutingAssemblyAttribute<AssemblyTitleAttribute>(a => a.Title);
                var description = GetExecutingAssemblyAttribute<AssemblyDescriptionAttribute>(a => a.Description);
                var version = Assembly.GetExecutingAssembly().GetName().Version;

                // The parent window handle is passed only when the frame is an IFrame, otherwise
                // null.
                About.Show(applicationTitle, description, version.ToString(), companyName, productName, trademark, "", License, Thread.CurrentThread.CurrentUICulture, Sx.SolidWorks.Frame() is IFrame frame ? (int?) frame.GetHWnd() : null);

                if (!License.CheckLicenseKey()) return;

                Settings.Default.License = License.Sn;
                Settings.Default.Save();
            }

            using (var app = new AppForm())
            {
                // The settings flag is inverted: full interface mode off means compact mode on.
                app.SetCompactMode(!Settings.Default.FullUserInterfaceMode);
                app.ShowDialog(Sx.Application.Window);
            }

            // Rebinds the configuration notifications to whichever document is active once the
            // form has closed.
            OnActiveModelDocChangeNotify();
        }

        /// <summary>
        /// Reads one attribute of type T from this assembly and returns the string that the
        /// selector takes from it.
        /// </summary>
        private static string GetExecutingAssemblyAttribute<T>(Func<T, string> value) where T : System.Attribute
        {
            var attribute = (T) System.Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(T));
            return value.Invoke(attribute);
        }

        public void AppHelp()
        {
            // The help file is looked for in the add-in's current path; if it is missing, the
            // command silently does nothing.
            var helpPath = Path.Combine(SOLROTIA.Common.Solex.System.Utils.GetCurrentPath(), "Toleranzassistent Benutzerdokumentation.chm");

            if (!File.Exists(helpPath)) return;

            Process.Start(helpPath);
        }

        public void AppRegister()
        {
            // The serial is written to settings only when registration reports success.
            if (!License.Register(Thread.CurrentThread.CurrentUICulture, Sx.SolidWorks.Frame() is IFrame frame ? (int?) frame.GetHWnd() : null)) return;

            Settings.Default.License = License.Sn;
            Settings.Default.Save();
        }

        #endregion // Dispatch Functions

        /// <summary>
        /// Created once on first access from the computer-bound key and the stored serial. When the
        /// license reports SnUpdated, the changed serial is saved at once so settings and license
        /// agree.
        /// </summary>
        private License License
        {
            get
            {
                if (_license != null) return _license;

                _license = new License(CApplicationId, License.GetKey1ForComputer(true), Settings.Default.License, true);

                if (!_license.SnUpdated) return _license;

                Settings.Default.License = _license.Sn;
                Settings.Default.Save();

                return _license;
            }
        }

        private void OnActiveModelDocChanged(object args) => OnActiveModelDocChangeNotify();

        /// <summary>
        /// Joins the configuration-change notifications of the active part or assembly.
        /// </summary>
        private void OnActiveModelDocChangeNotify()
        {
            var doc = Sx.Doc.ActiveDoc;
            // With no open document nothing is cleared, so handlers bound to the previous document
            // stay in place.
            if (doc == null) return;
            var part = Sx.Doc.IsPart(doc);
            // Removes the previous document's handlers, so only the active document's
            // notifications reach this add-in.
            _eventMgr.ClearDocActions();
            // Any document that is not a part, a drawing for example, is bound with the assembly
            // event types.
            _eventMgr.AddDocAction(OnActiveConfigChange, part ? SxEventMgrDocActionTypeEnum.PartActiveConfigChangeNotify : SxEventMgrDocActionTypeEnum.AssemblyActiveConfigChangeNotify, doc);
            _eventMgr.AddDocAction(OnActiveConfigChangePost, part ? SxEventMgrDocActionTypeEnum.PartActiveConfigChangePostNotify : SxEventMgrDocActionTypeEnum.AssemblyActiveConfigChangePostNotify, doc);
        }

        private void OnActiveConfigChange(object args) => ActiveConfigChangeNotify();

        private void OnActiveConfigChangePost(object args) => ActiveConfigChangePostNotify();

        /// <summary>
        /// Pre-change handler: records the configuration that is still active before the switch
        /// completes.
        /// </summary>
        private int ActiveConfigChangeNotify()
        {
            if (LockActiveConfigNotifier) return 0;

            LastActiveConfigurationName = ((IConfiguration) ((IConfigurationManager) Sx.Doc.ActiveDoc.ConfigurationManager).ActiveConfiguration).Name;

            return 0;
        }

        private int ActiveConfigChangePostNotify()
        {
            // Skipped while the add-in switches back itself, while the main form is open, or when
            // the warning is turned off in settings.
            if (LockActiveConfigNotifier || AppForm.IsRunning || !Settings.Default.WarnOnConfigChange) return 0;

            var configuration = ((IConfigurationManager) Sx.Doc.ActiveDoc.ConfigurationManager).ActiveConfiguration;

            // The suffix test is case-sensitive: "Welle_Max" triggers the question, while "Welle"
            // or "Welle_max" returns without asking.
            if (!configuration.Name.EndsWith("_Max") && !configuration.Name.EndsWith("_Min") && !configuration.Name.EndsWith("_Mitte")) return 0;

            // Only an explicit No reverts; any other answer keeps the newly activated
            // configuration.
            if (Sx.Dialogs.ShowQuestion("Sie haben eine Konfiguration aktiviert die mit dem Toleranzassistenten erzeugt wurde.\r\n\r\nBitte beachten Sie, dass Änderungen an der Bemaßungsanzeige die Originalkonfiguration ändern kann. Führen Sie bitte solche Änderungen in der Hauptkonfiguration aus.\r\n\r\nMöchten Sie wirklich fortfahren?") != DialogResult.No) return 0;

            // The lock stops the reverse switch from overwriting LastActiveConfigurationName or
            // asking the question again.
            LockActiveConfigNotifier = true;
            Sx.Doc.ActiveDoc.ShowConfiguration2(LastActiveConfigurationName);
            LockActiveConfigNotifier = false;

            return 0;
        }
    }
}
