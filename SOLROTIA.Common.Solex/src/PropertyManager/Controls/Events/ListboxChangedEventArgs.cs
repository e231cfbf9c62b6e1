using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnListboxSelectionChanged method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class ListboxChangedEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// The value is kept exactly as delivered; no range check is made against the list's item
        /// count.
        /// </summary>
        private readonly int _item;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of ListboxChangedEventArgs.
        /// </summary>
        /// <param name="item">
        /// The selected item in the list box.
        /// </param>
        internal ListboxChangedEventArgs(int item)
        {
            // Any int is accepted, including a negative one, so callers should bounds-check it
            // before indexing.
            this._item = item;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the selected item in the list box.
        /// </summary>
        public int Item
        {
            get { return this._item; }
        }

        #endregion
    }
}
