/*
 * Restores the saved settings of six on-screen buttons (capture, recapture, write color, rewrite,
 * save, query) into the window's editing controls. For each button, LoadButtonStates reads its
 * stored record through ButtonStore.ButtonRecord. It copies the visibility, picture, position,
 * opacity and animation into a checkbox, an image preview, editors and a combo box, and also keeps
 * the picture in a field of the window. After all six loads, it calls each button's layout or
 * position handler directly.
 */
using System.Windows;
using System.Windows.Controls;

namespace Client
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {

        #region Function: Load Button Configuration
        /// <summary>
        /// Every button follows the same steps: create a record, select the button by its App ID,
        /// load it, copy the values to the controls on success, then dispose the record. If one
        /// button fails to load, its controls stay unchanged and the other buttons still load.
        /// </summary>
        private void LoadButtonStates()
        {
            ButtonStore.ButtonRecord cfg;
            // The one variable is reused for every button, and each record is disposed before the
            // next one is created.
            cfg = new ButtonStore.ButtonRecord();
            // The button type is set before GetParamFromDB, because the ID decides which stored
            // record is read.
            cfg.SetButtonType(App.CaptureButtonID);
            // Values are copied only when this returns true; on false, this record changes nothing
            // in the UI.
            if (cfg.GetParamFromDB())
            {
                chkCaptureButton.IsChecked = cfg.Visible;
                // The picture is kept in a field as well as shown, so other members of the window
                // can still reach it.
                captureButtonPicture = cfg.Picture;
                imgCaptureButton.Source = cfg.Picture;

                // Without a picture, the preview keeps its previous width and height; with one,
                // the preview takes the bitmap's pixel size, so a 64×48 picture gives a 64×48
                // preview.
                if (cfg.Picture != null)
                {
                    imgCaptureButton.Width = cfg.Picture.PixelWidth;
                    imgCaptureButton.Height = cfg.Picture.PixelHeight;
                }

                // Left, Top and Opacity become the editors' edit values, and GetAnimationIndex
                // turns the stored animation into a combo box index.
                sptCaptureButtonLeft.EditValue = cfg.Left;
                sptCaptureButtonTop.EditValue = cfg.Top;
                sptCaptureButtonOpacity.EditValue = cfg.Opacity;
                cmbAnimationCaptureButton.SelectedIndex = cfg.GetAnimationIndex();
            }
            // Runs whether or not the load succeeded.
            cfg.Dispose();

            cfg = new ButtonStore.ButtonRecord();
            cfg.SetButtonType(App.RecaptureButtonID);
            if (cfg.GetParamFromDB())
            {
                chkRecaptureButton.IsChecked = cfg.Visible;
                recaptureButtonPicture = cfg.Picture;
                imgRecaptureButton.Source = cfg.Picture;

                if (cfg.Picture != null)
                {
                    imgRecaptureButton.Width = cfg.Picture.PixelWidth;
                    imgRecaptureButton.Height = cfg.Picture.PixelHeight;
                }

                sptRecaptureButtonLeft.EditValue = cfg.Left;
                sptRecaptureButtonTop.EditValue = cfg.Top;
                sptRecaptureButtonOpacity.EditValue = cfg.Opacity;
                cmbAnimationRecaptureButton.SelectedIndex = cfg.GetAnimationIndex();

            }
            cfg.Dispose();

            // Same steps as above, for the write color button.
            cfg = new ButtonStore.ButtonRecord();
            cfg.SetButtonType(App.WriteColorButtonID);
            if (cfg.GetParamFromDB())
            {
                chkWriteColorButton.IsChecked = cfg.Visible;
                writeColorButtonPicture = cfg.Picture;
                imgWriteColorButton.Source = cfg.Picture;

                if (cfg.Picture != null)
                {
                    imgWriteColorButton.Width = cfg.Picture.PixelWidth;
                    imgWriteColorButton.Height = cfg.Picture.PixelHeight;
                }

                sptWriteColorButtonLeft.EditValue = cfg.Left;
                sptWriteColorButtonTop.EditValue = cfg.Top;
                sptWriteColorButtonOpacity.EditValue = cfg.Opacity;
                cmbAnimationWriteColorButton.SelectedIndex = cfg.GetAnimationIndex();
            }
            cfg.Dispose();

            cfg = new ButtonStore.ButtonRecord();
            cfg.SetButtonType(App.RewriteButtonID);
            if (cfg.GetParamFromDB())
            {
                chkRewriteButton.IsChecked = cfg.Visible;
                rewriteButtonPicture = cfg.Picture;
                imgRewriteButton.Source = cfg.Picture;

                if (cfg.Picture != null)
                {
                    imgRewriteButton.Width = cfg.Picture.PixelWidth;
                    imgRewriteButton.Height = cfg.Picture.PixelHeight;
                }

                sptRewriteButtonLeft.EditValue = cfg.Left;
                sptRewriteButtonTop.EditValue = cfg.Top;
                sptRewriteButtonOpacity.EditValue = cfg.Opacity;
                cmbAnimationRewriteButton.SelectedIndex = cfg.GetAnimationIndex();
            }
            cfg.Dispose();

            cfg = new ButtonStore.ButtonRecord();
            cfg.SetButtonType(App.SaveButtonID);
            if (cfg.GetParamFromDB())
            {
                chkSaveButton.IsChecked = cfg.Visible;
                saveButtonPicture = cfg.Picture;
                imgSaveButton.Source = cfg.Picture;

                if (cfg.Picture != null)
                {
                    imgSaveButton.Width = cfg.Picture.PixelWidth;
                    imgSaveButton.Height = cfg.Picture.PixelHeight;
                }

                sptSaveButtonLeft.EditValue = cfg.Left;
                sptSaveButtonTop.EditValue = cfg.Top;
                sptSaveButtonOpacity.EditValue = cfg.Opacity;
                cmbAnimationSaveButton.SelectedIndex = cfg.GetAnimationIndex();
            }
            cfg.Dispose();

            cfg = new ButtonStore.ButtonRecord();
            cfg.SetButtonType(App.QueryButtonID);
            if (cfg.GetParamFromDB())
            {
                chkQueryButton.IsChecked = cfg.Visible;
                queryButtonPicture = cfg.Picture;
                imgQueryButton.Source = cfg.Picture;

                if (cfg.Picture != null)
                {
                    imgQueryButton.Width = cfg.Picture.PixelWidth;
                    imgQueryButton.Height = cfg.Picture.PixelHeight;
                }

                sptQueryButtonLeft.EditValue = cfg.Left;
                sptQueryButtonTop.EditValue = cfg.Top;
                sptQueryButtonOpacity.EditValue = cfg.Opacity;
                cmbAnimationQueryButton.SelectedIndex = cfg.GetAnimationIndex();
            }
            cfg.Dispose();

            // These handlers are called directly, not through events, so their sender and
            // arguments are null and they must not rely on them. They come last so that all six
            // buttons' values are already in place.
            ApplyCaptureButtonLayout(null, null);
            ApplyRecaptureButtonLayout(null, null);
            OnWriteColorPositionChanged(null, null);
            OnRewritePositionChanged(null, null);
            OnSavePositionChanged(null, null);
            OnQueryPositionChanged(null, null);
        }
        #endregion
    }
}
