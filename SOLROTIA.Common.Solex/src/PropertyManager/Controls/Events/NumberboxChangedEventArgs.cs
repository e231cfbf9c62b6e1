using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnNumberBoxChanged method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class NumberboxChangedEventArgs : EventArgs
    {
        #region Fields

        /// <summary>
        /// This is stored once and never changed after construction.
        /// </summary>
        private readonly double _value;
        #endregion

        #region Constructors

        /// <summary>
        /// Initializes an instance of NumberboxChangedEventArgs.
        /// </summary>
        /// <param name="value">
        /// The new value in the numeric box.
        /// </param>
        internal NumberboxChangedEventArgs(double value)
        {
            // The value is passed through exactly as delivered; no rounding, unit conversion or
            // range check is applied.
            this._value = value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the number in the numeric box.
        /// </summary>
        public double Value
        {
            get { return this._value; }
        }

        #endregion
    }
}
