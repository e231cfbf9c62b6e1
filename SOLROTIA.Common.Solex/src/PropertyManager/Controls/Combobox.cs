/*
 * Wraps a property manager page combobox and exposes two separate events: EditChanged, raised by
 * OnEditChanged, and SelectionChanged, raised by OnSelectionChanged. Both pass this wrapper as
 * sender and share the ComboboxChangedEventArgs type. Each event's accessors add and remove
 * handlers with a lock-free compare-and-swap loop on its own delegate field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SolidWorks.Interop.sldworks;
using SOLROTIA.Common.Solex.PropertyManager.Controls.Events;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls
{
    /// <summary>
    /// A combobox control on a property manager page, reporting text edits and selection changes
    /// through separate events.
    /// </summary>
    [ComVisible(false)]
    public sealed class Combobox : ControlBase<PropertyManagerPageCombobox>
    {
        /// <summary>
        /// Each event has its own field, so edit handlers and selection handlers are kept and
        /// invoked apart.
        /// </summary>
        private ComboboxEditChangedEventHandler _EditChanged;
        private ComboboxSelectionChangedEventHandler _SelectionChanged;

        internal Combobox(SxPropertyPageBase sxPropertyPageBase, PropertyManagerPageCombobox combobox, int id)
            : base(sxPropertyPageBase, combobox, id)
        {
            _EditChanged = null;
            _SelectionChanged = null;
        }

        /// <summary>
        /// Raised whenever OnEditChanged is called.
        /// </summary>
        public event ComboboxEditChangedEventHandler EditChanged
        {
            add
            {
                ComboboxEditChangedEventHandler current = _EditChanged;
                ComboboxEditChangedEventHandler handler;
                do
                {
                    handler = current;
                    ComboboxEditChangedEventHandler newHandler 
                        = (ComboboxEditChangedEventHandler)Delegate.Combine(handler, value);
                    // Stores the combined list only if _EditChanged still holds the snapshot;
                    // otherwise the loop repeats with the value another thread stored.
                    current = global::System.Threading.Interlocked.CompareExchange(ref _EditChanged, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
            remove
            {
                ComboboxEditChangedEventHandler current = _EditChanged;
                ComboboxEditChangedEventHandler handler;

                do
                {
                    handler = current;
                    ComboboxEditChangedEventHandler newHandler 
                        = (ComboboxEditChangedEventHandler)Delegate.Remove(handler, value);
                    // Removing a handler that is not in the list stores the same list back.
                    current = global::System.Threading.Interlocked.CompareExchange(ref _EditChanged, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
        }

        /// <summary>
        /// Raised whenever OnSelectionChanged is called.
        /// </summary>
        public event ComboboxSelectionChangedEventHandler SelectionChanged
        {
            add
            {
                ComboboxSelectionChangedEventHandler current = _SelectionChanged;
                ComboboxSelectionChangedEventHandler handler;
                do
                {
                    handler = current;
                    ComboboxSelectionChangedEventHandler newHandler 
                        = (ComboboxSelectionChangedEventHandler)Delegate.Combine(handler, value);
                    // Same retry as for EditChanged, but on _SelectionChanged, so a concurrent add
                    // to one event never disturbs the other.
                    current = global::System.Threading.Interlocked.CompareExchange(ref _SelectionChanged, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
            remove
            {
                ComboboxSelectionChangedEventHandler current = _SelectionChanged;
                ComboboxSelectionChangedEventHandler handler;

                do
                {
                    handler = current;
                    ComboboxSelectionChangedEventHandler newHandler 
                        = (ComboboxSelectionChangedEventHandler)Delegate.Remove(handler, value);
                    current = global::System.Threading.Interlocked.CompareExchange(ref _SelectionChanged, newHandler, handler);
                } while (!ReferenceEquals(current, handler));
            }
        }

        /// <summary>
        /// Does nothing when no EditChanged handler is attached.
        /// </summary>
        internal void OnEditChanged(ComboboxChangedEventArgs e)
        {
            if (_EditChanged != null)
            {
                _EditChanged(this, e);
            }
        }

        /// <summary>
        /// Does nothing when no SelectionChanged handler is attached; EditChanged handlers are not
        /// called here.
        /// </summary>
        internal void OnSelectionChanged(ComboboxChangedEventArgs e)
        {
            if (_SelectionChanged != null)
            {
                _SelectionChanged(this, e);
            }
        }
    }
}
