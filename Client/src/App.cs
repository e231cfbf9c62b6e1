using System;
using System.Data.SQLite;
using System.Windows;

namespace Client
{
    /// <summary>
    /// The application: its title, the open project file and its connection, and the ids under which the
    /// six buttons and the ten fields are stored.
    /// </summary>
    public class App : Application
    {
        public const string Title = "CoolKit";

        public const int CaptureButtonID = 1;
        public const int RecaptureButtonID = 2;
        public const int WriteColorButtonID = 3;
        public const int RewriteButtonID = 4;
        public const int SaveButtonID = 5;
        public const int QueryButtonID = 6;

        public const int FieldID1 = 1;
        public const int FieldID2 = 2;
        public const int FieldID3 = 3;
        public const int FieldID4 = 4;
        public const int FieldID5 = 5;
        public const int FieldID6 = 6;
        public const int FieldID7 = 7;
        public const int FieldID8 = 8;
        public const int FieldID9 = 9;
        public const int FieldID10 = 10;

        /// <summary>The project file given on the command line or last opened or saved; empty when none.</summary>
        public static string ProjectFile = "";

        /// <summary>The connection to the project file; closed while no project is open.</summary>
        public static SQLiteConnection ConnectionProject = new SQLiteConnection();

        [STAThread]
        public static void Main(string[] args)
        {
            ProjectFile = args.Length > 0 ? args[0] : "";
            new App().Run(new MainWindow());
        }
    }
}
