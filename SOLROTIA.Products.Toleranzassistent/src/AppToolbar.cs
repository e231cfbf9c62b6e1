/*
 * Builds the add-in's toolbar for parts and assemblies, with a Run button, a separator and a
 * Documentation button. Both buttons forward clicks to the Addin instance reached through
 * Sx.Self.Caller. Unlike the menu, the toolbar has no Register or About entries.
 */
using SOLROTIA.Common.Solex;
using SOLROTIA.Products.Toleranzassistent.Properties;

namespace SOLROTIA.Products.Toleranzassistent
{
    public class AppToolbar : SxToolbarDialog
    {
        public AppToolbar()
        {
            this.Title = "SOLROTIA Toleranzassistent";

            // VisibleInSDM is not set here, unlike in the menu, so it keeps whatever default the
            // base class gives it.
            this.VisibleInAssemblies = true;
            this.VisibleInDrawings = false;
            this.VisibleInParts = true;
            this.VisibleInNone = false;

            // The toolbar's own icons are the same resources the Run button uses, so the toolbar
            // and its main action share one image.
            this.MainSmallIcon = Resources.swx_addin_toolbar_icon_16;
            this.MainLargeIcon = Resources.swx_addin_toolbar_icon_32;

            this.Enabled = true;

            var itemRun = new SxToolbarDialogItem(
                this,
                "SOLROTIA Toleranzassistent starten",
                "SOLROTIA Toleranzassistent starten",
                "SOLROTIA Toleranzassistent starten",
                false, 
                true)
                {
                    SmallIcon = Resources.swx_addin_toolbar_icon_16, 
                    LargeIcon = Resources.swx_addin_toolbar_icon_32
                };

            itemRun.Click += MenuItemRunClick;

            AddItem(itemRun);

            AddSeparatorItem();

            var itemHelp = new SxToolbarDialogItem(
                this, 
                "Dokumentation", 
                "Hilfe und Dokumentation zu SOLROTIA Toleranzassistent", 
                "Hilfe und Dokumentation zu SOLROTIA Toleranzassistent", 
                false, 
                true)
                {
                    SmallIcon = Resources.swx_addin_toolbar_help_icon_16, 
                    LargeIcon = Resources.swx_addin_toolbar_help_icon_32
                };

            itemHelp.Click += MenuItemHelpClick;

            AddItem(itemHelp);
        }

        /// <summary>
        /// Casting the caller to Addin throws InvalidCastException if it is another type, both in
        /// this handler and in MenuItemRunClick.
        /// </summary>
        private void MenuItemHelpClick(SxToolbarDialogItem item)
        {
            ((Addin)Sx.Self.Caller).AppHelp();
        }

        private void MenuItemRunClick(SxToolbarDialogItem item)
        {
            ((Addin)Sx.Self.Caller).AppRun();
        }
    }
}
