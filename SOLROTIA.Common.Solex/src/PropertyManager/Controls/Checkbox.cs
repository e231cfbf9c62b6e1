/*
 * Wraps a property manager page checkbox and raises Check, with this wrapper and the change
 * arguments, whenever OnCheck is called. The Check accessors add and remove handlers without locks
 * by swapping in a new delegate list only when the field still holds the list that was read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;
using SolidWorks.Interop.sldworks;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// <para>A CheckBox Control on a PropertyManagerPage</para>
    /// </summary>
    [ComVisible(false)]
    public sealed class Checkbox : ControlBase<PropertyManagerPageCheckbox>
    {
        private CheckboxCheckedEventHandler _Check;

        internal Checkbox(SxPropertyPageBase sxPropertyPageBase, PropertyManagerPageCheckbox checkbox, int id)
            : base(sxPropertyPageBase, checkbox, id)
        {
            _Check = null;
        }

        /// <summary>
        /// <para>When a Checkbox Control is checked/unchecked this event is raised</para>
        /// </summary>
        public event CheckboxCheckedEventHandler Check
        {
            add
            {
                CheckboxCheckedEventHandler current = _Check;
                CheckboxCheckedEventHandler handler;
                do
                {
                    handler = current;
                    CheckboxCheckedEventHandler newHandler 
                        = (CheckboxCheckedEventHandler)Delegate.Combine(handler, value);
                    // If another thread changed _Check between the read and this exchange, the
                    // returned value differs from the snapshot and the loop tries again with it.
                    current = global::System.Threading.Interlocked.CompareExchange(ref _Check, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
            remove
            {
                CheckboxCheckedEventHandler current = _Check;
                CheckboxCheckedEventHandler handler;

                do
                {
                    handler = current;
                    // Delegate.Remove leaves the list unchanged when value is not in it, so the
                    // swap then stores the same list.
                    CheckboxCheckedEventHandler newHandler 
                        = (CheckboxCheckedEventHandler)Delegate.Remove(handler, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref _Check, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        internal void OnCheck(CheckboxChangedEventArgs e)
        {
            if (_Check != null)
            {
                _Check(this, e);
            }
        }
    }
}
