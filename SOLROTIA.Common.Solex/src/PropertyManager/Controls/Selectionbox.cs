/*
 * Wraps a native property-manager selection box. Its callout, focus, list and submit notifications
 * are relayed to five events through internal On methods, and callers can attach pop-up menu items
 * to it. Each menu item takes its id from the page's CreateID, just as controls do, and is handed
 * to the page through the same AddControl call.
 */
using System;
using System.Runtime;

using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SOLROTIA.Common.Solex.PropertyManager.Interfaces;

using Interop_sldworks = SolidWorks.Interop.sldworks;
using Interop_swconst = SolidWorks.Interop.swconst;


namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Selectionbox : ControlBase<Interop_sldworks.PropertyManagerPageSelectionbox>, IMenuPopupItemProducible
    {
        public event EventHandler CalloutCreated;
        public event EventHandler CalloutDestroyed;
        public event EventHandler FocusChanged;
        public event SelectionboxListChangedEventHandler ListChanged;
        public event SelectionboxSubmitSelectionEventHandler SubmitSelection;

        internal Selectionbox(SxPropertyPageBase sxPropertyPageBase, Interop_sldworks.PropertyManagerPageSelectionbox selectionbox, int id)
            : base(sxPropertyPageBase, selectionbox, id)
        {
        }

        internal void OnCalloutCreated(EventArgs e)
        {
            if (this.CalloutCreated != null)
            {
                this.CalloutCreated(this, e);
            }
        }

        internal void OnCalloutDestroyed(EventArgs e)
        {
            if (this.CalloutDestroyed != null)
            {
                this.CalloutDestroyed(this, e);
            }
        }

        internal void OnFocusChanged(EventArgs e)
        {
            if (this.FocusChanged != null)
            {
                this.FocusChanged(this, e);
            }
        }

        internal void OnListChanged(SelectionboxChangedEventArgs e)
        {
            if (this.ListChanged != null)
            {
                this.ListChanged(this, e);
            }
        }

        internal void OnSubmitSelection(SelectionboxSubmitSelectionEventArgs e)
        {
            if (this.SubmitSelection != null)
            {
                this.SubmitSelection(this, e);
            }
        }

        /// <summary>
        /// Takes a fresh id from the page, builds the managed item, adds the native menu entry
        /// under that id with the document type cast to int, and then registers the item with the
        /// page. Because the native call comes before registration, an exception there leaves the
        /// item unregistered even though the id has already been taken.
        /// </summary>
        public MenuPopupItem AddMenuPopupItem(string itemText, Interop_swconst.swDocumentTypes_e documentType, string hintText)
        {
            var id = this.Page.CreateID();
            var menuPopupItem = new MenuPopupItem(id, itemText, documentType, hintText);

            this.Control.AddMenuPopupItem(id, itemText, (int)documentType, hintText);

            this.Page.AddControl(id, menuPopupItem);

            return menuPopupItem;
        }
    }
}
