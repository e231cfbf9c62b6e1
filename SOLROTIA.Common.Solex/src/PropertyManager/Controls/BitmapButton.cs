/*
 * Wraps a property manager page bitmap button and raises Click, with this wrapper as sender,
 * whenever OnClick is called. The Click accessors update the delegate field with a
 * compare-and-swap loop, so concurrent subscriptions are not lost.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// <para>A BitmapButton Control on a PropertyManagerPage</para>
    /// </summary>
    [ComVisible(false)]
    public sealed class BitmapButton : ControlBase<PropertyManagerPageBitmapButton>
    {
        private EventHandler _Click;

        internal BitmapButton(SxPropertyPageBase sxPropertyPageBase,
                              PropertyManagerPageBitmapButton button,
                              int id)
            : base(sxPropertyPageBase, button, id)
        {
            _Click = null;
        }

        /// <summary>
        /// <para>When the button is clicked, this event is raised</para>
        /// </summary>
        public event EventHandler Click
        {
            add
            {
                EventHandler current = _Click;
                EventHandler handler;
                do
                {
                    handler = current;
                    EventHandler newHandler = (EventHandler)Delegate.Combine(handler, value);
                    // Retries when another thread replaced _Click after it was read, so the
                    // combine is redone on the latest list.
                    current = global::System.Threading.Interlocked.CompareExchange(ref _Click, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
            remove
            {
                EventHandler current = _Click;
                EventHandler handler;

                do
                {
                    handler = current;
                    // Delegate.Remove returns the list unchanged when value is absent, so removing
                    // an unknown handler changes nothing.
                    EventHandler newHandler = (EventHandler)Delegate.Remove(handler, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref _Click, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
        }

        /// <summary>
        /// With no subscribers, nothing happens.
        /// </summary>
        internal void OnClick(EventArgs e)
        {
            if (_Click != null)
            {
                _Click(this, e);
            }
        }
    }
}
