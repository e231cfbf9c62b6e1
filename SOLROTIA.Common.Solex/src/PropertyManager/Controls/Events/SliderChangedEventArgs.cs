using System;
using System.Runtime.InteropServices;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnSliderPositionChanged method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class SliderChangedEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes an instance of SliderChangedEventArgs.
        /// </summary>
        /// <param name="value">
        /// The position of the slider.
        /// </param>
        internal SliderChangedEventArgs(double value)
        {
            // The position is stored as given and is read-only afterwards.
            this.Value = value;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the position of the slider.
        /// </summary>
        public double Value { get; private set; }

        #endregion
    }
}
