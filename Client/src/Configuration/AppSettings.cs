using System.Windows.Media.Imaging;

namespace Configuration
{
    /// <summary>
    /// The project's settings: the one row of the Settings table.
    /// </summary>
    public class AppSettings : Client.ProjectRecord
    {
        /// <summary>
        /// There is no key column. Read takes the first row of Settings, and an update has no WHERE
        /// clause, so it rewrites every row of the table.
        /// </summary>
        public AppSettings() : base("Settings", null)
        {
        }

        /// <summary>
        /// Every public property below is a column of Settings under the same name, as created in
        /// SQLEntity.createProjectTables. A property added or renamed here without that column
        /// makes Write fail, and Read throws on the missing column.
        /// </summary>
        public string Password { get; set; }
        public string SaveFolder { get; set; }

        /// <summary>
        /// Pictures are stored as PNG bytes and are read back fully loaded into memory.
        /// </summary>
        public BitmapImage BackPicture { get; set; }
        public string BackColor { get; set; }
        public bool FullScreen { get; set; }
        public int WindowLeft { get; set; }
        public int WindowTop { get; set; }
        public int WindowWidth { get; set; }
        public int WindowHeight { get; set; }

        public bool WebcamEnabled { get; set; }
        public int WebcamIndex { get; set; }
        public int ResolutionWidth { get; set; }
        public int ResolutionHeight { get; set; }
        public int ResolutionIndex { get; set; }
        public int PhotoLeft { get; set; }
        public int PhotoTop { get; set; }
        public int PhotoWidth { get; set; }
        public int PhotoHeight { get; set; }
        public double PhotoAngle { get; set; }
        public double PhotoOpacity { get; set; }
        public bool PhotoRotationEnabled { get; set; }
        public double PhotoRotationMaxAngle { get; set; }
        public bool PhotoMaskEnabled { get; set; }
        public BitmapImage PhotoMaskPicture { get; set; }
        public bool FrameEnabled { get; set; }
        public BitmapImage FramePicture { get; set; }
        public double FrameOpacity { get; set; }

        public bool TimeEnabled { get; set; }
        public string TimeFormat { get; set; }
        public string TimeColor { get; set; }
        public string TimeFontName { get; set; }
        public double TimeFontSize { get; set; }
        public bool TimeFontBold { get; set; }
        public bool TimeFontItalic { get; set; }
        public int TimeLeft { get; set; }
        public int TimeTop { get; set; }
        public double TimeAngle { get; set; }

        public bool SelectThemeEnabled { get; set; }
        public string ThemeFile { get; set; }

        public bool VideoEnabled { get; set; }
        public string VideoFile { get; set; }
        public int VideoLeft { get; set; }
        public int VideoTop { get; set; }
        public int VideoWidth { get; set; }
        public int VideoHeight { get; set; }
        public double VideoAngle { get; set; }
        public double VideoOpacity { get; set; }
        public bool VideoMaskEnabled { get; set; }
        public BitmapImage VideoMaskPicture { get; set; }

        public bool WriteEnabled { get; set; }
        public int WriteWidth { get; set; }
        public int WriteHeight { get; set; }
        public int StylusTip { get; set; }
        public string WriteColor1 { get; set; }
        public string WriteColor2 { get; set; }
        public string WriteColor3 { get; set; }
        public string WriteColor4 { get; set; }
        public string WriteColor5 { get; set; }
        public string WriteColor6 { get; set; }
        public string WriteColor7 { get; set; }
        public string WriteColor8 { get; set; }
        public int DefaultWriteColorIndex { get; set; }

        public bool SeatGuideEnabled { get; set; }
        public int PhotoJpegQuality { get; set; }
        public int WindowJpegQuality { get; set; }
        public bool PhotoFileRequired { get; set; }
        public bool WindowFileRequired { get; set; }
        public bool InkFileRequired { get; set; }
        public int InputMode { get; set; }
        /// <summary>
        /// The spelling is the column name. Renaming only one of the two breaks reading and writing
        /// this value.
        /// </summary>
        public bool SaveSuccessfullMessage { get; set; }

        /// <summary>
        /// Sets the colours and texts, which the window parses, to those of a new layout, so that a project
        /// without a settings row still opens.
        /// </summary>
        public void Initialize()
        {
            // Read leaves a property unchanged when its column is NULL or there is no row, so
            // these values also stand for such columns. Numbers and flags not set here stay 0 and
            // false.
            Password = "";
            SaveFolder = "";
            ThemeFile = "";
            VideoFile = "";
            // Colours are "#AARRGGBB" strings with alpha first, so an FF alpha is opaque.
            BackColor = "#FFFFFFFF";
            // This is a .NET custom format with a 24-hour clock; five past two in the afternoon
            // shows as 14:05:09.
            TimeFormat = "HH:mm:ss";
            TimeColor = "#FF000000";
            TimeFontName = "Segoe UI";
            TimeFontSize = 12;
            WriteColor1 = "#FF000000";
            WriteColor2 = "#FFFFFFFF";
            WriteColor3 = "#FFFF0000";
            WriteColor4 = "#FFFFA500";
            WriteColor5 = "#FF55FF55";
            WriteColor6 = "#FF0000FF";
            WriteColor7 = "#FF5555FF";
            WriteColor8 = "#FF800080";
        }

        /// <summary>Reads the stored settings of the open project.</summary>
        public void LoadReg()
        {
            // Read's false result for a missing row is dropped, and the properties keep their
            // current values.
            Read();
        }

        /// <summary>Writes the settings: a new row when NewRecord is set, else over the stored one.</summary>
        public void Insert()
        {
            // With NewRecord false and no stored row, the update changes nothing and raises no
            // error.
            Write();
        }

        public void Release()
        {
            // Only the picture properties are set to null.
            Dispose();
        }
    }
}
