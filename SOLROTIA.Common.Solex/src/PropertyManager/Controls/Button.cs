/*
 * Wraps a property manager page button and raises Click, with this wrapper as sender, whenever
 * OnClick is called. Subscribing and unsubscribing use a compare-and-swap loop on the delegate
 * field instead of a lock.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// <para>A Button Control on a PropertyManagerPage</para>
    /// </summary>
    [ComVisible(false)]
    public sealed class Button : ControlBase<PropertyManagerPageButton>
    {
        private EventHandler _Click;

        internal Button(SxPropertyPageBase sxPropertyPageBase, PropertyManagerPageButton button, int id) 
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
                    // Succeeds only if _Click still equals the snapshot; otherwise the loop
                    // combines again against the value another thread stored.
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
                    // Removing a handler that was never added leaves the list unchanged.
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
            if(_Click != null) 
            {
                _Click(this, e);
            }
        }
    }
}
