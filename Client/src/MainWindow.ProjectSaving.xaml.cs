/*
 * Saves the editor's project state. ConfirmSaveChanges asks about unsaved work, calls
 * OnSaveProjectClick, and then checks the shared isDirty flag to tell whether that save succeeded.
 * SaveSettings copies control values and the window's picture and file fields into one AppSettings
 * record, which it stores with Insert. SaveButtonRecords calls Delete on a fresh ButtonRecord and
 * then inserts six button records in a fixed order. CreateVersion writes a separate record that
 * holds the project version resource string.
 */
using System;
using System.Data.SQLite;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Forms;
using System.Windows.Input;
using System.ServiceModel;
using DevExpress.Xpf.Docking;
using Microsoft.Win32;
using Configuration;
using ButtonStore;
using VersionStore;


namespace Client
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Returns No without prompting when isDirty is clear. It returns Yes only if the user
        /// chose Yes and the save cleared isDirty. It returns Cancel if the user cancelled or the
        /// save left isDirty set. It returns No if the user declined.
        /// </summary>
        private System.Windows.MessageBoxResult ConfirmSaveChanges()
        {
            System.Windows.MessageBoxResult st = System.Windows.MessageBoxResult.No;

            if (isDirty)
            {
                st = System.Windows.MessageBox.Show(Properties.Resources.MSG_SAVE, App.Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                if (st == System.Windows.MessageBoxResult.Yes)
                {
                    // Sender and event args are null. The check below relies on OnSaveProjectClick
                    // clearing isDirty when the save succeeds.
                    OnSaveProjectClick(null, null);
                    
                    // A save attempt that leaves isDirty set is reported as Cancel, so callers
                    // treat it the same as a cancelled prompt.
                    if (isDirty)
                        st = System.Windows.MessageBoxResult.Cancel;
                }

                // Declining clears isDirty, so later calls return No without asking again.
                if (st == System.Windows.MessageBoxResult.No)
                    isDirty = false;
            }

            return st;
        }

        /// <summary>
        /// Saves a new VersionRecord whose Version is the PROJECT_VERSION resource. Save runs after
        /// OpenSecondaryReader and before CloseReader.
        /// </summary>
        private void CreateVersion()
        {
            VersionRecord version = new VersionRecord();
            version.OpenSecondaryReader();
            version.NewRecord = true;
            version.Version = Properties.Resources.PROJECT_VERSION;
            version.Save();
            version.CloseReader();
            version = null;
        }

        /// <summary>
        /// Every value comes straight from the window's controls or fields. A missing selection or
        /// bad text in a parsed control throws before Insert runs, so nothing is stored in that
        /// case.
        /// </summary>
        private void SaveSettings()
        {
            AppSettings project = new AppSettings();

            // An empty App.ProjectFile marks the record as new. Any non-empty path marks it as
            // existing.
            if (App.ProjectFile.Length == 0)
                project.NewRecord = true;
            else
                project.NewRecord = false;

            // Password and SaveFolder are always stored empty. So are ThemeFile, and several
            // enable flags further down, whatever the UI shows.
            project.Password = "";
            project.SaveFolder = "";

            project.BackPicture = backPicture;   
            // Colours are stored as the text form of Color.ToString(), which is #AARRGGBB for
            // these colours.
            project.BackColor = BackColor.Color.ToString();

            // IsChecked.Value throws if a check box is in the indeterminate (null) state. The same
            // applies to every check box read here.
            project.FullScreen = chkFullScreen.IsChecked.Value;
            // Spin values are truncated by the int cast, so 12.7 is stored as 12.
            project.WindowLeft = (int)sptWindowLeft.Value;
            project.WindowTop = (int)sptWindowTop.Value;
            project.WindowWidth = (int)sptWindowWidth.Value;
            project.WindowHeight = (int)sptWindowHeight.Value;

            project.WebcamEnabled = chkWebcamEnabled.IsChecked.Value;
            project.WebcamIndex = cmbCamera.SelectedIndex;
            int resolutionWidth = 0;
            int resolutionHeight = 0;
            // The resolution text is split on 'x', so "640x480" gives width 640 and height 480.
            // With no selection, both stay 0 and ResolutionIndex is stored as -1. Text without an
            // 'x' or with non-integer parts throws.
            if (cmbResolution.SelectedIndex >= 0)
            {
                string text = cmbResolution.EditValue.ToString();
                string[] res = text.Split('x');
                resolutionWidth = int.Parse(res[0]);
                resolutionHeight = int.Parse(res[1]);
            }
            project.ResolutionWidth = resolutionWidth;
            project.ResolutionHeight = resolutionHeight;
            project.ResolutionIndex = cmbResolution.SelectedIndex;
            project.PhotoLeft = (int)sptWebcamLeft.Value;
            project.PhotoTop = (int)sptWebcamTop.Value;
            project.PhotoWidth = (int)sptWebcamWidth.Value;
            project.PhotoHeight = (int)sptWebcamHeight.Value;
            project.PhotoAngle = (double)sptWebcamAngle.Value;
            project.PhotoOpacity = (double)sptWebcamOpacity.Value;
            // Photo rotation is always saved as disabled with a maximum angle of 0.
            project.PhotoRotationEnabled = false;
            project.PhotoRotationMaxAngle = 0.0;
            project.PhotoMaskEnabled = chkPhotoMaskEnabled.IsChecked.Value;    
            project.PhotoMaskPicture = photoMaskPicture;

            project.FrameEnabled = chkFrameEnabled.IsChecked.Value;
            project.FramePicture = framePicture;
            project.FrameOpacity = (double)sptFrameOpacity.Value;

            project.TimeEnabled = chkTimeEnabled.IsChecked.Value;
            project.TimeFormat = cmbTimeFormat.Text;
            project.TimeColor = TimeColor.Color.ToString();
            project.TimeFontName = cmbTimeFontName.Text;
            // Double.Parse uses the current culture and throws on empty or non-numeric font size
            // text.
            project.TimeFontSize = Double.Parse(cmbTimeFontSize.Text);
            project.TimeFontBold = chkTimeFontBold.IsChecked.Value;
            project.TimeFontItalic = chkTimeFontItalic.IsChecked.Value;
            project.TimeLeft = (int)sptTimeLeft.Value;
            project.TimeTop = (int)sptTimeTop.Value;
            project.TimeAngle = (double)sptTimeAngle.Value;

            project.SelectThemeEnabled = false;
            project.ThemeFile = "";

            project.VideoEnabled = chkVideoEnabled.IsChecked.Value;
            project.VideoFile = videoFile;
            project.VideoLeft = (int)sptVideoLeft.Value;
            project.VideoTop = (int)sptVideoTop.Value;
            project.VideoWidth = (int)sptVideoWidth.Value;
            project.VideoHeight = (int)sptVideoHeight.Value;
            project.VideoAngle = (double)sptVideoAngle.Value;
            project.VideoOpacity = (double)sptVideoOpacity.Value;
            project.VideoMaskEnabled = chkVideoMaskEnabled.IsChecked.Value;
            project.VideoMaskPicture = videoMaskPicture;

            project.WriteEnabled = chkWriteEnabled.IsChecked.Value;
            project.WriteWidth = (int)sptWriteWidth.Value;
            project.WriteHeight = (int)sptWriteHeight.Value;
            project.StylusTip = cmbStylusTip.SelectedIndex;
            project.WriteColor1 = WriteColor1.Color.ToString();
            project.WriteColor2 = WriteColor2.Color.ToString(); ;
            project.WriteColor3 = WriteColor3.Color.ToString(); ;
            project.WriteColor4 = WriteColor4.Color.ToString();
            project.WriteColor5 = WriteColor5.Color.ToString();
            project.WriteColor6 = WriteColor6.Color.ToString();
            project.WriteColor7 = WriteColor7.Color.ToString();
            project.WriteColor8 = WriteColor8.Color.ToString();
            // SelectedIndex is -1 when nothing is chosen, and that value is stored as is.
            project.DefaultWriteColorIndex = cmbDefaultWriteColorIndex.SelectedIndex;

            project.SeatGuideEnabled = false;

            project.PhotoJpegQuality = (int)sptJpegQualityPhoto.Value;
            project.WindowJpegQuality = (int)sptJpegQualityWindow.Value;

            project.PhotoFileRequired = chkPhotoFileRequired.IsChecked.Value;
            project.WindowFileRequired = chkWindowFileRequired.IsChecked.Value;
            project.InkFileRequired = chkInkFileRequired.IsChecked.Value;

            // Stores 0 when the query input option is checked and 1 otherwise.
            project.InputMode = optQueryInput.IsChecked.Value ? 0 : 1;
            project.SaveSuccessfullMessage = chkSaveSuccessfullMessage.IsChecked.Value;

            // Insert is called for both new and existing records. The NewRecord flag set above is
            // the only difference between the two cases.
            project.Insert();

            project = null;
        }

        /// <summary>
        /// Each record gets its button ID, picture field, visibility, truncated position, opacity
        /// and animation combo index. The write order is capture, recapture, write colour, rewrite,
        /// save, query.
        /// </summary>
        private void SaveButtonRecords()
        {
            ButtonRecord button;

            button = new ButtonRecord();
            // Delete runs before any insert. If a later Insert or control read throws, the buttons
            // after that point are not written.
            button.Delete();
            button = null;

            button = new ButtonRecord();
            button.NewRecord = true;
            button.ButtonID = App.CaptureButtonID;
            button.Picture = captureButtonPicture;

            button.Visible = chkCaptureButton.IsChecked.Value;
            button.Left = (int)sptCaptureButtonLeft.Value;
            button.Top = (int)sptCaptureButtonTop.Value;
            button.Opacity = (double)sptCaptureButtonOpacity.Value;
            // The animation is passed as the combo's SelectedIndex, which is -1 when nothing is
            // selected.
            button.SetAnimation(cmbAnimationCaptureButton.SelectedIndex);

            button.Insert();

            button = null;

            button = new ButtonRecord();
            button.NewRecord = true;
            button.ButtonID = App.RecaptureButtonID;
            button.Picture = recaptureButtonPicture;

            button.Visible = chkRecaptureButton.IsChecked.Value;
            button.Left = (int)sptRecaptureButtonLeft.Value;
            button.Top = (int)sptRecaptureButtonTop.Value;
            button.Opacity = (double)sptRecaptureButtonOpacity.Value;
            button.SetAnimation(cmbAnimationRecaptureButton.SelectedIndex);

            button.Insert();

            button = null;

            button = new ButtonRecord();
            button.NewRecord = true;
            button.ButtonID = App.WriteColorButtonID;
            button.Picture = writeColorButtonPicture;

            button.Visible = chkWriteColorButton.IsChecked.Value;
            button.Left = (int)sptWriteColorButtonLeft.Value;
            button.Top = (int)sptWriteColorButtonTop.Value;
            button.Opacity = (double)sptWriteColorButtonOpacity.Value;
            button.SetAnimation(cmbAnimationWriteColorButton.SelectedIndex);

            button.Insert();

            button = null;

            button = new ButtonRecord();
            button.NewRecord = true;
            button.ButtonID = App.RewriteButtonID;
            button.Picture = rewriteButtonPicture;

            button.Visible = chkRewriteButton.IsChecked.Value;
            button.Left = (int)sptRewriteButtonLeft.Value;
            button.Top = (int)sptRewriteButtonTop.Value;
            button.Opacity = (double)sptRewriteButtonOpacity.Value;
            button.SetAnimation(cmbAnimationRewriteButton.SelectedIndex);

            button.Insert();

            button = null;

            button = new ButtonRecord();
            button.NewRecord = true;
            button.ButtonID = App.SaveButtonID;
            button.Picture = saveButtonPicture;

            button.Visible = chkSaveButton.IsChecked.Value;
            button.Left = (int)sptSaveButtonLeft.Value;
            button.Top = (int)sptSaveButtonTop.Value;
            button.Opacity = (double)sptSaveButtonOpacity.Value;
            button.SetAnimation(cmbAnimationSaveButton.SelectedIndex);

            button.Insert();

            button = null;

            button = new ButtonRecord();
            button.NewRecord = true;
            button.ButtonID = App.QueryButtonID;
            button.Picture = queryButtonPicture;

            button.Visible = chkQueryButton.IsChecked.Value;
            button.Left = (int)sptQueryButtonLeft.Value;
            button.Top = (int)sptQueryButtonTop.Value;
            button.Opacity = (double)sptQueryButtonOpacity.Value;
            button.SetAnimation(cmbAnimationQueryButton.SelectedIndex);

            // The query button is the last of the six records written.
            button.Insert();

            button = null;
        }
    }
}
