using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnTabClicked method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class TabClickEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes an instance of TabClickEventArgs.
        /// </summary>
        internal TabClickEventArgs()
        {
            // The click starts out marked as processed, so a handler only needs to act when it
            // wants to set false.
            this.Processed = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets an indication of whether the tab click has been processed.
        /// </summary>
        public bool Processed { get; set; }

        #endregion
    }
}
