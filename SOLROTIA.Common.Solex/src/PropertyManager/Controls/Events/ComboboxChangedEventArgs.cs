using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnComboboxEditChanged method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class ComboboxChangedEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// The item index and the edit text are stored separately and may disagree. For example,
        /// Item can be -1 while Text still holds typed input.
        /// </summary>
        private readonly int _item;
        private readonly string _text;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of ComboboxChangedEventArgs.
        /// </summary>
        /// <param name="text">
        /// The string in the edit box.
        /// </param>
        /// <param name="item">
        /// The zero based item number. -1 indicates no item is selected.
        /// </param>
        internal ComboboxChangedEventArgs(string text, int item)
        {
            // Text is stored as given; a null value is passed through unchanged.
            this._text = text;
            // This is a zero-based index, and -1 means no item is selected, so check for it before
            // using the value as an index.
            this._item = item;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the string in the edit box.
        /// </summary>
        public string Text
        {
            get { return this._text; }
        }

        /// <summary>
        /// Gets the zero based item number. -1 indicates no item is selected.
        /// </summary>
        public int Item
        {
            get { return this._item; }
        }

        #endregion
    }
}
