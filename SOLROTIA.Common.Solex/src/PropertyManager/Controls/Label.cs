/*
 * Wraps a native property-manager label and has no events or members of its own. The constructor
 * only passes the page, native label and id to ControlBase.
 */
using System.Runtime;

using Interop_sldworks = SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Label : ControlBase<Interop_sldworks.PropertyManagerPageLabel>
    {
        internal Label(SxPropertyPageBase sxPropertyPageBase, Interop_sldworks.PropertyManagerPageLabel label, int id)
            : base(sxPropertyPageBase, label, id)
        {
        }
    }
}
