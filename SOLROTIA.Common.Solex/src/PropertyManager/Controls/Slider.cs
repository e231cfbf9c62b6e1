/*
 * Wraps a native property-manager slider and exposes two events, PositionChanged and
 * TrackingCompleted. Both carry SliderChangedEventArgs and are raised by internal methods with the
 * slider as sender.
 */
using System.Runtime;

using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;

using Interop_sldworks = SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public sealed class Slider : ControlBase<Interop_sldworks.PropertyManagerPageSlider>
    {
        public event SliderPositionChangedEventHandler PositionChanged;
        public event SliderTrackingCompletedEventHandler TrackingCompleted;

        internal Slider(SxPropertyPageBase sxPropertyPageBase, Interop_sldworks.PropertyManagerPageSlider slider, int id)
            : base(sxPropertyPageBase, slider, id)
        {
        }

        internal void OnPositionChanged(SliderChangedEventArgs e)
        {
            if (this.PositionChanged != null)
            {
                this.PositionChanged(this, e);
            }
        }

        /// <summary>
        /// Uses the same argument type as OnPositionChanged; only the event raised differs. Neither
        /// event fires without subscribers.
        /// </summary>
        internal void OnTrackingCompleted(SliderChangedEventArgs e)
        {
            if (this.TrackingCompleted != null)
            {
                this.TrackingCompleted(this, e);
            }
        }
    }
}
