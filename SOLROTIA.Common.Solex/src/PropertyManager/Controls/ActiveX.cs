/*
 * Wraps a property manager page ActiveX control and exposes a ControlCreated event, raised when
 * OnControlCreated is called with this wrapper as sender. Handlers are added and removed without
 * locks: each accessor combines or removes on a snapshot and then swaps it into the field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// <para>An ActiveX Control on a PropertyManagerPage</para>
    /// </summary>
    [ComVisible(false)]
    public sealed class ActiveX : ControlBase<PropertyManagerPageActiveX>
    {
        private ActiveXControlCreatedEventHandler _ControlCreated;

        internal ActiveX(SxPropertyPageBase sxPropertyPageBase, PropertyManagerPageActiveX activeX, int id)
            : base(sxPropertyPageBase, activeX, id)
        {
            _ControlCreated = null;
        }

        /// <summary>
        /// <para>When the activeX control is created, this event is raised</para>
        /// </summary>
        public event ActiveXControlCreatedEventHandler ControlCreated
        {
            add
            {
                ActiveXControlCreatedEventHandler current = _ControlCreated;
                ActiveXControlCreatedEventHandler handler;
                do
                {
                    handler = current;
                    ActiveXControlCreatedEventHandler newHandler
                        = (ActiveXControlCreatedEventHandler)Delegate.Combine(handler, value);
                    // CompareExchange stores the new delegate only if the field still holds the
                    // snapshot. If it returns something else, another thread changed the field in
                    // between, so the loop retries from that newer value.
                    current = global::System.Threading.Interlocked.CompareExchange(ref _ControlCreated, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
            remove
            {
                ActiveXControlCreatedEventHandler current = _ControlCreated;
                ActiveXControlCreatedEventHandler handler;

                do
                {
                    handler = current;
                    ActiveXControlCreatedEventHandler newHandler
                        = (ActiveXControlCreatedEventHandler)Delegate.Remove(handler, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref _ControlCreated, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        internal void OnControlCreated(ActiveXControlCreatedEventArgs e)
        {
            if (_ControlCreated != null)
            {
                _ControlCreated(this, e);
            }
        }
    }
}
