/*
 * Wraps a property manager page bitmap control; it adds no behavior to ControlBase beyond fixing
 * the wrapped control type.
 */
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// <para>A Bitmap Control on a PropertyManagerPage</para>
    /// </summary>
    [ComVisible(false)]
    public sealed class Bitmap : ControlBase<PropertyManagerPageBitmap>
    {
        internal Bitmap(SxPropertyPageBase sxPropertyPageBase, PropertyManagerPageBitmap bitmap, int id)
            : base(sxPropertyPageBase, bitmap, id) { }
    }
}
