namespace SOLROTIA.Common.Solex
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Specialized;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::System.Windows.Forms;
    using SOLROTIA.Common.Solex.Log;


    /// <summary>
    /// Class for logging
    /// </summary>
    /// <remarks>
    /// This class exposes all public methods of Debug class 
    /// so this class can be used as an alternative to Debug class    
    /// </remarks>

    /**
     * This class provides several off-the-shelf functions for logging on SOLIDWORKS and Pack and Go operations.
     * It's basically a wrapper of the thread safe Debug method, which might be more difficult to use.
     * 3 levels of logging are supported: Error, Warn and Info
     * @class SxDebug
     * @version 0.1
     * */
    //Shared methods for debugging
    public class SxDebug
    {

        #region ' Fields...

        /// <summary>
        /// Singleton Debug Object which will be used
        /// by all other objects in assembly
        /// </summary>
        private static Log.Debug mDebugObjSingleton;

        #endregion

        #region ' Constructors...

        /// <summary>
        /// Default constructor
        /// </summary>
        public SxDebug()
        {
            // The first SxDebug created builds the shared Log.Debug, and every later instance
            // wraps that same object. The null check is not locked, so two threads constructing at
            // once could each create one.
            try
            {
                //Check whether Debug Object Singleton has been already
                //created or created For First Time
                if (mDebugObjSingleton == null)
                {
                    //This is the first time our Debug Object Singleton
                    //is being created. Create Debug Object Singleton
                    mDebugObjSingleton = new Log.Debug();
                }
            }
            catch
            {
                //***Special handling for 'OnBeforeConnect'
                Sx.Dialogs.ShowError("Solex.Debug cannot be used during OnBeforeConnect");

                // Shows the dialog and then rethrows, so a failed construction still surfaces to
                // the caller.
                throw;
            }

        }
        /// <summary>
        /// Every member below does nothing, or returns a default, while the singleton is null. This
        /// makes an SxDebug safe to call after a failed or partial setup without null checks at the
        /// call site.
        /// </summary>
        public void SetPrefix()
        {
            if (mDebugObjSingleton == null) return;
            mDebugObjSingleton.SetPrefix();

        }
        public void SetPrefix(string customPrefix)
        {
            if (mDebugObjSingleton == null) return;
            mDebugObjSingleton.SetPrefix(customPrefix);
        }
        #endregion

        #region ' Properties...

        /// <summary>
        /// Returns a singleton instance of Debug object
        /// </summary>
        public static Log.Debug Instance
        {
            get
            {
                // Returns null until some SxDebug has been constructed.
                return mDebugObjSingleton;
            }
        }


        /// <summary>
        /// Gets or sets the log severity level.
        /// </summary>
        /// <value>Log severity level.</value>
        public Log.Debug.LogSeverity Severity
        {
            get
            {
                // Reports Error when there is no logger, which is the most restrictive severity
                // shown here.
                if (mDebugObjSingleton == null) return SOLROTIA.Common.Solex.Log.Debug.LogSeverity.Error;
                return mDebugObjSingleton.Severity;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.Severity = value;
                }
            }
        }

        /// <summary>
        /// Returns Enabled state of the Debug Object
        /// </summary>
        public bool Enabled
        {
            get
            {
                if (mDebugObjSingleton == null) return false;            
                return mDebugObjSingleton.Enabled;
            }
            // The setter is private and nothing here calls it, so callers switch logging through
            // Enable and Disable instead.
            private set
            {
                if (mDebugObjSingleton != null)
                {
                    if (value == true)
                    {
                        //Try to enable Debug Object
                        mDebugObjSingleton.Enable();
                    }
                    else
                    {
                        //Try to disable Debug Object
                        mDebugObjSingleton.Disable();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the target file path where we want to write debug information.
        /// If the directory path doesn't exist, it will be automatically created.
        /// </summary>
        /// <value>File to be used with TargetStream</value>
        public string TargetFile
        {
            get
            {
                // Returns an empty string rather than null when there is no logger, so callers can
                // use it without a null check.
                if (mDebugObjSingleton == null) return string.Empty;
                return mDebugObjSingleton.TargetFile;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    // Only forwards the path; any directory creation the summary promises is left
                    // to Log.Debug.
                    mDebugObjSingleton.TargetFile = value;
                }
            }
        }

        /// <summary>
        /// Get/Set whether  we want to ouput to the file
        /// </summary>
        public bool WriteToFile
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToFile;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToFile = value;
                }
            }
        }

        /// <summary>
        /// Get/Set whether  we want to ouput to the output window
        /// </summary>
        public bool WriteToOutput
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToOutput;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToOutput = value;
                }
            }
        }

        /// <summary>
        /// Get/Set whether  we want to ouput to the console window
        /// </summary>
        public bool WriteToConsole
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToConsole;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToConsole = value;
                }
            }
        }


        /// <summary>
        /// Get/Set whether  we want to ouput to the array list
        /// </summary>
        public bool WriteToArrayList
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToArrayList;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToArrayList = value;
                }
            }
        }

        /// <summary>
        /// Get/Set whether  we want to ouput to a string collection
        /// </summary>
        public bool WriteToStringCollection
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToStringCollection;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToStringCollection = value;
                }
            }
        }       

        /// <summary>
        /// Get/Set whether  we want to ouput to a list box      
        /// </summary>
        public bool WriteToListBox
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToListBox;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToListBox = value;
                }
            }
        }
     

        /// <summary>
        ///  Get/Set whether  we want to ouput to a list view      
        /// </summary>
        public bool WriteToListView
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToListView;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToListView = value;
                }
            }
        }
       

        /// <summary>
        /// Get/Set whether  we want to ouput to a text box    
        /// </summary>
        public bool WriteToTextBox
        {
            get
            {
                if (mDebugObjSingleton == null) return false;
                return mDebugObjSingleton.WriteToTextBox;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.WriteToTextBox = value;
                }
            }
        }       

        /// <summary>
        /// Sets the target textbox control object
        /// </summary>        
        public TextBox TargetTextBox
        {
            get
            {
                // Targets are held by the shared logger, so setting one here changes where every
                // SxDebug instance writes.
                if (mDebugObjSingleton == null) return null;
                return mDebugObjSingleton.TargetTextBox;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.TargetTextBox = value;
                }
            }
        }

        /// <summary>
        /// Sets the target listbox control object
        /// </summary>
        public ListBox TargetListBox
        {
            get
            {
                if (mDebugObjSingleton == null) return null;
                return mDebugObjSingleton.TargetListBox;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.TargetListBox = value;
                }
            }
        }

        /// <summary>
        /// Sets the target listview control object
        /// </summary>
        public ListView TargetListView
        {
            get
            {
                if (mDebugObjSingleton == null) return null;
                return mDebugObjSingleton.TargetListView;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.TargetListView = value;
                }
            }
        }

        /// <summary>
        /// Sets the target array list object
        /// </summary>
        public ArrayList TargetArrayList
        {
            get
            {
                if (mDebugObjSingleton == null) return null;
                return mDebugObjSingleton.TargetArrayList;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.TargetArrayList = value;
                }
            }
        }

        /// <summary>
        /// Sets the target string collection object
        /// </summary>
        public StringCollection TargetStringCollection
        {            
            get
            {
                if (mDebugObjSingleton == null) return null;
                return mDebugObjSingleton.TargetStringCollection;
            }
            set
            {
                if (mDebugObjSingleton != null)
                {
                    mDebugObjSingleton.TargetStringCollection = value;
                }
            }
        }

        #endregion

        #region ' Methods...

        /// <summary>
        /// Enables logging and starts writing debug messages
        /// </summary>
        /// <param name="severity">Log severity level</param>
        public void Enable(Log.Debug.LogSeverity severity)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.Enable(severity);
            }
        }
        
        /// <summary>Enables logging and starts writing debug messages</summary>
        public void Enable()
        {
            // Enabling without an argument uses the Debug severity.
            this.Enable(SOLROTIA.Common.Solex.Log.Debug.LogSeverity.Debug);
        }

        /// <summary> Disables logging and stops writing debug messages </summary>
        public void Disable()
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.Disable();
            }
        }

        /// <summary>
        ///   LogError "severity" exception
        /// </summary>
        /// <param name="exception">Exception that was thrown</param>
        public void Log(Exception exception)
        {
            if (mDebugObjSingleton != null)
            {
                // Forwards the exception unchanged; how it is formatted and filtered is left to
                // Log.Debug.
                mDebugObjSingleton.Log(exception);
            }
        }

        /// <summary>
        /// Logs any message with its associated severity.
        /// </summary>
        /// <param name="MethodName">Name of the method to be logged (typically we provide the current method name by calling 'System.Reflection.MethodBase.GetCurrentMethod()'</param>
        /// <param name="Message">Message to be logged.</param>
        /// <param name="IsError">true-Error;false-Warn.</param>
        public void Log(string MethodName, string Message, bool IsError)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.Log(MethodName, Message,IsError);
            }
        }

        /// <summary>
        /// Logs any debugging message. This log can be ignored at the severity level ERROR.
        /// </summary>
        /// <param name="CurrentMethod">The 'GetMethod()' of the calling method (e.g., MethodBase.GetCurrentMethod())</param>
        /// <param name="Message">Message to be logged.</param>
        public void LogDebug(MethodBase CurrentMethod, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogDebug(CurrentMethod, Message);
            }
        }

        /// <summary>
        /// Logs any debugging message. This log can be ignored at the severity level ERROR.
        /// </summary>
        /// <param name="MethodName">Parent method name </param>
        /// <param name="Message">Message to be logged</param>
        public void LogDebug(string MethodName, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogDebug(MethodName, Message);
            }
        }

        /// <summary>
        /// Logs any warning message (not fatal warning, continuable warning, non-stopable warning). This log can be ignored at the severity level ERROR.
        /// </summary>
        /// <param name="CurrentMethod">The 'GetMethod()' of the calling method (e.g., MethodBase.GetCurrentMethod())</param>
        /// <param name="Message">Message to be logged.</param>
        public void LogWarn(MethodBase CurrentMethod, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogWarn(CurrentMethod, Message);
            }
        }

        /// <summary>
        /// Logs any warning message (not fatal warning, continuable warning, non-stopable warning). This log can be ignored at the severity level ERROR.
        /// </summary>
        /// <param name="MethodName">Parent method name </param>
        /// <param name="Message">Message to be logged</param>
        public void LogWarn(string MethodName, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogWarn(MethodName, Message);
            }
        }

        /// <summary>
        ///   LogInfo any information (informably). This log can be ignored at the severity level ERROR.
        /// </summary>
        /// <param name="CurrentMethod">MethodBase object</param>
        /// <param name="Message">Information</param>
        public void LogInfo(MethodBase CurrentMethod, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogInfo(CurrentMethod, Message);
            }
        }

        /// <summary>
        ///   LogInfo any informaion (informably). This log can be ignored at the severity level ERROR.
        /// </summary>
        /// <param name="MethodName">Parent method name </param>
        /// <param name="Message">Message to be logged</param>
        public void LogInfo(string MethodName, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogInfo(MethodName, Message);
            }
        }

        /// <summary>
        /// Logs any critical exception.
        /// </summary>
        /// <param name="exception">Exception object</param>
        public void LogException(Exception exception)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogException(exception);
            }
        }

        /// <summary>
        /// Logs any critical error.
        /// </summary>
        /// <param name="CurrentMethod">The 'GetMethod()' of the calling method (e.g., MethodBase.GetCurrentMethod())</param>
        /// <param name="st">Stack Trace of the error</param>
        /// <param name="Message">String associated with the exception (optional)</param>
        public void LogError(MethodBase CurrentMethod, StackTrace st, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                // The stack trace is passed through unchanged, so the caller decides which frame
                // to capture.
                mDebugObjSingleton.LogError(CurrentMethod, st, Message);
            }
        }

        /// <summary>
        /// Explicitly logs error message
        /// </summary>
        /// <param name="MethodName">Current Method Name</param>
        /// <param name="Message">Message to be logged</param>

        public void LogError(string MethodName, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogError(MethodName, Message);
            }

        }

        /// <summary>
        /// Logs any critical error.
        /// </summary>
        /// <param name="CurrentMethod">The 'GetMethod()' of the calling method (e.g., MethodBase.GetCurrentMethod())</param>
        /// <param name="st">Stack Trace object</param>
        /// <param name="Message">String associated with the exception (optional)</param>
        public void LogCritical(MethodBase CurrentMethod, StackTrace st, string Message)
        {
            if (mDebugObjSingleton != null)
            {

                // Kept apart from LogError so the logger can treat critical messages as their own
                // severity.
                mDebugObjSingleton.LogCritical(CurrentMethod, st, Message);
            }
        }

        /// <summary>
        /// Logs the critical message.
        /// </summary>
        /// <param name="MethodName">Current Method Name </param>
        /// <param name="Message">Message to be logged</param>
        public void LogCritical(string MethodName, string Message)
        {
            if (mDebugObjSingleton != null)
            {
                mDebugObjSingleton.LogCritical(MethodName, Message);
            }
        }

        /// <summary>
        /// Tries to convert to string "value" of the passed argument.
        /// </summary>
        /// <param name="obj">Object of any type whose value we try to get</param>
        public string TryGetStringValue(object obj)
        {
            if (mDebugObjSingleton != null)
            {
                return mDebugObjSingleton.TryGetStringValue(obj);
            }
            // Returns an empty string without a logger, so callers cannot tell that case from an
            // object whose value converts to an empty string.
            return string.Empty;
        }

        #endregion

    }
}
