using System;
using System.Runtime.InteropServices;
using swHandleActiveXCreationFailure = SolidWorks.Interop.swconst.swHandleActiveXCreationFailure_e;

namespace SOLROTIA.Common.Solex.PropertyManager.Controls.Events
{
    /// <summary>
    /// Contains the data for an event that is raised during a call to the AfterActiveXControlCreated method of the IPropertyManagerPage2Handler9 interface.
    /// </summary>
    [ComVisible(false)]
    public sealed class ActiveXControlCreatedEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes an instance of ActiveXControlCreatedEventArgs.
        /// </summary>
        /// <param name="creationWasSuccessful">
        /// Indicates whether or not the control is successful.
        /// </param>
        internal ActiveXControlCreatedEventArgs(bool creationWasSuccessful)
        {
            // This is set once here and can only be read afterwards.
            this.CreationWasSuccessful = creationWasSuccessful;
            // The default is to do nothing; the next step replaces it only when creation failed.
            this.ActionOnCreationFailure = swHandleActiveXCreationFailure.swHandleActiveXCreationFailure_DoNothing;
            
            if (this.CreationWasSuccessful == false)
            {
                // A failed creation defaults to showing an error message. Handlers may overwrite
                // this through the public setter.
                this.ActionOnCreationFailure = swHandleActiveXCreationFailure.swHandleActiveXCreationFailure_ShowErrorMessage;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets an indication of whether creation of the ActiveX control was successful.
        /// </summary>
        public bool CreationWasSuccessful { get; private set; }

        /// <summary>
        /// Gets or sets the action to be taken if creation of the ActiveX control is not successful.
        /// </summary>
        public swHandleActiveXCreationFailure ActionOnCreationFailure { get; set; }
                
        #endregion
    }
}
