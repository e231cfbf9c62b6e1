namespace SOLROTIA.Common.Solex.System {
    /// <summary>
    ///  Severity of the Logging Event - Should be defined with Log4net
    /// </summary>
    public enum LogSeverity{
        /// <summary>
        /// Value for Critical Message. Should cause a Pop-up window.
        /// </summary>
        Critical = 0,
        /// <summary>
        /// Value for an Error. Log4Net Level of FATAL.
        /// </summary>
        Error = 1,
        /// <summary>
        /// Value for a Warning. Log4Net Level of ERROR.
        /// </summary>
        Warn = 2,
        /// <summary>
        /// Value for an Informational Message. Log4Net Level of INFO/WARN.
        /// </summary>
        Info = 4,
        /// <summary>
        /// Value for a Debug Message. Log4Net Level of DEBUG.
        /// </summary>
        Debug = 8,
    }
}
