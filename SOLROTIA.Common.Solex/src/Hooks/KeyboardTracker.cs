/*
 * Filters global keyboard hook events from HookManager down to a list of tracked keys and
 * re-raises them as KeyPress, KeyDown and KeyUp events that share a by-ref handled flag. Run
 * subscribes the private handlers to HookManager, and Stop or Dispose unsubscribes them, so
 * nothing is raised before Run is called. Each key down records whether left Shift or left Control
 * is held and copies that state into one shared KeyboardTrackerItem, which KeyDown and KeyUp
 * handlers receive. Each key up clears both modifier flags. Events are raised only while the
 * application's window is in the foreground, or, for KeyUp, also one of TrackableWindows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SOLROTIA.Common.Solex.System;

namespace SOLROTIA.Common.Solex.Hooks
{
    public class KeyboardTracker : IDisposable
    {
        /// <summary>
        /// Set by a left Shift key down and kept true through further key downs until the next key
        /// up of any key resets it.
        /// </summary>
        private bool _isShiftDown;
        private bool _isCtrlDown;
        /// <summary>
        /// One mutable item reused for every key down and key up notification; subscribers get this
        /// instance rather than the matched TrackableKeys entry, so its values change on the next
        /// key down.
        /// </summary>
        private KeyboardTrackerItem _currentKey;
        /// <summary>
        /// Backing delegates for the public events; each stays null until a handler is added, and
        /// the OnHookManager methods check for null before invoking.
        /// </summary>
        private event KeyPressEventHandler _KeyPress;
        private event KeyUpDownEventHandler _KeyDown;
        private event KeyUpDownEventHandler _KeyUp;

        /// <summary>
        /// By default, this will hook every key press
        /// </summary>
        public event KeyPressEventHandler KeyPress
        {
            add
            {
                _KeyPress += value;
            }
            remove
            {
                _KeyPress -= value;
            }
        }

        /// <summary>
        /// By default, this will hook every key down
        /// </summary>
        public event KeyUpDownEventHandler KeyDown
        {
            add
            {
                _KeyDown += value;
            }
            remove
            {
                _KeyDown -= value;
            }
        }

        /// <summary>
        /// By default, this will hook every key up
        /// </summary>
        public event KeyUpDownEventHandler KeyUp
        {
            add
            {
                _KeyUp += value;
            }
            remove
            {
                _KeyUp -= value;
            }
        }

        /// <summary>
        /// Keys to match against. An event is raised once per matching entry, so duplicate entries
        /// raise it more than once.
        /// </summary>
        public List<KeyboardTrackerItem> TrackableKeys 
        {
            get;
            set;
        }

        /// <summary>
        /// Extra window handles for which KeyUp is also raised. An empty list limits KeyUp to the
        /// application's own window, and KeyPress and KeyDown ignore this list.
        /// </summary>
        public List<IntPtr> TrackableWindows
        {
            get;
            set;
        }

        public KeyboardTracker()
            : this(new List<KeyboardTrackerItem>())
        {
        }

        public KeyboardTracker(List<KeyboardTrackerItem> trackableKeys)
            : this(trackableKeys, new List<IntPtr>())
        {
        }

        public KeyboardTracker(List<KeyboardTrackerItem> trackableKeys, List<IntPtr> trackableWindows)
        {
            TrackableKeys = trackableKeys;
            TrackableWindows = trackableWindows;
            _currentKey = new KeyboardTrackerItem();
        }

        /// <summary>
        /// <para>Run, maps everything hooked to an event and lets it remain hooked</para>
        /// </summary>
        public void Run()
        {
            // attaches the hooks
            HookManager.KeyDown += new global::System.Windows.Forms.KeyEventHandler(HookManager_KeyDown);
            HookManager.KeyUp += new global::System.Windows.Forms.KeyEventHandler(HookManager_KeyUp);
            HookManager.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(HookManager_KeyPress);
        }

        /// <summary>
        /// <para>Will stop any further hooking to key hooks</para>
        /// </summary>
        public void Stop()
        {
            // Removes the hooks
            HookManager.KeyDown -= new global::System.Windows.Forms.KeyEventHandler(HookManager_KeyDown);
            HookManager.KeyUp -= new global::System.Windows.Forms.KeyEventHandler(HookManager_KeyUp);
            HookManager.KeyPress -= new global::System.Windows.Forms.KeyPressEventHandler(HookManager_KeyPress);
        }
        
        /// <summary>
        /// <para>This may or may not invoke a garbage collection on the key events</para>
        /// </summary>
        public void Dispose()
        {
            // Unhooks first so no later hook callback reaches the key list that is cleared and
            // nulled below.
            Stop();
            TrackableKeys.Clear();
            TrackableKeys = null;
            _currentKey = null;
        }

        /// <summary>
        /// The tracked key's char is upper-cased and compared with the given char, which KeyPress
        /// upper-cases too, so lowercase input matches.
        /// </summary>
        private bool IsKeyPressed(KeyboardTrackerItem key, char keyPressedChar)
        {
            // Example: tracked Keys.A gives 'A' (65); a key down of A has KeyValue 65 and matches.
            bool isKeyPressed = Char.ToUpper(key.KeyChar).Equals(keyPressedChar);
            if (isKeyPressed) 
            {
                // A Shift requirement replaces the result with the Shift state, and a Control
                // requirement then ANDs in the Control state. A key with neither requirement
                // matches whether or not modifiers are held.
                if (key.Shift)
                {
                    isKeyPressed = _isShiftDown;
                }
                if (key.Control)
                {
                    isKeyPressed = isKeyPressed && _isCtrlDown;
                }
            }
            return isKeyPressed;
        }

        // Main EventHandler Events
        private void OnHookManagerKeyPress(global::System.Windows.Forms.KeyPressEventArgs e)
        {
            // Passed by ref to every invoked handler; whatever value the handlers leave in it is
            // copied to e.Handled.
            bool handled = false;

            // Key presses are raised only while the application's own window has focus;
            // TrackableWindows is not consulted here.
            if (Sx.Application.Handle == Solex.System.Native.GetForegroundWindow())
            {
                foreach (var key in TrackableKeys)
                {
                    // Unlike key down and key up, these handlers receive the matched tracked item
                    // itself.
                    if (IsKeyPressed(key, Char.ToUpper(e.KeyChar)) && _KeyPress != null) 
                    {
                        _KeyPress(key, ref handled);
                    }
                }
            }

            e.Handled = handled;
        }

        private void OnHookManagerKeyDown(global::System.Windows.Forms.KeyEventArgs e)
        {
            // These flags only latch on; OnHookManagerKeyUp is what clears them. Only the
            // left-hand modifier keys are compared.
            _isShiftDown = (e.KeyValue == (int)global::System.Windows.Forms.Keys.LShiftKey) || _isShiftDown;
            _isCtrlDown = (e.KeyValue == (int)global::System.Windows.Forms.Keys.LControlKey) || _isCtrlDown;
            
            // Bugfix: pressing just control or shift
            _currentKey.Key = !(e.KeyValue == (int)global::System.Windows.Forms.Keys.LShiftKey || e.KeyValue == (int)global::System.Windows.Forms.Keys.LControlKey) ? (global::System.Windows.Forms.Keys)e.KeyValue : _currentKey.Key;

            // Bugfix: control/shift not reset
            _currentKey.Control = _isCtrlDown;
            // Both modifier flags on the shared item follow the current modifier state.
            _currentKey.Shift = _isShiftDown;
           
            bool handled = false;

            if (_KeyDown != null && Sx.Application.Handle == Solex.System.Native.GetForegroundWindow())
            {
                foreach (var key in TrackableKeys)
                {
                    // The raw KeyValue is cast to char and compared with the upper-cased tracked
                    // char, e.g. Keys.D (68) against 'D'.
                    if (IsKeyPressed(key, (char)e.KeyValue)) 
                    {
                        _KeyDown(_currentKey, ref handled);
                    }
                }
            }

            e.Handled = handled;
        }

        private void OnHookManagerKeyUp(global::System.Windows.Forms.KeyEventArgs e)
        {
            bool handled = false;

            if (_KeyUp != null) 
            {
                // With an empty list, only the application's handle qualifies. Otherwise the
                // application's handle or any listed handle equal to the foreground window does.
                // Example: list {h1} with h1 in front gives true even though the application
                // window is not.
                bool trackedWindows = 0 < TrackableWindows.Count 
                    ? (Sx.Application.Handle == Solex.System.Native.GetForegroundWindow()) 
                      || TrackableWindows.Aggregate(false, 
                                                    (current, trackableWindow) => current 
                                                                                  || trackableWindow.Equals(Solex.System.Native.GetForegroundWindow()))
                    : Sx.Application.Handle == Solex.System.Native.GetForegroundWindow();

                if (trackedWindows)
                {
                    foreach (var key in TrackableKeys)
                    {
                        if (IsKeyPressed(key, (char)e.KeyValue))
                        {
                            _KeyUp(_currentKey, ref handled);
                        }
                    }
                }
            }

            // Cleared on every key up, whether or not an event was raised, so releasing any key
            // ends a Shift or Ctrl combination.
            _isShiftDown = false;
            _isCtrlDown = false;
        
            e.Handled = handled;
        }

        private void HookManager_KeyPress(object sender, global::System.Windows.Forms.KeyPressEventArgs e)
        {
            OnHookManagerKeyPress(e);
        }

        private void HookManager_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            OnHookManagerKeyDown(e);
        }

        private void HookManager_KeyUp(object sender, global::System.Windows.Forms.KeyEventArgs e)
        {
            OnHookManagerKeyUp(e);
        }

        /// <summary>
        /// A handler may set handled to true; the value is copied to the hook event's Handled
        /// property.
        /// </summary>
        public delegate void KeyPressEventHandler(KeyboardTrackerItem keyItem, ref bool handled);

        public delegate void KeyUpDownEventHandler(KeyboardTrackerItem keyItem, ref bool handled);
    }
}
