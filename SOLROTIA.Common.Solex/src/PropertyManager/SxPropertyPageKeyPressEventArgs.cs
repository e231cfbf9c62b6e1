/*
 * Carries a key press from a property manager page to event handlers as COM-visible EventArgs.
 * Only code in this assembly can construct it. The constructor keeps the raw message values and
 * turns the key code into KeyPressed.
 */
using System;
using System.Windows.Forms;
using SolidWorks.Interop.swconst;

namespace SOLROTIA.Common.Solex.PropertyManager
{
    [global::System.Runtime.InteropServices.ComVisible(true)]
    public sealed class SxPropertyPageKeyPressEventArgs : EventArgs
    {

        #region // properties ///////////////////////////////////////////////
        // <command>.<property>

        public Keys KeyPressed { get; private set; }

        public swPropertyManagerPageCloseReasons_e Reason { get; private set; }

        #endregion // properties

        #region // ctors
        internal SxPropertyPageKeyPressEventArgs(int wParam, int message, int lParam, int id)
        {
            _wParam = wParam;
            _lParam = lParam;
            _message = message;
            _id = id;
            // Enum.ToObject accepts any integer, so a wParam with no named Keys member still gives
            // a Keys value. For example, 65 becomes Keys.A.
            KeyPressed = (Keys)Enum.ToObject(typeof(Keys), _wParam);
        }
        #endregion // ctors

        private int _wParam;
        private int _message;
        private int _lParam;
        private int _id;
    }
}
