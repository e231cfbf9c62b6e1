/*
 * Wraps a native PropertyManager page textbox and exposes a TextChanged event, which the library
 * raises through the internal OnTextChanged method.
 */
using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [ComVisible(false)]
    public sealed class Textbox : ControlBase<PropertyManagerPageTextbox>
    {
        internal Textbox(SxPropertyPageBase sxPropertyPageBase, PropertyManagerPageTextbox textbox, int id)
            : base(sxPropertyPageBase, textbox, id)
        {
        }

        public event TextboxTextChangedEventHandler TextChanged;

        internal void OnTextChanged(TextboxChangedEventArgs e)
        {
            // The null check means nothing is raised when no handler has subscribed.
            if (TextChanged != null)
            {
                TextChanged(this, e);
            }
        }
    }
}
