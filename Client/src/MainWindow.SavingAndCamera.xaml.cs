/*
 * Copies the ten field-layout editors of the main window into FieldLayout records and saves them,
 * sets up the window's timers and the opening project on load, builds the SQLite project schema,
 * and switches the webcam preview between devices and resolutions. A camera change flows through
 * OnCameraChanged, which stops or creates the device, points it at the chosen moniker, fills the
 * resolution list and starts a 100 ms poll. WaitForCameraStart then waits for frames, applies the
 * transform and calls ApplyResolution, which rebuilds the device at the chosen size. The handlers
 * share isBusy, isDirty and cameraSwitchTime to tell user edits apart from changes the code makes
 * itself. ApplyResolution does nothing until HandleWindowLoaded has created resolutionTimer.
 */
namespace Client
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Threading;
    using System.Security.Cryptography;
    using System.Data.SQLite;

    using Microsoft.Win32;
    using System.Windows.Media.Animation;

    using WebcamCap;    

    public partial class MainWindow : global::System.Windows.Window
    {        
        /// <summary>
        /// Saves one FieldLayout record per field slot, 1 to 10 in that order. Each record is built
        /// from the controls whose names end in the slot number and is keyed by the matching
        /// App.FieldID value. A parse failure or a null check box in any slot throws out of the
        /// method, leaving the earlier slots saved and the later ones not.
        /// </summary>
        private void SaveFieldRecords()
        {
            #region mainform.form.SaveFieldRecords
            // This instance is used only to call cmdFieldFonts before any record is built; it is
            // dropped afterwards and never saved.
            FieldLayout o = new FieldLayout();
            o.cmdFieldFonts();
            o = null;

            o = new FieldLayout();
            // Each slot gets a fresh instance with NewRecord set to true, so nothing set on the
            // previous slot's instance carries over.
            o.NewRecord = true;

            o.FieldID = App.FieldID1;
            // IsChecked is a nullable bool, so .Value throws InvalidOperationException if a check
            // box is in its indeterminate state; the same holds for every check box read below.
            o.FieldEnabled = chkField1.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull1.IsChecked.Value;
            // Casting the spinner value to int truncates toward zero, so 12.7 is stored as 12 and
            // -0.5 as 0. All geometry, border and radius values below are handled the same way.
            o.FieldLeft = (int)sptFieldLeft1.Value;
            o.FieldTop = (int)sptFieldTop1.Value;
            o.FieldWidth = (int)sptFieldWidth1.Value;
            o.FieldHeight = (int)sptFieldHeight1.Value;
            // WPF Color.ToString gives a hex text such as #FF0000FF for opaque blue, and colors
            // are stored in that text form.
            o.BorderColor = FieldBorderColor1.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness1.Value;
            o.CornerRadius = (int)sptFieldCornerRadius1.Value;
            // Opacity keeps its fraction, unlike the other spinner values, which are cast to int.
            o.FieldOpacity = (double)sptFieldOpacity1.Value;
            // No control is read for the background color; every slot stores the same literal
            // here.
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor1.Color.ToString();
            o.FieldFontName = cmbFieldFontName1.Text;
            // double.Parse follows the current culture: under a culture with a comma decimal
            // separator the text 10,5 gives 10.5. Empty or non-numeric combo text throws
            // FormatException and stops the save at this slot.
            o.FieldFontSize = double.Parse(cmbFieldFontSize1.Text);
            o.FieldFontBold = chkFieldFontBold1.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic1.IsChecked.Value;
            
            o.HeaderVisible = chkHeader1.IsChecked.Value;
            o.HeaderText = txtHeader1.Text;
            // Header offsets are truncated to int in the same way as the field geometry.
            o.HeaderLeft = (int)sptHeaderLeft1.Value;
            o.HeaderTop = (int)sptHeaderTop1.Value;
            o.HeaderColor = HeaderColor1.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName1.Text;
            // The header font size is parsed under the same culture rule as the field font size
            // and fails the same way.
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize1.Text);
            o.HeaderFontBold = chkHeaderFontBold1.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic1.IsChecked.Value;
            // Persists this slot's record; the reference is then cleared and replaced by a new
            // instance for the next slot.
            o.Save();
            o = null;

            // Slots 2 to 10 repeat the slot 1 block exactly, differing only in the control suffix
            // and the App.FieldID value, so a property added to one block has to be added to all
            // ten to keep the records alike.
            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID2;
            o.FieldEnabled = chkField2.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull2.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft2.Value;
            o.FieldTop = (int)sptFieldTop2.Value;
            o.FieldWidth = (int)sptFieldWidth2.Value;
            o.FieldHeight = (int)sptFieldHeight2.Value;
            o.BorderColor = FieldBorderColor2.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness2.Value;
            o.CornerRadius = (int)sptFieldCornerRadius2.Value;
            o.FieldOpacity = (double)sptFieldOpacity2.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor2.Color.ToString();
            o.FieldFontName = cmbFieldFontName2.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize2.Text);
            o.FieldFontBold = chkFieldFontBold2.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic2.IsChecked.Value;
            
            o.HeaderVisible = chkHeader2.IsChecked.Value;
            o.HeaderText = txtHeader2.Text;
            o.HeaderLeft = (int)sptHeaderLeft2.Value;
            o.HeaderTop = (int)sptHeaderTop2.Value;
            o.HeaderColor = HeaderColor2.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName2.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize2.Text);
            o.HeaderFontBold = chkHeaderFontBold2.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic2.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID3;
            o.FieldEnabled = chkField3.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull3.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft3.Value;
            o.FieldTop = (int)sptFieldTop3.Value;
            o.FieldWidth = (int)sptFieldWidth3.Value;
            o.FieldHeight = (int)sptFieldHeight3.Value;
            o.BorderColor = FieldBorderColor3.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness3.Value;
            o.CornerRadius = (int)sptFieldCornerRadius3.Value;
            o.FieldOpacity = (double)sptFieldOpacity3.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor3.Color.ToString();
            o.FieldFontName = cmbFieldFontName3.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize3.Text);
            o.FieldFontBold = chkFieldFontBold3.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic3.IsChecked.Value;

            o.HeaderVisible = chkHeader3.IsChecked.Value;
            o.HeaderText = txtHeader3.Text;
            o.HeaderLeft = (int)sptHeaderLeft3.Value;
            o.HeaderTop = (int)sptHeaderTop3.Value;
            o.HeaderColor = HeaderColor3.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName3.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize3.Text);
            o.HeaderFontBold = chkHeaderFontBold3.IsChecked.Value; 
            o.HeaderFontItalic = chkHeaderFontItalic3.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID4;
            o.FieldEnabled = chkField4.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull4.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft4.Value;
            o.FieldTop = (int)sptFieldTop4.Value;
            o.FieldWidth = (int)sptFieldWidth4.Value;
            o.FieldHeight = (int)sptFieldHeight4.Value;
            o.BorderColor = FieldBorderColor4.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness4.Value;
            o.CornerRadius = (int)sptFieldCornerRadius4.Value;
            o.FieldOpacity = (double)sptFieldOpacity4.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor4.Color.ToString();
            o.FieldFontName = cmbFieldFontName4.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize4.Text);
            o.FieldFontBold = chkFieldFontBold4.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic4.IsChecked.Value;

            o.HeaderVisible = chkHeader4.IsChecked.Value;
            o.HeaderText = txtHeader4.Text;
            o.HeaderLeft = (int)sptHeaderLeft4.Value;
            o.HeaderTop = (int)sptHeaderTop4.Value;
            o.HeaderColor = HeaderColor4.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName4.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize4.Text);
            o.HeaderFontBold = chkHeaderFontBold4.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic4.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID5;
            o.FieldEnabled = chkField5.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull5.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft5.Value;
            o.FieldTop = (int)sptFieldTop5.Value;
            o.FieldWidth = (int)sptFieldWidth5.Value;
            o.FieldHeight = (int)sptFieldHeight5.Value;
            o.BorderColor = FieldBorderColor5.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness5.Value;
            o.CornerRadius = (int)sptFieldCornerRadius5.Value;
            o.FieldOpacity = (double)sptFieldOpacity5.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor5.Color.ToString();
            o.FieldFontName = cmbFieldFontName5.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize5.Text);
            o.FieldFontBold = chkFieldFontBold5.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic5.IsChecked.Value;

            o.HeaderVisible = chkHeader5.IsChecked.Value;
            o.HeaderText = txtHeader5.Text;
            o.HeaderLeft = (int)sptHeaderLeft5.Value;
            o.HeaderTop = (int)sptHeaderTop5.Value;
            o.HeaderColor = HeaderColor5.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName5.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize5.Text);
            o.HeaderFontBold = chkHeaderFontBold5.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic5.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID6;
            o.FieldEnabled = chkField6.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull6.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft6.Value;
            o.FieldTop = (int)sptFieldTop6.Value;
            o.FieldWidth = (int)sptFieldWidth6.Value;
            o.FieldHeight = (int)sptFieldHeight6.Value;
            o.BorderColor = FieldBorderColor6.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness6.Value;
            o.CornerRadius = (int)sptFieldCornerRadius6.Value;
            o.FieldOpacity = (double)sptFieldOpacity6.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor6.Color.ToString();
            o.FieldFontName = cmbFieldFontName6.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize6.Text);
            o.FieldFontBold = chkFieldFontBold6.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic6.IsChecked.Value;

            o.HeaderVisible = chkHeader6.IsChecked.Value;
            o.HeaderText = txtHeader6.Text;
            o.HeaderLeft = (int)sptHeaderLeft6.Value;
            o.HeaderTop = (int)sptHeaderTop6.Value;
            o.HeaderColor = HeaderColor6.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName6.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize6.Text);
            o.HeaderFontBold = chkHeaderFontBold6.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic6.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID7;
            o.FieldEnabled = chkField7.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull7.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft7.Value;
            o.FieldTop = (int)sptFieldTop7.Value;
            o.FieldWidth = (int)sptFieldWidth7.Value;
            o.FieldHeight = (int)sptFieldHeight7.Value;
            o.BorderColor = FieldBorderColor7.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness7.Value;
            o.CornerRadius = (int)sptFieldCornerRadius7.Value;
            o.FieldOpacity = (double)sptFieldOpacity7.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor7.Color.ToString();
            o.FieldFontName = cmbFieldFontName7.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize7.Text);
            o.FieldFontBold = chkFieldFontBold7.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic7.IsChecked.Value;

            o.HeaderVisible = chkHeader7.IsChecked.Value;
            o.HeaderText = txtHeader7.Text;
            o.HeaderLeft = (int)sptHeaderLeft7.Value;
            o.HeaderTop = (int)sptHeaderTop7.Value;
            o.HeaderColor = HeaderColor7.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName7.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize7.Text);
            o.HeaderFontBold = chkHeaderFontBold7.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic7.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID8;
            o.FieldEnabled = chkField8.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull8.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft8.Value;
            o.FieldTop = (int)sptFieldTop8.Value;
            o.FieldWidth = (int)sptFieldWidth8.Value;
            o.FieldHeight = (int)sptFieldHeight8.Value;
            o.BorderColor = FieldBorderColor8.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness8.Value;
            o.CornerRadius = (int)sptFieldCornerRadius8.Value;
            o.FieldOpacity = (double)sptFieldOpacity8.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor8.Color.ToString();
            o.FieldFontName = cmbFieldFontName8.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize8.Text);
            o.FieldFontBold = chkFieldFontBold8.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic8.IsChecked.Value;

            o.HeaderVisible = chkHeader8.IsChecked.Value;
            o.HeaderText = txtHeader8.Text;
            o.HeaderLeft = (int)sptHeaderLeft8.Value;
            o.HeaderTop = (int)sptHeaderTop8.Value;
            o.HeaderColor = HeaderColor8.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName8.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize8.Text);
            o.HeaderFontBold = chkHeaderFontBold8.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic8.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID9;
            o.FieldEnabled = chkField9.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull9.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft9.Value;
            o.FieldTop = (int)sptFieldTop9.Value;
            o.FieldWidth = (int)sptFieldWidth9.Value;
            o.FieldHeight = (int)sptFieldHeight9.Value;
            o.BorderColor = FieldBorderColor9.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness9.Value;
            o.CornerRadius = (int)sptFieldCornerRadius9.Value;
            o.FieldOpacity = (double)sptFieldOpacity9.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor9.Color.ToString();
            o.FieldFontName = cmbFieldFontName9.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize9.Text);
            o.FieldFontBold = chkFieldFontBold9.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic9.IsChecked.Value;

            o.HeaderVisible = chkHeader9.IsChecked.Value;
            o.HeaderText = txtHeader9.Text;
            o.HeaderLeft = (int)sptHeaderLeft9.Value;
            o.HeaderTop = (int)sptHeaderTop9.Value;
            o.HeaderColor = HeaderColor9.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName9.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize9.Text);
            o.HeaderFontBold = chkHeaderFontBold9.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic9.IsChecked.Value;
            o.Save();
            o = null;

            o = new FieldLayout();
            o.NewRecord = true;

            o.FieldID = App.FieldID10;
            o.FieldEnabled = chkField10.IsChecked.Value;
            o.FieldNotNull = chkFieldNotNull10.IsChecked.Value;
            o.FieldLeft = (int)sptFieldLeft10.Value;
            o.FieldTop = (int)sptFieldTop10.Value;
            o.FieldWidth = (int)sptFieldWidth10.Value;
            o.FieldHeight = (int)sptFieldHeight10.Value;
            o.BorderColor = FieldBorderColor10.Color.ToString();
            o.BorderThickness = (int)sptFieldBorderThickness10.Value;
            o.CornerRadius = (int)sptFieldCornerRadius10.Value;
            o.FieldOpacity = (double)sptFieldOpacity10.Value;
            o.FieldBackColor = "";
            o.FieldForeColor = FieldForeColor10.Color.ToString();
            o.FieldFontName = cmbFieldFontName10.Text;
            o.FieldFontSize = double.Parse(cmbFieldFontSize10.Text);
            o.FieldFontBold = chkFieldFontBold10.IsChecked.Value;
            o.FieldFontItalic = chkFieldFontItalic10.IsChecked.Value;

            o.HeaderVisible = chkHeader10.IsChecked.Value;
            o.HeaderText = txtHeader10.Text;
            o.HeaderLeft = (int)sptHeaderLeft10.Value;
            o.HeaderTop = (int)sptHeaderTop10.Value;
            o.HeaderColor = HeaderColor10.Color.ToString();
            o.HeaderFontName = cmbHeaderFontName10.Text;
            o.HeaderFontSize = double.Parse(cmbHeaderFontSize10.Text);
            o.HeaderFontBold = chkHeaderFontBold10.IsChecked.Value;
            o.HeaderFontItalic = chkHeaderFontItalic10.IsChecked.Value;
            o.Save();
            o = null;
            #endregion
        }

        /// <summary>
        /// Loaded handler. It shows the dock layout and creates two timers without starting them.
        /// It then opens App.ProjectFile, or, when no such path is set, may show the samples
        /// window.
        /// </summary>
        private void HandleWindowLoaded(object sender, RoutedEventArgs e)
        {
            #region mainform.form.HandleWindowLoaded

            dockLayoutManager.Visibility = Visibility.Visible;

            // clockTimer ticks every 300 ms on this window's dispatcher, so OnClockTick runs on
            // the UI thread. It is not started here.
            clockTimer = new DispatcherTimer(DispatcherPriority.Normal, this.Dispatcher);
            clockTimer.Interval = new TimeSpan(0, 0, 0, 0, 300);
            clockTimer.Tick += new EventHandler(OnClockTick);

            // resolutionTimer has to exist before ApplyResolution does any work, because
            // ApplyResolution returns at once while this field is null. Its 2000 ms tick calls
            // ApplyResolution, but it is not started here either.
            resolutionTimer = new DispatcherTimer(DispatcherPriority.Normal, this.Dispatcher);
            resolutionTimer.Interval = new TimeSpan(0, 0, 0, 0, 2000);
            resolutionTimer.Tick += new EventHandler(ApplyResolution);

            // A project is opened only when the path is longer than four characters. A
            // five-character path such as ab.db is opened, while an empty or four-character path
            // falls through to the samples check.
            if (App.ProjectFile.Length > 4) 
            { 
                DoOpenProject(App.ProjectFile); 
            }
            else
            {
                // The setting is compared as the text "1"; any other value, including "true",
                // skips the samples window.
                if (Properties.Settings.Default.ShowSamples == "1")
                {
                    frmSamples frm = new frmSamples();
                    // Setting Owner before Show makes the samples window an owned window, so it
                    // stays above this one and closes when this window closes.
                    frm.Owner = this;
                    frm.Show();
                }
            }

            #endregion

        }

        /// <summary>
        /// Closes the shared project connection only when it is open, so a second call, or a call
        /// on a connection that was never opened, does nothing. App.ConnectionProject itself is
        /// dereferenced, so it must not be null.
        /// </summary>
        private void CloseProjectConnection(object sender, RoutedEventArgs e)
        {
            #region mainform.form.CloseProjectConnection

            if (App.ConnectionProject.State == System.Data.ConnectionState.Open)
            {
                App.ConnectionProject.Close();
            }

            #endregion

        }

        /// <summary>
        /// Creates the four Sublevel tables with identical columns, then the tables of
        /// SQLEntity.createProjectTables (TableInfo, Settings, Buttons, Fields).
        /// App.ConnectionProject must already be open, otherwise ExecuteNonQuery throws.
        /// </summary>
        private void CreateDatabaseSchema()
        {
            #region mainform.form.CreateDatabaseSchema

            String Sql = "";

            // IF NOT EXISTS turns each statement into a no-op on a file that already has the
            // table, so the schema can be run on every open; an existing table with other columns
            // is left as it is. SublevelID INTEGER PRIMARY KEY is SQLite's rowid alias, so inserts
            // that omit it get the next row id.
            Sql = "CREATE TABLE IF NOT EXISTS Sublevel1 (SublevelID INTEGER PRIMARY KEY, SublevelName TEXT, CountryID INTEGER, LanguageID INTEGER, ParentID INTEGER)";
            // A new command is created for each statement, and all of them are bound to
            // App.ConnectionProject. They are not wrapped in a transaction, so a failure part way
            // leaves the earlier tables in place.
            SQLiteCommand command = new SQLiteCommand(App.ConnectionProject);
            command.CommandText = Sql;
            command.ExecuteNonQuery();

            Sql = "CREATE TABLE IF NOT EXISTS Sublevel2 (SublevelID INTEGER PRIMARY KEY, SublevelName TEXT, CountryID INTEGER, LanguageID INTEGER, ParentID INTEGER)";
            command = new SQLiteCommand(App.ConnectionProject);
            command.CommandText = Sql;
            command.ExecuteNonQuery();

            Sql = "CREATE TABLE IF NOT EXISTS Sublevel3 (SublevelID INTEGER PRIMARY KEY, SublevelName TEXT, CountryID INTEGER, LanguageID INTEGER, ParentID INTEGER)";
            command = new SQLiteCommand(App.ConnectionProject);
            command.CommandText = Sql;
            command.ExecuteNonQuery();

            Sql = "CREATE TABLE IF NOT EXISTS Sublevel4 (SublevelID INTEGER PRIMARY KEY, SublevelName TEXT, CountryID INTEGER, LanguageID INTEGER, ParentID INTEGER)";
            command = new SQLiteCommand(App.ConnectionProject);
            command.CommandText = Sql;
            command.ExecuteNonQuery();

            // The project tables are created last, as a single command text taken from
            // SQLEntity.createProjectTables.
            Sql = SQLEntity.createProjectTables;
            command = new SQLiteCommand(App.ConnectionProject);
            command.CommandText = Sql;
            command.ExecuteNonQuery();

            #endregion

        }

        /// <summary>
        /// Runs when the camera combo's value changes. A cleared selection returns before the
        /// device is touched. Otherwise the current device is stopped, or a new one is created on
        /// first use, and it is then retargeted to the chosen moniker.
        /// </summary>
        private void OnCameraChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            #region form.OnCameraChanged

            if (cmbCamera.EditValue == null)
            {
                return;
            }
            if (webcam.Device == null)
            {
                webcam.Device = new CapDevice("");
            }
            else
            {
                webcam.Device.Stop();
            }
            
            // Framerate is reset to 0 so that WaitForCameraStart, which waits for a positive
            // framerate, continues only once the newly selected camera reports frames, rather than
            // acting on the rate left over from the old one.
            webcam.Framerate = 0;
            webcam.Device.MonikerString = cmbCamera.EditValue.ToString();
                       
            // cameraSwitchTime opens a 1000 ms window in which OnResolutionChanged ignores
            // changes. This covers the resolution list being cleared and refilled just below.
            cameraSwitchTime = DateTime.Now;
            cmbResolution.Items.Clear();
            // Each offered resolution is listed as WxH; for example, the point (1280, 720) becomes
            // 1280x720. That is the form ApplyResolution and OnResolutionChanged split on 'x'.
            Point[] Resolutions = (Point[])webcam.Device.DeviceResolutions();
            int SelectedIndex = 0;
            for (int i = 0; i < Resolutions.Length; i++)
            {
                cmbResolution.Items.Add(Resolutions[i].X.ToString() + "x" + Resolutions[i].Y.ToString());
                // 640x480 is selected by default when the device offers it, and index 0 is
                // selected otherwise. If 640x480 appears more than once, the last match wins.
                if ((Resolutions[i].X == 640) && (Resolutions[i].Y == 480))
                {
                    SelectedIndex = i;
                }
            }
            cmbResolution.SelectedIndex = SelectedIndex;
            // A new 100 ms timer polls WaitForCameraStart. The reference is kept in
            // cameraStartTimer, which that handler stops and clears once frames arrive.
            cameraStartTimer = new DispatcherTimer(DispatcherPriority.Normal, this.Dispatcher);
            cameraStartTimer.Interval = new TimeSpan(0, 0, 0, 0, 100);
            cameraStartTimer.Tick += new EventHandler(WaitForCameraStart);
            cameraStartTimer.Start();
            // While isBusy is set the camera is still switched, but isDirty is left unchanged;
            // otherwise the selection counts as an unsaved change.
            if (isBusy) { return; }
            isDirty = true;

            #endregion
        }

        /// <summary>
        /// Tick handler of cameraStartTimer. Waits for the newly chosen camera to deliver frames before
        /// applying the transform and showing the preview.
        /// </summary>
        private void WaitForCameraStart(object sender, EventArgs e)
        {
            #region form.WaitForCameraStart

            // Guards against a tick that arrives after the field has been cleared at the end of a
            // successful start.
            if (cameraStartTimer == null)
            {
                return;
            }

            // Framerate stays 0 until the device delivers frames, so the timer keeps ticking every
            // 100 ms and this block runs once, on the first tick that sees frames.
            if (webcam.Framerate > 0)
            {
                // The timer is stopped before the start work so that the work is not repeated on
                // later ticks.
                cameraStartTimer.Stop();
                ApplyWebcamTransform();
                // isBusy is raised only around ApplyResolution. If a resolution or camera change
                // event fires meanwhile, OnResolutionChanged returns at once and OnCameraChanged
                // leaves isDirty alone.
                isBusy = true;
                // Rebuilds the running device at the size chosen in cmbResolution. This does
                // nothing if HandleWindowLoaded has not yet created resolutionTimer.
                ApplyResolution(null, null);
                isBusy = false;
                // The preview is made visible only after the transform and the resolution have
                // been applied.
                webcam.Visibility = Visibility.Visible;
                cameraStartTimer = null;                
            }

            #endregion
        }

        /// <summary>
        /// Replaces the webcam device with a new one set to the resolution in cmbResolution and
        /// bound to the current camera moniker. It is called directly from WaitForCameraStart with
        /// null arguments and is also the tick handler of resolutionTimer, which it stops so that
        /// each start of that timer applies only once.
        /// </summary>
        private void ApplyResolution(object sender, EventArgs e)
        {
            #region form.ApplyResolution

            if (resolutionTimer == null)
            {
                return;
            }
            resolutionTimer.Stop();
            
            // When no resolution is selected these values stay 0 and the device is left untouched.
            int ResolutX = 0;
            int ResolutY = 0;
            if (cmbResolution.EditValue != null)
            {
                // Splitting on 'x' turns 1280x720 into X 1280 and Y 720. Text with no 'x' makes
                // the index to the second part throw, and a non-numeric part makes int.Parse
                // throw.
                string[] Resolution = cmbResolution.EditValue.ToString().Split('x');
                ResolutX = int.Parse(Resolution[0]);
                ResolutY = int.Parse(Resolution[1]);
                
                // The old device is stopped and disposed before its replacement is assigned. Here
                // a new device is created whether or not one existed before.
                if (webcam.Device!=null)
                {
                    webcam.Device.Stop();
                    webcam.Device.Dispose();
                }
                webcam.Device = new CapDevice("");
                // The resolution is set on the new device before its moniker is assigned, the same
                // order that OnResolutionChanged uses.
                webcam.Device.SetResolution(ResolutX, ResolutY);

                // cmbCamera.EditValue is dereferenced here, so this path needs a camera to be
                // selected.
                webcam.Device.MonikerString = cmbCamera.EditValue.ToString();
            }

            #endregion
        }

        /// <summary>
        /// Applies a resolution the user picks by rebuilding the device. Unlike ApplyResolution, it
        /// does this only when a device already exists. It returns without acting while isBusy is
        /// set or when the value is null.
        /// </summary>
        private void OnResolutionChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            #region form.OnResolutionChanged

            if (isBusy)
            {
                return;
            }
            if (cmbResolution.EditValue == null)
            {
                return;
            }
            if (cmbResolution.EditValue.ToString().Length < 0)
            {
                return;
            }
            // Changes within 1000 ms of the last camera switch are ignored. For example, a change
            // 400 ms after OnCameraChanged ran is dropped, while one 1500 ms after it is applied.
            if ((DateTime.Now - cameraSwitchTime).TotalMilliseconds < 1000)
            {
                return;
            }

            int ResolutX = 0;
            int ResolutY = 0;
            if (cmbResolution.EditValue != null)
            {
                // The text is split with the same WxH rule, and the same failure on malformed
                // text, as in ApplyResolution.
                string[] Resolution = cmbResolution.EditValue.ToString().Split('x');
                ResolutX = int.Parse(Resolution[0]);
                ResolutY = int.Parse(Resolution[1]);
                
                // A device is replaced only if one exists. With none yet, the parsed size is
                // discarded, and a later OnCameraChanged supplies the device.
                if (webcam.Device != null)
                {
                    webcam.Device.Stop();
                    webcam.Device.Dispose();
                    webcam.Device = new CapDevice("");
                    webcam.Device.SetResolution(ResolutX, ResolutY);
                    webcam.Device.MonikerString = cmbCamera.EditValue.ToString();
                }
            }
            if (isBusy) { return; }
            // Any change that passes the guards above sets isDirty, even when there was no device
            // to rebuild.
            isDirty = true;
            #endregion
        }
    }
}
