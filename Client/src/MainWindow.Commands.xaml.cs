/*
 * Handles the project commands of the main window: resetting to a default layout, opening and
 * saving project files as SQLite databases, running a session window, and opening help, website,
 * data folder and about views. Opening a project points App.ConnectionProject at the chosen file.
 * LoadSettingsIntoUi then copies the values from Configuration.AppSettings into the editor
 * controls and picture fields, and DoOpenProject reads those controls back to lay out the webcam,
 * frame, masks, video and clock. Saving creates the schema on the first save, then writes version,
 * settings, button and field records into the open connection. The handlers share isDirty, isBusy
 * and App.ProjectFile, whose empty value means no project is open.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Imaging;
using System.Windows.Shapes;

using System.IO;
using System.Reflection;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using WebcamCap;
using System.Windows.Threading;
using System.Data.SQLite;
using System.Data;
using System.Windows.Ink;
using System.Windows.Markup;

using System.Drawing.Printing;
using DevExpress.Xpf.Editors;

namespace Client
{
    public partial class MainWindow : Window, System.Windows.Markup.IComponentConnector
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainWindow()
        {
            cameraSwitchTime = System.DateTime.Now;

            // Starting empty means File.Exists(videoFile) in OnRunSessionClick returns false until
            // a project supplies a path.
            videoFile = "";

            // Set on the UI thread before any control is built, so number and date formatting on
            // this thread follows en-US regardless of the machine's regional settings.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

            // The custom localizers are installed before InitializeComponent, so the editors and
            // message boxes it creates already use them.
            DevExpress.Xpf.Editors.EditorLocalizer.Active = new CustomDXEditorLocalizer();
            DevExpress.Utils.Localization.XtraLocalizer<DevExpress.Xpf.Core.DXMessageBoxStringId>.Active = new CustomDXMessageBoxLocalizer();

            // InitializeComponent creates every named control used below and in the other
            // handlers, so nothing may touch webcam or the editors before it.
            InitializeComponent();

            DevExpress.Xpf.Core.ThemeManager.ApplicationThemeName = DevExpress.Xpf.Core.Theme.Office2010SilverName;

            webcam.LicenseCode = "YOUR-WEBCAMCAP-LICENSE-CODE";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CanExecuteWhenFlagSet(object o, CanExecuteRoutedEventArgs s)
        {
            // Commands bound to this handler are enabled only while isDirty is true, that is,
            // while unsaved changes exist.
            s.CanExecute = isDirty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CanExecuteWhenProjectOpen(object o, CanExecuteRoutedEventArgs s)
        {
            // Commands bound here are enabled only after a project path has been set; an empty
            // App.ProjectFile means no project is open.
            s.CanExecute = (App.ProjectFile.Length > 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDefaultLayoutClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            // Only a Cancel result from the save prompt aborts the reset; any other answer lets
            // the defaults overwrite the current settings.
            if (ConfirmSaveChanges() == MessageBoxResult.Cancel)
            {
                return;
            }
            // Makes the property panel and scale slider usable, the same state DoOpenProject
            // leaves them in after a successful open.
            groupProperity.Visibility = Visibility.Visible;
            bScaleSlider.IsEnabled = true;

            // The default window fills the primary monitor in full screen. OnWindowSizeChanged is
            // called with null sender and arguments to apply the new size at once, so it must
            // accept nulls.
            sptWindowWidth.EditValue = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width;
            sptWindowHeight.EditValue = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Height;
            chkFullScreen.IsChecked = true;
            OnWindowSizeChanged(null, null);

            chkWebcamEnabled.IsChecked = true;
            ResetToDefaults();
            // Each button image is loaded from a relative URI under Data/Images, and its Image
            // control is sized to the bitmap's pixel size. A 200x80 picture therefore gives a
            // 200x80 button, whatever the bitmap's DPI.
            captureButtonPicture = new BitmapImage(new Uri("/Data/Images/PhotoCapture.jpg", UriKind.Relative));
            imgCaptureButton.Source = captureButtonPicture;
            imgCaptureButton.Width = captureButtonPicture.PixelWidth;
            imgCaptureButton.Height = captureButtonPicture.PixelHeight;

            recaptureButtonPicture = new BitmapImage(new Uri("/Data/Images/PhotoRecapture.jpg", UriKind.Relative));
            imgRecaptureButton.Source = recaptureButtonPicture;
            imgRecaptureButton.Width = recaptureButtonPicture.PixelWidth;
            imgRecaptureButton.Height = recaptureButtonPicture.PixelHeight;

            writeColorButtonPicture = new BitmapImage(new Uri("/Data/Images/WriteColor.jpg", UriKind.Relative));
            imgWriteColorButton.Source = writeColorButtonPicture;
            imgWriteColorButton.Width = writeColorButtonPicture.PixelWidth;
            imgWriteColorButton.Height = writeColorButtonPicture.PixelHeight;

            rewriteButtonPicture = new BitmapImage(new Uri("/Data/Images/WriteErase.jpg", UriKind.Relative));
            imgRewriteButton.Source = rewriteButtonPicture;
            imgRewriteButton.Width = rewriteButtonPicture.PixelWidth;
            imgRewriteButton.Height = rewriteButtonPicture.PixelHeight;

            saveButtonPicture = new BitmapImage(new Uri("/Data/Images/PhotoSave.jpg", UriKind.Relative));
            imgSaveButton.Source = saveButtonPicture;
            imgSaveButton.Width = saveButtonPicture.PixelWidth;
            imgSaveButton.Height = saveButtonPicture.PixelHeight;

            queryButtonPicture = new BitmapImage(new Uri("/Data/Images/Query.jpg", UriKind.Relative));
            imgQueryButton.Source = queryButtonPicture;
            imgQueryButton.Width = queryButtonPicture.PixelWidth;
            imgQueryButton.Height = queryButtonPicture.PixelHeight;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOpenProjectClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            if (ConfirmSaveChanges() == MessageBoxResult.Cancel)
            {
                return;
            }

            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Title = "打开CoolKit项目";
            dlg.DefaultExt = ".cool"; // Default file extension
            dlg.Filter = "CoolKit项目 (.cool)|*.cool"; // Filter files by extension

            // Show open file dialog box
            Nullable<bool> result = dlg.ShowDialog();

            // Process open file dialog box results
            if (result == false)
            {
                return;
            }

            // Open document
            DoOpenProject(dlg.FileName);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnSaveProjectClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            // Stays empty when a project is already open; then only the save steps run, against
            // the connection already open.
            string filename = "";

            // A project that has never been saved needs a file path first, so the user is asked
            // for one here.
            if (App.ProjectFile.Length == 0)
            {
                var dlg = new Microsoft.Win32.SaveFileDialog();// Configure save file dialog box
                dlg.DefaultExt = ".cool"; // Default file extension
                dlg.Filter = "CoolKit项目 (.cool)|*.cool"; // Filter files by extension
                dlg.AddExtension = true;
                dlg.ValidateNames = true;
                dlg.FileName = "新项目";
                dlg.OverwritePrompt = true;
                dlg.Title = "新建CoolKit项目";

                // Show save file dialog box
                Nullable<bool> result = dlg.ShowDialog();

                // Process save file dialog box results
                if (result == false)
                {
                    return;
                }

                // Save document
                filename = dlg.FileName;

                // Any previous connection is closed before the target file is touched. Errors
                // while closing are ignored so that a connection in a bad state does not stop the
                // save.
                try
                {
                    if (App.ConnectionProject.State == System.Data.ConnectionState.Open)
                    {
                        App.ConnectionProject.Close();
                    }
                }
                catch
                {
                }

                // The overwrite was already confirmed in the dialog. Deleting the file lets the
                // new database start empty instead of writing into old tables; if the delete
                // fails, the user is warned and nothing is saved.
                var fi = new System.IO.FileInfo(filename);
                if (fi.Exists)
                {
                    try
                    {
                        fi.Delete();
                    }
                    catch (Exception e)
                    {
                        System.Windows.MessageBox.Show("无法覆盖已存在的文件“" + filename + "”，原因：\n" + e.Message, App.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
            }

            try
            {
                // Only a new project gets a new connection and schema; SQLite creates the file
                // when Open finds it missing.
                if (App.ProjectFile.Length == 0)
                {
                    App.ConnectionProject = new SQLiteConnection(@"Data Source=" + filename);
                    App.ConnectionProject.Open();

                    CreateDatabaseSchema();
                }

                Mouse.OverrideCursor = Cursors.Wait;

                // The records are written in this order into App.ConnectionProject. Any exception
                // skips the rest and goes to the catch, which restores the cursor.
                CreateVersion();
                SaveSettings();
                SaveButtonRecords();
                SaveFieldRecords();

                // ProjectFile is set only after all writes succeed, so a failed first save leaves
                // no project open and CanExecuteWhenProjectOpen stays false.
                if (App.ProjectFile.Length == 0)
                {
                    App.ProjectFile = filename;
                }

                Mouse.OverrideCursor = null;
            }
            catch (Exception e)
            {
                Mouse.OverrideCursor = null;
                System.Windows.MessageBox.Show("新建项目失败，原因：\n" + e.Message, App.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            this.Title = App.Title + " - " + App.ProjectFile + " *";
            // isDirty is cleared only on this success path; the failure branches return earlier,
            // so unsaved changes stay flagged.
            isDirty = false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnWebsiteClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            // Opens the address with the shell's default handler.
            System.Diagnostics.Process.Start(@"http://www.vendor.example");
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnAboutClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            var c = new AboutWindow();
            // Setting Owner keeps the modal about window above this window while it is open.
            c.Owner = this;
            c.ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnExitClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            this.Close();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRunSessionClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            if (ConfirmSaveChanges() == MessageBoxResult.Cancel)
            {
                return;
            }
            // The camera device, video playback and clock are stopped, and the preview surfaces
            // cleared, while the session window is shown. They are restored after ShowDialog
            // returns.
            if (webcam.Device != null)
            {
                webcam.Device.Stop();
                webcam.Device.Dispose();
                webcam.Device = null;
            }

            if (videoPlayer.Source != null)
            {
                videoPlayer.Stop();
                videoPlayer.Close();
            }
            if (clockTimer != null)
            {
                clockTimer.Stop();
            }

            imgBack.Source = null;
            lblTime.Visibility = System.Windows.Visibility.Hidden;

            // The session window is sized from the stored settings that LoadReg reads, not from
            // the current values in the editor controls.
            var settings = new Configuration.AppSettings();
            settings.Initialize();
            settings.LoadReg();

            var dlgCard = new frmSignin();

            dlgCard.Owner = this;
            // In full screen the window and its background canvas cover the primary monitor from
            // the top-left corner; otherwise they use the stored position and size.
            if (settings.FullScreen)
            {
                dlgCard.Left = 0;
                dlgCard.Top = 0;
                dlgCard.Width = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width;
                dlgCard.Height = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Height;

                dlgCard.cvBack.Width = dlgCard.Width;
                dlgCard.cvBack.Height = dlgCard.Height;
            }
            else
            {
                dlgCard.Left = settings.WindowLeft;
                dlgCard.Top = settings.WindowTop;
                dlgCard.Width = settings.WindowWidth;
                dlgCard.Height = settings.WindowHeight;

                dlgCard.cvBack.Width = settings.WindowWidth;
                dlgCard.cvBack.Height = settings.WindowHeight;
            }

            // Topmost keeps the session window above every other window while it runs.
            dlgCard.Topmost = true;

            settings.Release();
            settings = null;

            // ShowDialog blocks until the session window closes; the steps after it bring back the
            // designer preview.
            dlgCard.ShowDialog();

            dlgCard = null;
            // Repaints imgBack, which was cleared before the session started.
            RenderBackground();

            // Video resumes only when it is enabled, a source is set and the file still exists.
            if (chkVideoEnabled.IsChecked.Value && videoPlayer.Source != null)
            {
                if (File.Exists(videoFile))
                {
                    videoPlayer.Play();
                }
            }
            if (chkTimeEnabled.IsChecked.Value)
            {
                clockTimer.Start();

                lblTime.Visibility = System.Windows.Visibility.Visible;
            }
            // As in DoOpenProject, the webcam is restarted through resolutionTimer rather than
            // directly.
            if (chkWebcamEnabled.IsChecked.Value)
            {
                resolutionTimer.Start();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnOpenFolderClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            // The folder is the Data directory beside the executable. Failures such as a missing
            // folder are ignored, so the click then does nothing.
            string txt = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            txt += @"\Data";

            try
            {
                System.Diagnostics.Process.Start(txt);
            }
            catch
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnHelpClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s)
        {
            System.Diagnostics.Process.Start(@"http://www.vendor.example/article.asp?id=558");
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DoOpenProject(string strFile)
        {
            // Open document

            FileAttributes attributes = File.GetAttributes(strFile);

            // A read-only file is refused before any prompt, reset or connection change.
            if ((attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
            {
                MessageBox.Show("只能打开双马酷开发的项目文件“" + strFile + "”，原因：无法打开此文件。", App.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (ConfirmSaveChanges() == MessageBoxResult.Cancel)
            {
                return;
            }

            Mouse.OverrideCursor = Cursors.Wait;
            ResetProject();

            try
            {
                if (App.ConnectionProject.State == System.Data.ConnectionState.Open)
                {
                    App.ConnectionProject.Close();
                }
            }
            catch
            {
            }

            // isBusy stays true for the whole load and is cleared in the finally block on every
            // exit path, together with the wait cursor.
            isBusy = true;
            try
            {
                App.ConnectionProject = new SQLiteConnection(@"Data Source=" + strFile);
                App.ConnectionProject.Open();

                bScaleSlider.EditValue = "180";

                // LoadSettingsIntoUi must run first. Every check below reads the checkboxes and
                // pictures it fills.
                LoadSettingsIntoUi();
                // These run after LoadSettingsIntoUi on the newly opened connection.
                LoadButtonStates();
                LoadFieldSettings();

                //大厅背景图像、背景颜色
                RenderBackground();

                //摄像头 
                if (chkWebcamEnabled.IsChecked.Value)
                {
                    // ApplyWebcamLayout is called with nulls to apply the position, size, angle
                    // and opacity values just loaded into the editors.
                    ApplyWebcamLayout(null, null);

                    if (chkFrameEnabled.IsChecked.Value)
                    {
                        // framePicture is read by LoadSettingsIntoUi.
                        imgPhotoFrame.Source = framePicture;
                        imgPhotoFrame.Visibility = System.Windows.Visibility.Visible;
                        ApplyPhotoFrameOpacity(null, null);

                        // The same checkbox, chkPhotoMaskEnabled, controls the mask on the frame
                        // here and on the webcam below, so one setting masks both.
                        if (chkPhotoMaskEnabled.IsChecked.Value)
                        {
                            ApplyPhotoFrameMask();
                        }
                        else
                        {
                            imgPhotoFrame.OpacityMask = null;
                        }
                    }
                    else
                    {
                        imgPhotoFrame.Visibility = System.Windows.Visibility.Hidden;
                    }

                    if (chkPhotoMaskEnabled.IsChecked.Value)
                    {
                        ApplyWebcamMask();
                    }
                    else
                    {
                        webcam.OpacityMask = null;
                    }
                }

                //视屏与视频蒙版
                if (chkVideoEnabled.IsChecked.Value)
                {
                    // The player is made visible before its source is set and playback starts; its
                    // position comes from ApplyVideoLayout after that.
                    videoPlayer.Visibility = System.Windows.Visibility.Visible;
                    // If videoFile is not an absolute path or URI, this constructor throws. The
                    // remaining steps, including setting ProjectFile, are then skipped through the
                    // catch below.
                    videoPlayer.Source = new Uri(videoFile);
                    videoPlayer.Play();
                    ApplyVideoLayout(null, null);

                    if (chkVideoMaskEnabled.IsChecked.Value)
                    {
                        ApplyVideoMask();
                    }
                }

                //时间设置
                if (chkTimeEnabled.IsChecked.Value)
                {
                    // The font is applied only when a name is stored; otherwise lblTime keeps its
                    // current font.
                    if (cmbTimeFontName.EditValue != null)
                    {
                        lblTime.FontFamily = new System.Windows.Media.FontFamily(cmbTimeFontName.EditValue.ToString());
                    }

                    ApplyTimeLayout(null, null);
                }

                groupProperity.Visibility = Visibility.Visible;
                bScaleSlider.IsEnabled = true;

                // ProjectFile and the title are assigned only after every layout step has
                // succeeded.
                App.ProjectFile = strFile;
                this.Title = App.Title + " - " + strFile + " *";

                // With the webcam enabled the camera is started through resolutionTimer; otherwise
                // any open device is stopped and disposed.
                if (chkWebcamEnabled.IsChecked.Value)
                {
                    resolutionTimer.Start();
                }
                else
                {
                    webcam.Visibility = System.Windows.Visibility.Hidden;
                    if (webcam.Device != null)
                    {
                        webcam.Device.Stop();
                        webcam.Device.Dispose();
                        webcam.Device = null;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure after the connection opens is reported here; the finally block still
                // restores the cursor and isBusy.
                System.Windows.MessageBox.Show("打开项目文件失败，原因：\n" + e.Message, App.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                isBusy = false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadSettingsIntoUi()
        {
            // The steps follow a fixed order: Initialize, then LoadReg to read the values, copying
            // into the controls, then Release at the end.
            var settings = new Configuration.AppSettings();
            settings.Initialize();
            settings.LoadReg();

            cvBack.Width = settings.WindowWidth;
            cvBack.Height = settings.WindowHeight;
            chkWebcamEnabled.IsChecked = settings.WebcamEnabled;
            // The camera index is applied only when the webcam is enabled and the index is below
            // the device count. For example, index 2 with two cameras (0 and 1) is skipped and
            // cmbCamera keeps its selection.
            if (settings.WebcamEnabled && settings.WebcamIndex < CapDevice.DeviceMonikers.Length)
            {
                cmbCamera.SelectedIndex = settings.WebcamIndex;
            }
            sptWebcamLeft.EditValue = settings.PhotoLeft;
            sptWebcamTop.EditValue = settings.PhotoTop;
            sptWebcamWidth.EditValue = settings.PhotoWidth;
            sptWebcamHeight.EditValue = settings.PhotoHeight;
            sptWebcamAngle.EditValue = settings.PhotoAngle;
            sptWebcamOpacity.EditValue = settings.PhotoOpacity;
            // An out-of-range resolution index is skipped the same way, leaving cmbResolution
            // unchanged.
            if (settings.ResolutionIndex < cmbResolution.Items.Count)
            {
                cmbResolution.SelectedIndex = settings.ResolutionIndex;
            }

            chkFrameEnabled.IsChecked = settings.FrameEnabled;

            // The picture values go into fields, not controls. DoOpenProject later assigns
            // framePicture to imgPhotoFrame when the frame is enabled.
            framePicture = settings.FramePicture;

            sptFrameOpacity.EditValue = settings.FrameOpacity;

            chkPhotoMaskEnabled.IsChecked = settings.PhotoMaskEnabled;

            photoMaskPicture = settings.PhotoMaskPicture;

            sptWindowLeft.EditValue = settings.WindowLeft;
            sptWindowTop.EditValue = settings.WindowTop;
            sptWindowWidth.EditValue = settings.WindowWidth;
            sptWindowHeight.EditValue = settings.WindowHeight;
            chkFullScreen.IsChecked = settings.FullScreen;

            // OnFullScreenChanged runs only when full screen is on; OnWindowSizeChanged always
            // runs afterward, with null arguments, to apply the loaded size.
            if (chkFullScreen.IsChecked.Value)
            {
                OnFullScreenChanged(null, null);
            }

            OnWindowSizeChanged(null, null);

            // ColorConverter accepts names such as "Red" or hex forms such as "#FF102030". An
            // unparseable string throws, which aborts DoOpenProject through its catch.
            BackColor.Color = (Color)ColorConverter.ConvertFromString(settings.BackColor);

            backPicture = settings.BackPicture;

            //录像
            chkVideoEnabled.IsChecked = settings.VideoEnabled;

            sptVideoLeft.EditValue = settings.VideoLeft;
            sptVideoTop.EditValue = settings.VideoTop;
            sptVideoWidth.EditValue = settings.VideoWidth;
            sptVideoHeight.EditValue = settings.VideoHeight;
            sptVideoAngle.EditValue = settings.VideoAngle;
            sptVideoOpacity.EditValue = settings.VideoOpacity;

            // DoOpenProject later turns this path into a Uri for the video player, and
            // OnRunSessionClick checks it with File.Exists.
            videoFile = settings.VideoFile;

            chkVideoMaskEnabled.IsChecked = settings.VideoMaskEnabled;

            videoMaskPicture = settings.VideoMaskPicture;

            chkTimeEnabled.IsChecked = settings.TimeEnabled;

            cmbTimeFormat.EditValue = settings.TimeFormat;

            sptTimeLeft.EditValue = settings.TimeLeft;
            sptTimeTop.EditValue = settings.TimeTop;
            sptTimeAngle.EditValue = settings.TimeAngle;

            cmbTimeFontName.EditValue = settings.TimeFontName;
            cmbTimeFontSize.EditValue = settings.TimeFontSize;
            chkTimeFontBold.IsChecked = settings.TimeFontBold;
            chkTimeFontItalic.IsChecked = settings.TimeFontItalic;

            TimeColor.Color = (Color)ColorConverter.ConvertFromString(settings.TimeColor);

            chkWriteEnabled.IsChecked = settings.WriteEnabled;

            // The stored stylus tip is used directly as the combo box index.
            cmbStylusTip.SelectedIndex = settings.StylusTip;

            sptWriteWidth.EditValue = settings.WriteWidth;
            sptWriteHeight.EditValue = settings.WriteHeight;
            WriteColor1.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor1);

            WriteColor2.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor2);

            WriteColor3.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor3);

            WriteColor4.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor4);

            WriteColor5.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor5);

            WriteColor6.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor6);

            WriteColor7.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor7);

            WriteColor8.Color = (Color)ColorConverter.ConvertFromString(settings.WriteColor8);

            cmbDefaultWriteColorIndex.SelectedIndex = settings.DefaultWriteColorIndex;

            sptJpegQualityPhoto.EditValue = settings.PhotoJpegQuality;
            sptJpegQualityWindow.EditValue = settings.WindowJpegQuality;
            chkPhotoFileRequired.IsChecked = settings.PhotoFileRequired;
            chkWindowFileRequired.IsChecked = settings.WindowFileRequired;
            chkInkFileRequired.IsChecked = settings.InkFileRequired;
            // optQueryInput is checked only when InputMode is 0; any other value leaves it
            // unchecked.
            optQueryInput.IsChecked = settings.InputMode == 0;
            chkSaveSuccessfullMessage.IsChecked = settings.SaveSuccessfullMessage;
            // Release is reached only if every conversion above succeeded; an exception skips it
            // and goes to the caller.
            settings.Release();
        }
    }
}
