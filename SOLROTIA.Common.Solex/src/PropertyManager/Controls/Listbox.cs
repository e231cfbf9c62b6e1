/*
 * Wraps a native property-manager list box and exposes a single SelectionChanged event. The
 * internal OnSelectionChanged method raises it with the list box as sender.
 */
using System.Runtime;

using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;

using Interop_sldworks = SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Listbox : ControlBase<Interop_sldworks.PropertyManagerPageListbox>
    {
        public event ListboxSelectionChangedEventHandler SelectionChanged;

        internal Listbox(SxPropertyPageBase sxPropertyPageBase, Interop_sldworks.PropertyManagerPageListbox listbox, int id)
            : base(sxPropertyPageBase, listbox, id)
        {
        }

        /// <summary>
        /// Does nothing when no handler is subscribed.
        /// </summary>
        internal void OnSelectionChanged(ListboxChangedEventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, e);
            }
        }
    }
}
