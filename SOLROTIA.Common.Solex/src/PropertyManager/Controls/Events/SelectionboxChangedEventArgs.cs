using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnSelectionboxListChanged method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class SelectionboxChangedEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// The count can be -1 as well as 0 or a positive number, so it is not always a plain
        /// entity count.
        /// </summary>
        private readonly int _count;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of SelectionboxChangedEventArgs.
        /// </summary>
        /// <param name="count">
        /// The resulting number of entities in the selection box after the selection box's OnSelectionboxListChanged method is called. This value can be 0, a positive integer or -1.
        /// </param>
        internal SelectionboxChangedEventArgs(int count)
        {
            // This is stored unchanged; callers must handle -1 apart from 0 before using the value
            // as a size.
            this._count = count;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the resulting number of entities in the selection box after the selection box's OnSelectionboxListChanged method is called.
        /// </summary>
        public int Count
        {
            get { return this._count; }
        }

        #endregion
    }
}
