namespace Client
{
    /// <summary>
    /// SQL of the project file. The tables that saving writes have untyped columns named after the
    /// properties of VersionRecord, AppSettings, ButtonRecord and FieldLayout.
    /// </summary>
    public static class SQLEntity
    {
        /// <summary>Reads the project's settings; run on the open project before it is closed.</summary>
        public const string selectProjectDetail = "SELECT * FROM Settings";

        /// <summary>
        /// IF NOT EXISTS leaves an existing table as it is, so a column added to a list here never
        /// reaches an older project file, and saving such a project fails on the missing column.
        /// The columns have no declared type, so SQLite keeps each value in the type it was bound
        /// with, and Read converts it back.
        /// </summary>
        public const string createProjectTables =
            "CREATE TABLE IF NOT EXISTS TableInfo (Version TEXT);" +
            "CREATE TABLE IF NOT EXISTS Settings (Password, SaveFolder, BackPicture, BackColor, FullScreen, WindowLeft, " +
            "WindowTop, WindowWidth, WindowHeight, WebcamEnabled, WebcamIndex, ResolutionWidth, ResolutionHeight, " +
            "ResolutionIndex, PhotoLeft, PhotoTop, PhotoWidth, PhotoHeight, PhotoAngle, PhotoOpacity, PhotoRotationEnabled, " +
            "PhotoRotationMaxAngle, PhotoMaskEnabled, PhotoMaskPicture, FrameEnabled, FramePicture, FrameOpacity, TimeEnabled, " +
            "TimeFormat, TimeColor, TimeFontName, TimeFontSize, TimeFontBold, TimeFontItalic, TimeLeft, TimeTop, TimeAngle, " +
            "SelectThemeEnabled, ThemeFile, VideoEnabled, VideoFile, VideoLeft, VideoTop, VideoWidth, VideoHeight, VideoAngle, " +
            "VideoOpacity, VideoMaskEnabled, VideoMaskPicture, WriteEnabled, WriteWidth, WriteHeight, StylusTip, WriteColor1, " +
            "WriteColor2, WriteColor3, WriteColor4, WriteColor5, WriteColor6, WriteColor7, WriteColor8, DefaultWriteColorIndex, " +
            "SeatGuideEnabled, PhotoJpegQuality, WindowJpegQuality, PhotoFileRequired, WindowFileRequired, InkFileRequired, " +
            "InputMode, SaveSuccessfullMessage);" +
            "CREATE TABLE IF NOT EXISTS Buttons (ButtonID, Picture, Visible, Left, Top, Opacity, Animation);" +
            "CREATE TABLE IF NOT EXISTS Fields (FieldID, FieldEnabled, FieldNotNull, FieldLeft, FieldTop, FieldWidth, " +
            "FieldHeight, BorderColor, BorderThickness, CornerRadius, FieldOpacity, FieldBackColor, FieldForeColor, " +
            "FieldFontName, FieldFontSize, FieldFontBold, FieldFontItalic, HeaderVisible, HeaderText, HeaderLeft, HeaderTop, " +
            "HeaderColor, HeaderFontName, HeaderFontSize, HeaderFontBold, HeaderFontItalic)";
    }
}
