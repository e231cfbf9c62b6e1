using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnTextboxChanged method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class TextboxChangedEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// This is assigned once in the constructor.
        /// </summary>
        private readonly string _text;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of TextboxChangedEventArgs.
        /// </summary>
        /// <param name="text">
        /// The string in the text box.
        /// </param>
        internal TextboxChangedEventArgs(string text)
        {
            // The whole string is stored as given, not a delta. A null value passes through
            // unchanged.
            this._text = text;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the string in the text box.
        /// </summary>
        public string Text
        {
            get { return this._text; }
        }

        #endregion
    }
}
