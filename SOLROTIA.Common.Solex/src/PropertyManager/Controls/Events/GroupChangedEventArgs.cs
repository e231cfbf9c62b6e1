using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnGroupCheck method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class GroupChangedEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes an instance of GroupChangedEventArgs.
        /// </summary>
        /// <param name="expand">
        /// Indicates whether the group is expanded (true) or collapsed (false).
        /// </param>
        /// <param name="check">
        /// Indicates whether the group is checked (true) or unchecked (false).
        /// </param>
        internal GroupChangedEventArgs(bool expand, bool check)
        {
            // The two flags are independent: a group can be expanded but unchecked, and the
            // reverse.
            this.Expand = expand;
            // Check is only meaningful for a checkable group.
            this.Check = check;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets an indication of whether the group is expanded (true) or collapsed (false).
        /// </summary>
        public bool Expand { get; private set; }

        /// <summary>
        /// Gets an indication of whether the checkable group is enabled (checked) or disabled (unchecked).
        /// </summary>
        public bool Check { get; private set; }

        #endregion
    }
}
