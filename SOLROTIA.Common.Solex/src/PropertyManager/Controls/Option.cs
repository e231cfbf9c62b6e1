/*
 * Wraps a native property-manager option control. Its Click event carries plain EventArgs and is
 * raised by the internal OnClick method.
 */
using System;
using System.Runtime;

using Interop_sldworks = SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Option : ControlBase<Interop_sldworks.PropertyManagerPageOption>
    {
        public event EventHandler Click;

        internal Option(SxPropertyPageBase sxPropertyPageBase, Interop_sldworks.PropertyManagerPageOption option, int id)
            : base(sxPropertyPageBase, option, id)
        {
        }

        /// <summary>
        /// Nothing happens if Click has no handler.
        /// </summary>
        internal void OnClick(EventArgs e)
        {
            if (this.Click != null)
            {
                this.Click(this, e);
            }
        }
    }
}
