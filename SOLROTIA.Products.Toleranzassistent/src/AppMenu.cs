/*
 * Builds the add-in's menu, shown only in parts and assemblies. It adds a Run entry, a separator,
 * then Documentation, Register and About entries. Every handler except About forwards the click to
 * the matching method on the Addin instance reached through Sx.Self.Caller. About shows a message
 * box instead.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SOLROTIA.Common.Solex;
using SOLROTIA.Products.Toleranzassistent.Properties;

namespace SOLROTIA.Products.Toleranzassistent
{
    public class AppMenu : SxMenuDialog
    {
        public AppMenu()
        {
            this.Text = "SOLROTIA Toleranzassistent";

            this.VisibleInParts = true;
            this.VisibleInNone = false;
            this.VisibleInDrawings = false;
            this.VisibleInSDM = false;
            this.VisibleInAssemblies = true;

            // Items appear in the order they are added, so the separator added after Run sets Run
            // apart from the remaining entries.
            var itemRun = new SxMenuDialogItem(this, "Starten", false, true)
            {
                Icon = Resources.swx_addin_toolbar_run_icon_16
            };

            itemRun.Click += MenuButtonRunClick;

            this.AddItem(itemRun);

            this.AddSeparatorItem();

            var itemHelp = new SxMenuDialogItem(this, "Dokumentation", false, true)
            {
                Icon = Resources.swx_addin_toolbar_help_icon_16
            };

            itemHelp.Click += MenuButtonHelpClick;

            this.AddItem(itemHelp);

            var itemRegister = new SxMenuDialogItem(this, "Registrieren", false, true);

            itemRegister.Click += MenuButtonRegisterClick;

            this.AddItem(itemRegister);

            var itemAbout = new SxMenuDialogItem(this, "Über das Programm...", false, true);

            itemAbout.Click += MenuButtonAboutClick;

            this.AddItem(itemAbout);
        }

        private void MenuButtonAboutClick(SxMenuDialogItem item)
        {
            // The version is read from the executing assembly's metadata through reflection, so
            // the dialog always shows the version of the running build.
            MessageBox.Show(string.Format("SOLROTIA Toleranzassistent {0} für SolidWorks\n\n© 2012 SOLROTIA Software GmbH", Assembly.GetExecutingAssembly().GetName().Version));
        }

        /// <summary>
        /// The cast to Addin throws InvalidCastException if the caller object is of another type,
        /// and the same holds for the other forwarding handlers.
        /// </summary>
        private void MenuButtonHelpClick(SxMenuDialogItem item)
        {
            ((Addin)Sx.Self.Caller).AppHelp();
        }

        private void MenuButtonRegisterClick(SxMenuDialogItem item)
        {
            ((Addin)Sx.Self.Caller).AppRegister();
        }

        private void MenuButtonRunClick(SxMenuDialogItem item)
        {
            ((Addin)Sx.Self.Caller).AppRun();
        }
    }
}
