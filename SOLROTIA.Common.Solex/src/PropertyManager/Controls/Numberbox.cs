/*
 * Wraps a native property-manager number box. Value changes reach ValueChanged subscribers through
 * the internal OnValueChanged method, with the number box as sender.
 */
using System.Runtime;

using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;

using Interop_sldworks = SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Numberbox : ControlBase<Interop_sldworks.PropertyManagerPageNumberbox>
    {
        public event NumberboxValueChangedEventHandler ValueChanged;

        internal Numberbox(SxPropertyPageBase sxPropertyPageBase, Interop_sldworks.PropertyManagerPageNumberbox numberbox, int id)
            : base(sxPropertyPageBase, numberbox, id)
        {
        }

        /// <summary>
        /// This is a no-op when nobody has subscribed.
        /// </summary>
        internal void OnValueChanged(NumberboxChangedEventArgs args)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(this, args);
            }
        }
    }
}
