using System;
using System.Runtime.InteropServices;
using SolidWorks.Interop.swconst;
using swSelectType = SolidWorks.Interop.swconst.swSelectType_e;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the OnSubmitSelection method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class SelectionboxSubmitSelectionEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes an instance of SelectionboxSubmitSelectionEventArgs.
        /// </summary>
        /// <param name="selection">
        /// The selection to be accepted into the selection box.
        /// </param>
        /// <param name="selectionType">
        /// The type of selection to be accepted into the selection box.
        /// </param>
        /// <param name="itemText">
        /// The text to be displayed.
        /// </param>
        internal SelectionboxSubmitSelectionEventArgs(object selection, swSelectType selectionType, string itemText)
        {
            // The selection object is kept as an untyped reference; handlers cast it according to
            // SelectionType.
            this.Selection = selection;
            this.SelectionType = selectionType;
            // ItemText is settable, so a handler can change the text shown for the entry.
            this.ItemText = itemText;
            // The selection starts out rejected. A handler must set AcceptedSelection to true for
            // it to enter the box.
            this.AcceptedSelection = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the selection to be accepted into the selection box.
        /// </summary>
        public object Selection { get; private set; }

        /// <summary>
        /// Gets the type of selection to be accepted into the selection box.
        /// </summary>
        public swSelectType SelectionType { get; private set; }

        /// <summary>
        /// Gets or sets the text to be displayed.
        /// </summary>
        public string ItemText { get; set; }

        /// <summary>
        /// Gets or sets an indication of whether the selection has been accepted into the selection box (true), or not (false).
        /// </summary>
        public bool AcceptedSelection { get; set; }

        #endregion
    }
}
