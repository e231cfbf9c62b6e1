using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnCheckboxCheck method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class CheckboxChangedEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// This is captured at construction and is read-only, so every handler sees the same value.
        /// </summary>
        private readonly bool _check;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of CheckboxChangedEventArgs.
        /// </summary>
        /// <param name="check">
        /// Indicates whether the check box has been checked (true) or is unchecked (false).
        /// </param>
        internal CheckboxChangedEventArgs(bool check)
        {
            // This stores the new checked state as delivered with the event: true means checked.
            this._check = check;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets an indication of whether the check box is checked or unchecked.
        /// </summary>
        public bool Check
        {
            get { return this._check; }
        }

        #endregion
    }
}
