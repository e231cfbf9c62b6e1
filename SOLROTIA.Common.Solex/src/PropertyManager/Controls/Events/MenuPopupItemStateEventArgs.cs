using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that queries the state of a pop-up menu item.
    /// </summary>
    [ComVisible(false)]
    public sealed class MenuPopupItemStateEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes an instance of MenuPopupItemStateEventArgs.
        /// </summary>
        internal MenuPopupItemStateEventArgs()
        {
            // The state starts at NotSelectedAndDisabled, so a handler that leaves State unset
            // gets a disabled, unselected item.
            this.State = MenuPopupItemState.NotSelectedAndDisabled;
        }

        #endregion

        #region Properties

        ///<summary>
        ///Gets or sets the state of the pop-up menu item.
        ///</summary>
        public MenuPopupItemState State { get; set; }

        #endregion
    }
}
