/*
 * Front end for the shared Logger singleton. Callers choose outputs through the WriteTo* flags and
 * their targets, then Enable registers one observer per chosen output and sets a severity
 * threshold. Each LogX call hands its severity to _Log, which forwards only severities at or below
 * that threshold. Text messages are formatted by PrepareLogMessage with a timestamp, the severity
 * name and the prefix from SetPrefix, while exceptions go to Logger unformatted. Flags and targets
 * are read only while Enable runs, so they must be set first; Disable logs a closing message and
 * then removes every observer from Logger.
 */
namespace SOLROTIA.Common.Solex.Log
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Specialized;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::System.Text;
    using global::System.Windows.Forms;

    public class Debug
    {
        #region Constructor
        
        /// <summary>
        /// The prefix is built once here, so if Sx.Self or its CallerType is not set yet, the
        /// generic prefix stays until SetPrefix is called again.
        /// </summary>
        public Debug()
        {
            SetPrefix();
        }

        #endregion

        #region General Methods

        /// <summary>
        /// Text placed after the severity tag in every formatted message; only the SetPrefix
        /// overloads assign it.
        /// </summary>
        private string LOG_PREFIX;

        /// <summary>
        /// This method sets the default log prefix from the calling add-in title and version.
        /// </summary>
        public void SetPrefix()
        {
            if (Sx.Self != null && Sx.Self.CallerType != null)
                LOG_PREFIX = "[" + Sx.Dialogs.Title + "::"+ Sx.Self.CallerType.Assembly.GetName().Version + "]";
            else
                LOG_PREFIX = "[Solex Application]";
        }

        public void SetPrefix(string customPrefix)
        {
            // The text is used as given and only wrapped in brackets, so Abc becomes [Abc].
            LOG_PREFIX = "[" + customPrefix + "]";
        }

        #endregion

        #region Property

        /// <summary>
        /// Threshold used by _Log: a message passes when its severity value is less than or equal
        /// to this value.
        /// </summary>
        public LogSeverity Severity { get; set; }

        public bool Enabled { get; private set; }

        /// <summary>
        /// When this is empty at Enable time, Register fills it from the caller assembly path.
        /// </summary>
        public string TargetFile { get; set; }

        public bool WriteToFile { get; set; }

        public bool WriteToOutput { get; set; }

        public bool WriteToConsole { get; set; }

        public bool WriteToArrayList { get; set; }

        public bool WriteToStringCollection { get; set; }

        public bool WriteToListBox { get; set; }

        public bool WriteToListView { get; set; }

        public bool WriteToTextBox { get; set; }

        public TextBox TargetTextBox { get; set; }

        public ListBox TargetListBox { get; set; }

        public ListView TargetListView { get; set; }

        /// <summary>
        /// ArrayListLogger copies the reference held here when Enable runs, so assigning a
        /// different list afterwards does not change where messages go.
        /// </summary>
        public ArrayList TargetArrayList;

        public StringCollection TargetStringCollection;

        #endregion

        #region Public

        /// <summary>
        /// Acts only on the first call while disabled, and later calls keep the first severity.
        /// Enabled is set before Register and the closing LogInfo, so the message gets formatted
        /// and reaches the new observers. With a threshold of Warn (2) or lower, though, that Info
        /// message (4) is filtered out.
        /// </summary>
        public void Enable(LogSeverity severity)
        {
            if (!Enabled)
            {
                Enabled = true;
                this.Severity = severity;

                this.Register();
                this.LogInfo("Solex.Debug::Enable()", "Enabling the debug logger");
            }
        }

        public void Enable()
        {
            this.Enable(LogSeverity.Debug);
        }

        public void Disable()
        {
            // The closing message is logged before observers are removed and before Enabled is
            // cleared, so it still reaches every output.
            if (Enabled)
            {
                this.LogInfo("Solex.Debug::Disable()", "Disabling the debug logger");
                Logger.Instance.UnregisterAllObservers();
                this.Enabled = false;
            }
        }

        public void Log(Exception exception)
        {
            if (Enabled)
                _Log(LogSeverity.Error, exception);
        }

        /// <summary>
        /// IsError picks Error severity, otherwise Debug; nothing is logged while disabled.
        /// </summary>
        public void Log(string MethodName, string Message, bool IsError)
        {
            if (Enabled)
            {
                if (IsError)
                    this.LogError(MethodName, Message);
                else
                    this.LogDebug(MethodName, Message);
            }
        }

        /// <summary>
        /// A lower value means more severe. With a threshold of Warn (2), Critical 0, Error 1 and
        /// Warn 2 pass while Info 4 and Debug 8 are dropped; All (15) used as the threshold admits
        /// every level.
        /// </summary>
        public enum LogSeverity
        {
            Critical = 0,
            Error = 1,
            Warn = 2, 
            Info = 4,
            Debug = 8,
            All = 15,
        }

        /// <summary>
        /// Only the method's Name is logged, so overloads of one method produce the same label.
        /// </summary>
        public void LogDebug(MethodBase CurrentMethod, string Message)
        {
            _Log(LogSeverity.Debug, CurrentMethod.Name, Message);
        }

        public void LogDebug(string MethodName, string Message)
        {
            _Log(LogSeverity.Debug, MethodName, Message);
        }

        public void LogWarn(MethodBase CurrentMethod, string Message)
        {
            _Log(LogSeverity.Warn, CurrentMethod.Name, Message);
        }

        public void LogWarn(string MethodName, string Message)
        {
            _Log(LogSeverity.Warn, MethodName, Message);
        }

        public void LogInfo(MethodBase CurrentMethod, string Message)
        {
            _Log(LogSeverity.Info, CurrentMethod.Name, Message);
        }

        public void LogInfo(string MethodName, string Message)
        {
            _Log(LogSeverity.Info, MethodName, Message);
        }

        public void LogException(Exception exception)
        {
            if (Enabled)
            {
                _Log(LogSeverity.Error, exception);
            }
        }

        public void LogError(MethodBase CurrentMethod, StackTrace st, string Message)
        {
            _Log(LogSeverity.Error, CurrentMethod.Name, Message);
        }

        public void LogError(string MethodName, string Message)
        {
            _Log(LogSeverity.Error, MethodName, Message);
        }

        public void LogCritical(MethodBase CurrentMethod, StackTrace st, string Message)
        {
            _Log(LogSeverity.Critical, CurrentMethod.Name, Message);
        }

        public void LogCritical(string MethodName, string Message)
        {
            _Log(LogSeverity.Critical, MethodName, Message);
        }

        /// <summary>
        /// Returns obj.ToString(), or the fixed text null or invalid when obj is null or ToString
        /// throws.
        /// </summary>
        public string TryGetStringValue(object obj)
        {
            string str = "";
            try
            {
                str = obj.ToString();
            }
            catch 
            {
                str = "null or invalid";
            }
            return str;
        }

        #endregion

        #region Private Method
        private void Register()
        {
            // Needs Sx.Self.CallerType when TargetFile is empty. For example, a caller assembly at
            // AddIn.dll gives AddIn.dll.log.txt in the same folder.
            if (String.IsNullOrEmpty(TargetFile))
            { TargetFile = Sx.Self.CallerType.Assembly.Location + ".log.txt"; }

            // Each enabled flag registers one new observer on the shared Logger, named from this
            // assembly's full name and version.
            if (this.WriteToFile)
            {
                Logger.Instance.RegisterObserver(
                    new FileLogger(Assembly.GetExecutingAssembly().FullName + "::"+ Assembly.GetExecutingAssembly().GetName().Version +" - File Logger",
                        TargetFile));
            }

            if (this.WriteToConsole)
            {
                Logger.Instance.RegisterObserver(
                    new ConsoleLogger(Assembly.GetExecutingAssembly().FullName + "::" + Assembly.GetExecutingAssembly().GetName().Version + " - Console Logger"));
            }

            if (this.WriteToOutput)
            {
                Logger.Instance.RegisterObserver(
                    new OutputLogger(Assembly.GetExecutingAssembly().FullName + "::" + Assembly.GetExecutingAssembly().GetName().Version + " - Output Logger"));
            }

            // Control targets are passed exactly as they are, and the ListBox, ListView and
            // TextBox loggers skip writing when their control is null.
            if (this.WriteToListBox)
            {
                Logger.Instance.RegisterObserver(
                    new ListBoxLogger(Assembly.GetExecutingAssembly().FullName + "::" + Assembly.GetExecutingAssembly().GetName().Version + " - Output Logger", TargetListBox));
            }

            if (this.WriteToListView)
            {
                Logger.Instance.RegisterObserver(
                    new ListViewLogger(Assembly.GetExecutingAssembly().FullName + "::" + Assembly.GetExecutingAssembly().GetName().Version + " - Output Logger", TargetListView));
            }

            if (this.WriteToTextBox)
            {
                Logger.Instance.RegisterObserver(
                    new TextBoxLogger(Assembly.GetExecutingAssembly().FullName + "::" + Assembly.GetExecutingAssembly().GetName().Version + " - Output Logger", TargetTextBox));
            }
            if (this.WriteToArrayList)
            {
                Logger.Instance.RegisterObserver(
                    new ArrayListLogger(Assembly.GetExecutingAssembly().FullName + "::" + Assembly.GetExecutingAssembly().GetName().Version + " - Output Logger", ref TargetArrayList));
            }

            if (this.WriteToStringCollection)
            {
                Logger.Instance.RegisterObserver(
                    new StringCollectionLogger(Assembly.GetExecutingAssembly().FullName + "::" + Assembly.GetExecutingAssembly().GetName().Version + " - Output Logger", ref TargetStringCollection));
            }
        }

        /// <summary>
        /// Filters by threshold before formatting. The Enabled check lives in PrepareLogMessage,
        /// which returns an empty string while disabled.
        /// </summary>
        private void _Log(LogSeverity severity, string methodName, string message)
        {
            if (severity <= this.Severity)
                Logger.Instance.AddLogMessage(this.PrepareLogMessage(severity, methodName, message));
        }

        /// <summary>
        /// Exceptions bypass PrepareLogMessage, so they reach Logger without a timestamp or prefix.
        /// </summary>
        private void _Log(LogSeverity severity, Exception exception)
        {
            if (severity <= this.Severity)
                Logger.Instance.AddLogMessage(exception);
        }

        private string PrepareLogMessage(LogSeverity severity, string methodName, string message)
        {
            if (Enabled)
            {
                if (severity <= Severity)
                {
                    // Local time, zero-padded, in day.month.year hour:minute:second order.
                    string timestamp = string.Format("{0:00}.{1:00}.{2:0000} {3:00}:{4:00}:{5:00}"
                    , DateTime.Now.Day
                    , DateTime.Now.Month
                    , DateTime.Now.Year
                    , DateTime.Now.Hour
                    , DateTime.Now.Minute
                    , DateTime.Now.Second);

                    // The result looks like "<timestamp> - <Warn> [Solex Application] [Save] :
                    // disk full". Without a method name the bracketed name is left out, but the "
                    // : " separator stays.
                    string logMessage = timestamp + " - " + "<" + Enum.GetName(typeof(LogSeverity), severity) + "> ";
                    logMessage += LOG_PREFIX + " ";
                    if (!string.IsNullOrEmpty(methodName))
                        logMessage += "[" + methodName + "]";
                    logMessage += " : " + message;
                    return logMessage;
                }
                else
                    return "";
            }
            else
                return "";
        }


        #endregion


        private int LoggerGetLineNumber(StackTrace st)
        {
            StackFrame sf = new StackFrame();
            sf = st.GetFrame(0);
            return sf.GetFileLineNumber();
        }

    }

}
