/*
 * Restores every editor on the main window's settings panels, plus a few runtime fields, to one
 * fixed default layout. It gives a new or reset project known starting values. The single method
 * runs top to bottom in sections. It clears the project reference and title, drops cached pictures
 * and stops the clock. Then it writes defaults for the webcam, frames and masks, stylus,
 * background, video player, six buttons, ten input fields with headers, the time label, JPEG
 * quality, file-required flags, input mode and the save message. It assigns to controls and fields
 * declared elsewhere in the partial MainWindow class and reads no control values back, so calling
 * it twice leaves the same state.
 */
using System.Data.SQLite;
using System.Media;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media;
using System.Xml.Serialization;
using DevExpress.Xpf.Editors;
using System.Windows.Controls;
using WebcamCap;

namespace Client
{
    /// <summary>
    /// MainWindow.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class MainWindow
    {
        /// <summary>
        /// The body is a straight run of assignments with one branch, the null check on the clock
        /// timer. The resulting state therefore does not depend on what the window held before the
        /// call. Defaults are written into the editors themselves through EditValue, IsChecked,
        /// SelectedIndex, Color and Text, so any code that later reads those editors sees these
        /// values rather than separately stored ones.
        /// </summary>
        void ResetToDefaults()
        {
            // The project file reference is cleared first. The window title is then set to
            // App.Title exactly, replacing whatever title the window showed for the previous
            // project.
            App.ProjectFile = "";
            Title = App.Title;

            // The scale slider returns to 1 before the other sections are reset.
            bScaleSlider.EditValue = 1;

            // The time label is hidden immediately. Later in this method chkTimeEnabled is
            // unchecked, so the hidden label and the unchecked option agree once the reset
            // finishes.
            lblTime.Visibility = Visibility.Hidden;

            // Cached pictures for the background, the frame and mask pictures and the six buttons are
            // dropped. Nothing loaded before the reset is reused afterwards.
            backPicture = null;
            framePicture = null;
            photoMaskPicture = null;
            videoMaskPicture = null;
            captureButtonPicture = null;
            queryButtonPicture = null;
            recaptureButtonPicture = null;
            rewriteButtonPicture = null;
            saveButtonPicture = null;
            writeColorButtonPicture = null;
            videoFile = "";
            // clockTimer can still be null if no timer was ever created, and the check avoids a
            // NullReferenceException on that first reset. The timer is only stopped, not set to
            // null, so the same instance stays available afterwards.
            if (clockTimer != null)
                clockTimer.Stop();

            // webcam

            this.chkWebcamEnabled.IsChecked = true;

            // The webcam rectangle starts at the origin with size 640 by 480, so its right edge is
            // at x 640 and its bottom at y 480. Its angle and opacity editors are both set to 0.
            sptWebcamLeft.EditValue = 0;
            sptWebcamTop.EditValue = 0;
            sptWebcamWidth.EditValue = 640;
            sptWebcamHeight.EditValue = 480;
            sptWebcamAngle.EditValue = 0;
            sptWebcamOpacity.EditValue = 0;

            // photoFrame

            this.chkFrameEnabled.IsChecked = false;
            // Unchecking the frame option alone does not touch the displayed picture, so Source is
            // cleared here as well. This matches framePicture, which was dropped above.
            this.imgPhotoFrame.Source = null;

            // photoMask

            this.chkPhotoMaskEnabled.IsChecked = false;
            // The opacity mask is removed from the webcam element directly, in step with the
            // unchecked photo mask option and the dropped photoMaskPicture.
            this.webcam.OpacityMask = null;

            // windowFrame

            sptFrameOpacity.EditValue = 0;

            // stylus mode

            chkWriteEnabled.IsChecked = true;

            // Index 0 selects the first entry of the stylus tip list. The tip size editors below
            // are set to 20 wide and 10 high.
            cmbStylusTip.SelectedIndex = 0;

            sptWriteWidth.EditValue = 20;
            sptWriteHeight.EditValue = 10;
        
            // Eight palette slots are filled in order. The first four use named WPF colors.
            WriteColor1.Color = Colors.Black;
            WriteColor2.Color = Colors.White;
            WriteColor3.Color = Colors.Red;
            WriteColor4.Color = Colors.Orange;
            // ColorConverter.ConvertFromString returns object, so the cast to Color is required.
            // The string "#55ff55" is parsed as #RRGGBB, giving red 0x55, green 0xff and blue
            // 0x55.
            WriteColor5.Color = (Color)ColorConverter.ConvertFromString("#55ff55");
            WriteColor6.Color = Colors.Blue;
            WriteColor7.Color = (Color)ColorConverter.ConvertFromString("#5555ff");
            WriteColor8.Color = Colors.Purple;

            // Index 0 selects the first entry of the default write color list.
            cmbDefaultWriteColorIndex.SelectedIndex = 0;

            // back

            chkFullScreen.IsChecked = true;
            // The background color is parsed from a hex string the same way as the palette. The
            // background image Source is cleared so no image from the previous project remains, in
            // step with backPicture dropped above.
            BackColor.Color = (Color)ColorConverter.ConvertFromString("#ffffff");
            imgBack.Source = null;

            // video player

            chkVideoEnabled.IsChecked = false;

            // The video rectangle gets the same default geometry as the webcam: origin, 640 by
            // 480, with angle and opacity 0.
            sptVideoLeft.EditValue = 0;
            sptVideoTop.EditValue = 0;
            sptVideoWidth.EditValue = 640;
            sptVideoHeight.EditValue = 480;
            sptVideoAngle.EditValue = 0;
            sptVideoOpacity.EditValue = 0;

            // video mask

            this.chkVideoMaskEnabled.IsChecked = false;
            // The mask is cleared from the video player element itself, not only through the
            // unchecked option and the dropped videoMaskPicture.
            this.videoPlayer.OpacityMask = null;

            // capture button

            chkCaptureButton.IsChecked = true;

            // Each button's animation list is set to its first entry, here and for the five
            // buttons below.
            cmbAnimationCaptureButton.SelectedIndex = 0;

            // All six buttons share top 660 and opacity 0. Their left values step by 160, giving
            // 10, 170, 330, 490, 650 and 810. Left to right the row runs capture, recapture,
            // writeColor, rewrite, save, query.
            sptCaptureButtonLeft.EditValue = 10;
            sptCaptureButtonTop.EditValue = 660;
            sptCaptureButtonOpacity.EditValue = 0;

            // recapture button

            chkRecaptureButton.IsChecked = true;

            cmbAnimationRecaptureButton.SelectedIndex = 0;

            // The recapture button's left is 170, which is 10 plus one step of 160.
            sptRecaptureButtonLeft.EditValue = 170;
            sptRecaptureButtonTop.EditValue = 660;
            sptRecaptureButtonOpacity.EditValue = 0;

            // writeColor button

            chkWriteColorButton.IsChecked = true;

            cmbAnimationWriteColorButton.SelectedIndex = 0;

            // The writeColor button's left is 330, which is 10 plus two steps of 160.
            sptWriteColorButtonLeft.EditValue = 330;
            sptWriteColorButtonTop.EditValue = 660;
            sptWriteColorButtonOpacity.EditValue = 0;

            // rewrite button

            chkRewriteButton.IsChecked = true;

            cmbAnimationRewriteButton.SelectedIndex = 0;

            sptRewriteButtonLeft.EditValue = 490;
            sptRewriteButtonTop.EditValue = 660;
            sptRewriteButtonOpacity.EditValue = 0;

            // save button

            chkSaveButton.IsChecked = true;

            cmbAnimationSaveButton.SelectedIndex = 0;

            sptSaveButtonLeft.EditValue = 650;
            sptSaveButtonTop.EditValue = 660;
            sptSaveButtonOpacity.EditValue = 0;

            // query button

            chkQueryButton.IsChecked = true;

            cmbAnimationQueryButton.SelectedIndex = 0;

            // The query button is last in the row, with left 810, which is 10 plus five steps of
            // 160.
            sptQueryButtonLeft.EditValue = 810;
            sptQueryButtonTop.EditValue = 660;
            sptQueryButtonOpacity.EditValue = 0;

            // field1

            chkField1.IsChecked = false;
            // Each field starts disabled, with its not-null option also unchecked. The same
            // pattern repeats for fields 1 through 10.
            chkFieldNotNull1.IsChecked = false;

            // The fields form one column at left 760 with width 200, so the right edge is at 960.
            // Each top is 10 + 50 × (n − 1) and each height is 40, which leaves a 10 pixel gap.
            // For example, field 1 spans 10 to 50 and field 2 spans 60 to 100.
            sptFieldLeft1.EditValue = 760;
            sptFieldTop1.EditValue = 10;
            sptFieldWidth1.EditValue = 200;
            sptFieldHeight1.EditValue = 40;

            // Every field gets the same styling: a dark blue border of thickness 3, corner radius
            // 0, opacity 0 and black text.
            FieldBorderColor1.Color = Colors.DarkBlue;
            sptFieldBorderThickness1.EditValue = 3;
            sptFieldCornerRadius1.EditValue = 0;
            sptFieldOpacity1.EditValue = 0;
            FieldForeColor1.Color = Colors.Black;
            // Font name and size are written through EditValue as a string and an integer, and
            // every field uses the same pair, Segoe UI at 24.
            cmbFieldFontName1.EditValue = "Segoe UI";
            cmbFieldFontSize1.EditValue = 24;

            chkFieldFontBold1.IsChecked = false;
            chkFieldFontItalic1.IsChecked = false;

            // Headers start enabled even though their fields start disabled. Each header sits at
            // left 700, 60 pixels left of its field, and 5 pixels below the field's top, so header
            // 1 is at 15 for field 1 at 10.
            chkHeader1.IsChecked = true;
            // Header text is written into the text box, and the header color is set to the same
            // dark blue as the field border.
            txtHeader1.Text = "Field #1:";
            sptHeaderLeft1.EditValue = 700;
            sptHeaderTop1.EditValue = 15;
            HeaderColor1.Color = Colors.DarkBlue;
            cmbHeaderFontName1.EditValue = "Segoe UI";
            cmbHeaderFontSize1.EditValue = 24;

            chkHeaderFontBold1.IsChecked = false;
            chkHeaderFontItalic1.IsChecked = false;

            // field2

            chkField2.IsChecked = false;
            chkFieldNotNull2.IsChecked = false;

            sptFieldLeft2.EditValue = 760;
            // Field 2's top is 60, which is 10 + 50 × 1.
            sptFieldTop2.EditValue = 60;
            sptFieldWidth2.EditValue = 200;
            sptFieldHeight2.EditValue = 40;

            FieldBorderColor2.Color = Colors.DarkBlue;
            sptFieldBorderThickness2.EditValue = 3;
            sptFieldCornerRadius2.EditValue = 0;
            sptFieldOpacity2.EditValue = 0;
            FieldForeColor2.Color = Colors.Black;
            cmbFieldFontName2.EditValue = "Segoe UI";
            cmbFieldFontSize2.EditValue = 24;

            chkFieldFontBold2.IsChecked = false;
            chkFieldFontItalic2.IsChecked = false;

            chkHeader2.IsChecked = true;
            txtHeader2.Text = "Field #1:";
            sptHeaderLeft2.EditValue = 700;
            // Header 2's top is 65, which is field 2's top plus 5.
            sptHeaderTop2.EditValue = 65;
            HeaderColor2.Color = Colors.DarkBlue;
            cmbHeaderFontName2.EditValue = "Segoe UI";
            cmbHeaderFontSize2.EditValue = 24;

            chkHeaderFontBold2.IsChecked = false;
            chkHeaderFontItalic2.IsChecked = false;

            // field3

            chkField3.IsChecked = false;
            chkFieldNotNull3.IsChecked = false;

            sptFieldLeft3.EditValue = 760;
            sptFieldTop3.EditValue = 110;
            sptFieldWidth3.EditValue = 200;
            sptFieldHeight3.EditValue = 40;

            FieldBorderColor3.Color = Colors.DarkBlue;
            sptFieldBorderThickness3.EditValue = 3;
            sptFieldCornerRadius3.EditValue = 0;
            sptFieldOpacity3.EditValue = 0;
            FieldForeColor3.Color = Colors.Black;
            cmbFieldFontName3.EditValue = "Segoe UI";
            cmbFieldFontSize3.EditValue = 24;

            chkFieldFontBold3.IsChecked = false;
            chkFieldFontItalic3.IsChecked = false;

            chkHeader3.IsChecked = true;
            txtHeader3.Text = "Field #1:";
            sptHeaderLeft3.EditValue = 700;
            sptHeaderTop3.EditValue = 115;
            HeaderColor3.Color = Colors.DarkBlue;
            cmbHeaderFontName3.EditValue = "Segoe UI";
            cmbHeaderFontSize3.EditValue = 24;

            chkHeaderFontBold3.IsChecked = false;
            chkHeaderFontItalic3.IsChecked = false;

            // field4

            chkField4.IsChecked = false;
            chkFieldNotNull4.IsChecked = false;

            sptFieldLeft4.EditValue = 760;
            sptFieldTop4.EditValue = 160;
            sptFieldWidth4.EditValue = 200;
            sptFieldHeight4.EditValue = 40;

            FieldBorderColor4.Color = Colors.DarkBlue;
            sptFieldBorderThickness4.EditValue = 3;
            sptFieldCornerRadius4.EditValue = 0;
            sptFieldOpacity4.EditValue = 0;
            FieldForeColor4.Color = Colors.Black;
            cmbFieldFontName4.EditValue = "Segoe UI";
            cmbFieldFontSize4.EditValue = 24;

            chkFieldFontBold4.IsChecked = false;
            chkFieldFontItalic4.IsChecked = false;

            chkHeader4.IsChecked = true;
            txtHeader4.Text = "Field #1:";
            sptHeaderLeft4.EditValue = 700;
            sptHeaderTop4.EditValue = 165;
            HeaderColor4.Color = Colors.DarkBlue;
            cmbHeaderFontName4.EditValue = "Segoe UI";
            cmbHeaderFontSize4.EditValue = 24;

            chkHeaderFontBold4.IsChecked = false;
            chkHeaderFontItalic4.IsChecked = false;

            // field5

            chkField5.IsChecked = false;
            chkFieldNotNull5.IsChecked = false;

            sptFieldLeft5.EditValue = 760;
            sptFieldTop5.EditValue = 210;
            sptFieldWidth5.EditValue = 200;
            sptFieldHeight5.EditValue = 40;

            FieldBorderColor5.Color = Colors.DarkBlue;
            sptFieldBorderThickness5.EditValue = 3;
            sptFieldCornerRadius5.EditValue = 0;
            sptFieldOpacity5.EditValue = 0;
            FieldForeColor5.Color = Colors.Black;
            cmbFieldFontName5.EditValue = "Segoe UI";
            cmbFieldFontSize5.EditValue = 24;

            chkFieldFontBold5.IsChecked = false;
            chkFieldFontItalic5.IsChecked = false;

            chkHeader5.IsChecked = true;
            txtHeader5.Text = "Field #1:";
            sptHeaderLeft5.EditValue = 700;
            sptHeaderTop5.EditValue = 215;
            HeaderColor5.Color = Colors.DarkBlue;
            cmbHeaderFontName5.EditValue = "Segoe UI";
            cmbHeaderFontSize5.EditValue = 24;

            chkHeaderFontBold5.IsChecked = false;
            chkHeaderFontItalic5.IsChecked = false;

            // field6

            chkField6.IsChecked = false;
            chkFieldNotNull6.IsChecked = false;

            sptFieldLeft6.EditValue = 760;
            sptFieldTop6.EditValue = 260;
            sptFieldWidth6.EditValue = 200;
            sptFieldHeight6.EditValue = 40;

            FieldBorderColor6.Color = Colors.DarkBlue;
            sptFieldBorderThickness6.EditValue = 3;
            sptFieldCornerRadius6.EditValue = 0;
            sptFieldOpacity6.EditValue = 0;
            FieldForeColor6.Color = Colors.Black;
            cmbFieldFontName6.EditValue = "Segoe UI";
            cmbFieldFontSize6.EditValue = 24;

            chkFieldFontBold6.IsChecked = false;
            chkFieldFontItalic6.IsChecked = false;

            chkHeader6.IsChecked = true;
            txtHeader6.Text = "Field #1:";
            sptHeaderLeft6.EditValue = 700;
            sptHeaderTop6.EditValue = 265;
            HeaderColor6.Color = Colors.DarkBlue;
            cmbHeaderFontName6.EditValue = "Segoe UI";
            cmbHeaderFontSize6.EditValue = 24;

            chkHeaderFontBold6.IsChecked = false;
            chkHeaderFontItalic6.IsChecked = false;

            // field7

            chkField7.IsChecked = false;
            chkFieldNotNull7.IsChecked = false;

            sptFieldLeft7.EditValue = 760;
            sptFieldTop7.EditValue = 310;
            sptFieldWidth7.EditValue = 200;
            sptFieldHeight7.EditValue = 40;

            FieldBorderColor7.Color = Colors.DarkBlue;
            sptFieldBorderThickness7.EditValue = 3;
            sptFieldCornerRadius7.EditValue = 0;
            sptFieldOpacity7.EditValue = 0;
            FieldForeColor7.Color = Colors.Black;
            cmbFieldFontName7.EditValue = "Segoe UI";
            cmbFieldFontSize7.EditValue = 24;

            chkFieldFontBold7.IsChecked = false;
            chkFieldFontItalic7.IsChecked = false;

            chkHeader7.IsChecked = true;
            txtHeader7.Text = "Field #1:";
            sptHeaderLeft7.EditValue = 700;
            sptHeaderTop7.EditValue = 315;
            HeaderColor7.Color = Colors.DarkBlue;
            cmbHeaderFontName7.EditValue = "Segoe UI";
            cmbHeaderFontSize7.EditValue = 24;

            chkHeaderFontBold7.IsChecked = false;
            chkHeaderFontItalic7.IsChecked = false;

            // field8

            chkField8.IsChecked = false;
            chkFieldNotNull8.IsChecked = false;

            sptFieldLeft8.EditValue = 760;
            // Field 8's top is 360, which is 10 + 50 × 7. Its header below follows at 365.
            sptFieldTop8.EditValue = 360;
            sptFieldWidth8.EditValue = 200;
            sptFieldHeight8.EditValue = 40;

            FieldBorderColor8.Color = Colors.DarkBlue;
            sptFieldBorderThickness8.EditValue = 3;
            sptFieldCornerRadius8.EditValue = 0;
            sptFieldOpacity8.EditValue = 0;
            FieldForeColor8.Color = Colors.Black;
            cmbFieldFontName8.EditValue = "Segoe UI";
            cmbFieldFontSize8.EditValue = 24;

            chkFieldFontBold8.IsChecked = false;
            chkFieldFontItalic8.IsChecked = false;

            chkHeader8.IsChecked = true;
            txtHeader8.Text = "Field #1:";
            sptHeaderLeft8.EditValue = 700;
            sptHeaderTop8.EditValue = 365;
            HeaderColor8.Color = Colors.DarkBlue;
            cmbHeaderFontName8.EditValue = "Segoe UI";
            cmbHeaderFontSize8.EditValue = 24;

            chkHeaderFontBold8.IsChecked = false;
            chkHeaderFontItalic8.IsChecked = false;

            // field9

            chkField9.IsChecked = false;
            chkFieldNotNull9.IsChecked = false;

            sptFieldLeft9.EditValue = 760;
            sptFieldTop9.EditValue = 410;
            sptFieldWidth9.EditValue = 200;
            sptFieldHeight9.EditValue = 40;

            FieldBorderColor9.Color = Colors.DarkBlue;
            sptFieldBorderThickness9.EditValue = 3;
            sptFieldCornerRadius9.EditValue = 0;
            sptFieldOpacity9.EditValue = 0;
            FieldForeColor9.Color = Colors.Black;
            cmbFieldFontName9.EditValue = "Segoe UI";
            cmbFieldFontSize9.EditValue = 24;

            chkFieldFontBold9.IsChecked = false;
            chkFieldFontItalic9.IsChecked = false;

            chkHeader9.IsChecked = true;
            txtHeader9.Text = "Field #1:";
            sptHeaderLeft9.EditValue = 700;
            sptHeaderTop9.EditValue = 415;
            HeaderColor9.Color = Colors.DarkBlue;
            cmbHeaderFontName9.EditValue = "Segoe UI";
            cmbHeaderFontSize9.EditValue = 24;

            chkHeaderFontBold9.IsChecked = false;
            chkHeaderFontItalic9.IsChecked = false;

            // field10

            chkField10.IsChecked = false;
            chkFieldNotNull10.IsChecked = false;

            sptFieldLeft10.EditValue = 760;
            // Field 10 is the last in the column. Its top is 460 and its bottom is 500, which is
            // 10 + 50 × 9 plus the height of 40.
            sptFieldTop10.EditValue = 460;
            sptFieldWidth10.EditValue = 200;
            sptFieldHeight10.EditValue = 40;

            FieldBorderColor10.Color = Colors.DarkBlue;
            sptFieldBorderThickness10.EditValue = 3;
            sptFieldCornerRadius10.EditValue = 0;
            sptFieldOpacity10.EditValue = 0;
            FieldForeColor10.Color = Colors.Black;
            cmbFieldFontName10.EditValue = "Segoe UI";
            cmbFieldFontSize10.EditValue = 24;

            chkFieldFontBold10.IsChecked = false;
            chkFieldFontItalic10.IsChecked = false;

            chkHeader10.IsChecked = true;
            txtHeader10.Text = "Field #1:";
            sptHeaderLeft10.EditValue = 700;
            // Header 10's top is 465, keeping the plus 5 offset through the last field.
            sptHeaderTop10.EditValue = 465;
            HeaderColor10.Color = Colors.DarkBlue;
            cmbHeaderFontName10.EditValue = "Segoe UI";
            cmbHeaderFontSize10.EditValue = 24;

            chkHeaderFontBold10.IsChecked = false;
            chkHeaderFontItalic10.IsChecked = false;

            // time

            chkTimeEnabled.IsChecked = false;

            // Index 0 selects the first entry of the time format list. The time label's font is
            // Segoe UI at 12, smaller than the 24 used for fields and headers.
            cmbTimeFormat.SelectedIndex = 0;

            TimeColor.Color = Colors.Black;
            cmbTimeFontName.EditValue = "Segoe UI";
            cmbTimeFontSize.EditValue = 12;

            chkTimeFontBold.IsChecked = false;
            chkTimeFontItalic.IsChecked = false;

            // The time label's position and angle are reset to 0, placing it at the origin.
            sptTimeLeft.EditValue = 0;
            sptTimeTop.EditValue = 0;
            sptTimeAngle.EditValue = 0;

            // jpeg quality
            
            sptJpegQualityPhoto.EditValue = 100;
            // Both JPEG quality editors, for the photo and for the window, are given the same
            // value of 100.
            sptJpegQualityWindow.EditValue = 100;

            // file required

            chkPhotoFileRequired.IsChecked = true;
            // All three file-required options, for photo, window and ink, start checked. The reset
            // then selects free input mode and unchecks the save message option.
            chkWindowFileRequired.IsChecked = true;
            chkInkFileRequired.IsChecked = true;

            // input mode

            optFreeInput.IsChecked = true;

            // save successfull message

            chkSaveSuccessfullMessage.IsChecked = false;
        }
    }
}
