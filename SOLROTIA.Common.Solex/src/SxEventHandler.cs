/*
 * Holds on/off switches for four tracking levels: error, warning, info and debug. Each level has
 * three flags: tracking enabled, include a code, and include a date-time stamp. Anyone can read
 * the flags, but only that level's Track method can set them, and it overwrites all three at once.
 * Nothing in the class reads the flags itself, and they stay false until a Track method is called.
 */
namespace SOLROTIA.Common.Solex
{
    public class SxEventHandler
    {
        #region // properties ///////////////////////////////////////////////
        // <command>.<property>    ////////////////////////////////////////////////////////

        #region // error
        public bool EnableErrorTracking { get; private set; }
        public bool EnableErrorCode { get; private set; }
        public bool EnableErrorDateTimeStamp { get; private set; }
        /// <summary>
        /// The three values are stored as given. Passing enable false does not clear the code or
        /// stamp flags, so they keep whatever was passed alongside it.
        /// </summary>
        public void TrackErrors(bool enable, bool useErrorCode, bool useDateTimeStamp)
        {
            EnableErrorTracking = enable;
            EnableErrorCode = useErrorCode;
            EnableErrorDateTimeStamp = useDateTimeStamp;
        }
        #endregion // error

        #region // warning
        public bool EnableWarningTracking { get; private set; }
        public bool EnableWarningCode { get; private set; }
        public bool EnableWarningDateTimeStamp { get; private set; }
        /// <summary>
        /// Works like TrackErrors, but for the warning flags only. Calling it leaves the other
        /// levels untouched.
        /// </summary>
        public void TrackWarning(bool enable, bool useWarningCode, bool useDateTimeStamp)
        {
            EnableWarningTracking = enable;
            EnableWarningCode = useWarningCode;
            EnableWarningDateTimeStamp = useDateTimeStamp;
        }
        #endregion // warning

        #region // info
        public bool EnableInfoTracking { get; private set; }
        public bool EnableInfoCode { get; private set; }
        public bool EnableInfoDateTimeStamp { get; private set; }
        /// <summary>
        /// Sets the info flags in one call. A later call replaces all three again, so it cannot
        /// change just one flag.
        /// </summary>
        public void TrackInfo(bool enable, bool useInfoCode, bool useDateTimeStamp)
        {
            EnableInfoTracking = enable;
            EnableInfoCode = useInfoCode;
            EnableInfoDateTimeStamp = useDateTimeStamp;
        }
        #endregion // info

        #region // debug
        public bool EnableDebugTracking { get; private set; }
        public bool EnableDebugCode { get; private set; }
        public bool EnableDebugDateTimeStamp { get; private set; }
        /// <summary>
        /// Sets the debug flags. Like the other levels, the flags are independent, so debug can be
        /// on while error tracking is off.
        /// </summary>
        public void TrackDebug(bool enable, bool useDebugCode, bool useDateTimeStamp)
        {
            EnableDebugTracking = enable;
            EnableDebugCode = useDebugCode;
            EnableDebugDateTimeStamp = useDateTimeStamp;
        }
        #endregion // debug

        #endregion // properties ///////////////////////////////////////////////
    }
}
