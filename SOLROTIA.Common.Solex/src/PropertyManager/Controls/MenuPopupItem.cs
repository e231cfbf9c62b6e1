/*
 * Describes one entry in a selection box's pop-up menu. Its id, text, document type and hint are
 * all fixed at construction, and its Selected and State events are raised through internal
 * methods. Unlike the control wrappers, it does not derive from ControlBase and holds no native
 * object.
 */
using System;
using System.Runtime;

using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;

using Interop_swconst = SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class MenuPopupItem
    {
        public int ID
        {
            get; private set;
        }

        public string ItemText
        {
            get; private set;
        }

        public Interop_swconst.swDocumentTypes_e DocumentType
        {
            get; private set;
        }

        public string HintText
        {
            get; private set;
        }

        public event EventHandler Selected;
        public event MenuPopupItemStateEventHandler State;

        /// <summary>
        /// Private, so an item cannot be created without its id and texts; the internal constructor
        /// is the only usable one.
        /// </summary>
        private MenuPopupItem()
        {
        }

        internal MenuPopupItem(int id, string itemText, Interop_swconst.swDocumentTypes_e documentType, string hintText)
        {
            this.ID = id;
            this.ItemText = itemText;
            this.DocumentType = documentType;
            this.HintText = hintText;
        }

        /// <summary>
        /// Raises Selected with the item as sender, and only if a handler is attached.
        /// </summary>
        internal void OnSelected(EventArgs e)
        {
            if (this.Selected != null)
            {
                this.Selected(this, e);
            }
        }

        internal void OnState(MenuPopupItemStateEventArgs e)
        {
            if (this.State != null)
            {
                this.State(this, e);
            }
        }
    }
}
