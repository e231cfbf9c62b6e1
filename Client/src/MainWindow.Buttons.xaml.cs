/*
 * Event handlers and helpers that let the user set up the on-screen button images (recapture,
 * write color, rewrite, save, query) on a preview canvas, plus helpers that render the background
 * and reset the project. For each button, the check box shows or hides the preview image, Browse
 * loads a PNG into both a picture field and the Image control, and Clear drops both. Write color,
 * rewrite, save and query also have handlers that apply an animation style from a combo box and a
 * position/opacity from spinners. Changes mark the shared isDirty flag, but check box and style
 * changes do so only while isBusy is false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Client
{
    public partial class MainWindow:Window
    {
        #region private methods
        /// <summary>
        /// Shows or hides the recapture preview image to match the check box, then marks the
        /// project dirty unless isBusy is set.
        /// </summary>
        private void OnRecaptureCheckChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkRecaptureButton.IsChecked.Value)
            {
                imgRecaptureButton.Visibility = Visibility.Visible;
            }
            else
            {
                // Hidden keeps the element in layout, so its size stays as set and only its
                // drawing is suppressed.
                imgRecaptureButton.Visibility = Visibility.Hidden;
            }
            // The visibility above is applied even while isBusy is set, so the preview matches the
            // check box in every case; only the dirty flag is held back.
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Lets the user pick a PNG for the recapture button and shows it at its native pixel size
        /// in the preview.
        /// </summary>
        private void OnRecaptureBrowseClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Viʕޓߙޓ?ʔﮐ侭ݥ秗",
                DefaultExt = ".png",
                Filter = "Viʕޓߙޓ?ʔ (.png)|*.png"

            };

            Nullable<bool> result = dialog.ShowDialog();
            // A cancelled dialog returns here with the picture field, the preview and isDirty all
            // left unchanged.
            if (result == false)
            {
                return;
            }
            // The chosen file path becomes an absolute URI that the BitmapImage loads; the same
            // object is kept in the field and used as the Image source.
            recaptureButtonPicture = new BitmapImage(new Uri(dialog.FileName));

            imgRecaptureButton.Source = recaptureButtonPicture;
            // Width and Height come from the bitmap's pixel count, not its DPI-scaled size, so a
            // 200×80 PNG gives a 200×80 unit preview whatever DPI the file records.
            imgRecaptureButton.Width = recaptureButtonPicture.PixelWidth;
            imgRecaptureButton.Height = recaptureButtonPicture.PixelHeight;
            isDirty = true;
        }

        /// <summary>
        /// Drops the recapture picture and blanks the preview; Width, Height and Visibility keep
        /// their last values. It always marks the project dirty, even while isBusy is set.
        /// </summary>
        private void OnRecaptureClearClick(object sender, RoutedEventArgs e)
        {
            recaptureButtonPicture = null;
            imgRecaptureButton.Source = null;
            isDirty = true;
        }

        private void OnWriteColorCheckChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkWriteColorButton.IsChecked.Value)
            {
                imgWriteColorButton.Visibility = Visibility.Visible;
            }
            else
            {
                imgWriteColorButton.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// DoParseButtonStyle turns the combo box's selected index into the Style for the preview
        /// image; the dirty flag follows the same isBusy rule as the check box handlers.
        /// </summary>
        private void OnWriteColorStyleChanged(object sender, RoutedEventArgs e)
        {
            imgWriteColorButton.Style = DoParseButtonStyle(cmbAnimationWriteColorButton.SelectedIndex);
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Same flow as the recapture Browse handler, but it fills writeColorButtonPicture and
        /// imgWriteColorButton.
        /// </summary>
        private void OnWriteColorBrowseClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Viʕޓߙޓ?ʔﮐ侭ݥ秗",
                DefaultExt = ".png",
                Filter = "Viʕޓߙޓ?ʔ (.png)|*.png"

            };

            Nullable<bool> result = dialog.ShowDialog();
            if (result == false)
            {
                return;
            }

            writeColorButtonPicture = new BitmapImage(new Uri(dialog.FileName));

            imgWriteColorButton.Source = writeColorButtonPicture;
            imgWriteColorButton.Width = writeColorButtonPicture.PixelWidth;
            imgWriteColorButton.Height = writeColorButtonPicture.PixelHeight;
            isDirty = true;
        }

        private void OnWriteColorClearClick(object sender, RoutedEventArgs e)
        {
            writeColorButtonPicture = null;
            imgWriteColorButton.Source = null;
            isDirty = true;
        }

        /// <summary>
        /// Moves the write color preview on the canvas and sets its opacity from the spinners. This
        /// handler leaves isDirty as it is.
        /// </summary>
        private void OnWriteColorPositionChanged(object sender, RoutedEventArgs e)
        {
            Canvas.SetLeft(imgWriteColorButton, (double)sptWriteColorButtonLeft.Value);
            Canvas.SetTop(imgWriteColorButton, (double)sptWriteColorButtonTop.Value);
            // The spinner value is read as a percentage of transparency: 0 gives opacity 1
            // (solid), 25 gives 0.75 and 100 gives 0 (invisible).
            imgWriteColorButton.Opacity = 1 - (double)sptWriteColorButtonOpacity.Value / 100;
        }

        private void OnRewriteCheckChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkRewriteButton.IsChecked.Value)
            {
                imgRewriteButton.Visibility = Visibility.Visible;
            }
            else
            {
                imgRewriteButton.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Same flow as the other Browse handlers, filling rewriteButtonPicture and
        /// imgRewriteButton.
        /// </summary>
        private void OnRewriteBrowseClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Viʕޓߙޓ?ʔﮐ侭ݥ秗",
                DefaultExt = ".png",
                Filter = "Viʕޓߙޓ?ʔ (.png)|*.png"
            };

            Nullable<bool> result = dialog.ShowDialog();
            if (result == false)
            {
                return;
            }

            rewriteButtonPicture = new BitmapImage(new Uri(dialog.FileName));

            imgRewriteButton.Source = rewriteButtonPicture;
            imgRewriteButton.Width = rewriteButtonPicture.PixelWidth;
            imgRewriteButton.Height = rewriteButtonPicture.PixelHeight;
            isDirty = true;
        }

        private void OnRewriteClearClick(object sender, RoutedEventArgs e)
        {
            rewriteButtonPicture = null;
            imgRewriteButton.Source = null;
            isDirty = true;
        }

        /// <summary>
        /// Places the rewrite preview and sets its opacity as 1 minus spinner/100, so 40 gives 0.6;
        /// isDirty is not touched.
        /// </summary>
        private void OnRewritePositionChanged(object sender, RoutedEventArgs e)
        {
            Canvas.SetLeft(imgRewriteButton, (double)sptRewriteButtonLeft.Value);
            Canvas.SetTop(imgRewriteButton, (double)sptRewriteButtonTop.Value);
            imgRewriteButton.Opacity = 1 - (double)sptRewriteButtonOpacity.Value / 100;
        }

        private void OnRewriteStyleChanged(object sender, RoutedEventArgs e)
        {
            imgRewriteButton.Style = DoParseButtonStyle(cmbAnimationRewriteButton.SelectedIndex);
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        private void OnSaveCheckChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkSaveButton.IsChecked.Value)
            {
                imgSaveButton.Visibility = Visibility.Visible;
            }
            else
            {
                imgSaveButton.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Same flow as the other Browse handlers, filling saveButtonPicture and imgSaveButton.
        /// </summary>
        private void OnSaveBrowseClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Viʕޓߙޓ?ʔﮐ侭ݥ秗",
                DefaultExt = ".png",
                Filter = "Viʕޓߙޓ?ʔ (.png)|*.png"

            };

            Nullable<bool> result = dialog.ShowDialog();
            if (result == false)
            {
                return;
            }

            saveButtonPicture = new BitmapImage(new Uri(dialog.FileName));

            imgSaveButton.Source = saveButtonPicture;
            imgSaveButton.Width = saveButtonPicture.PixelWidth;
            imgSaveButton.Height = saveButtonPicture.PixelHeight;
            isDirty = true;
        }

        private void OnSaveClearClick(object sender, RoutedEventArgs e)
        {
            saveButtonPicture = null;
            imgSaveButton.Source = null;
            isDirty = true;
        }

        /// <summary>
        /// Places the save preview and sets its opacity as 1 minus spinner/100; isDirty is not
        /// touched.
        /// </summary>
        private void OnSavePositionChanged(object sender, RoutedEventArgs e)
        {
            Canvas.SetLeft(imgSaveButton, (double)sptSaveButtonLeft.Value);
            Canvas.SetTop(imgSaveButton, (double)sptSaveButtonTop.Value);
            imgSaveButton.Opacity = 1 - (double)sptSaveButtonOpacity.Value / 100;
        }

        private void OnSaveStyleChanged(object sender, RoutedEventArgs e)
        {
            imgSaveButton.Style = DoParseButtonStyle(cmbAnimationSaveButton.SelectedIndex);
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        private void OnQueryCheckChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkQueryButton.IsChecked.Value)
            {
                imgQueryButton.Visibility = Visibility.Visible;
            }
            else
            {
                imgQueryButton.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Same flow as the other Browse handlers, filling queryButtonPicture and imgQueryButton.
        /// </summary>
        private void OnQueryBrowseClick(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog()
            {
                Title = "Viʕޓߙޓ?ʔﮐ侭ݥ秗",
                DefaultExt = ".png",
                Filter = "Viʕޓߙޓ?ʔ (.png)|*.png"
            };

            Nullable<bool> result = dialog.ShowDialog();
            if (result == false)
            {
                return;
            }

            queryButtonPicture = new BitmapImage(new Uri(dialog.FileName));

            imgQueryButton.Source = queryButtonPicture;
            imgQueryButton.Width = queryButtonPicture.PixelWidth;
            imgQueryButton.Height = queryButtonPicture.PixelHeight;
            isDirty = true;
        }

        private void OnQueryClearClick(object sender, RoutedEventArgs e)
        {
            queryButtonPicture = null;
            imgQueryButton.Source = null;
            isDirty = true;
        }

        /// <summary>
        /// Places the query preview and sets its opacity as 1 minus spinner/100; isDirty is not
        /// touched.
        /// </summary>
        private void OnQueryPositionChanged(object sender, RoutedEventArgs e)
        {
            Canvas.SetLeft(imgQueryButton, (double)sptQueryButtonLeft.Value);
            Canvas.SetTop(imgQueryButton, (double)sptQueryButtonTop.Value);
            imgQueryButton.Opacity = 1 - (double)sptQueryButtonOpacity.Value / 100;
        }

        private void OnQueryStyleChanged(object sender, RoutedEventArgs e)
        {
            imgQueryButton.Style = DoParseButtonStyle(cmbAnimationQueryButton.SelectedIndex);
            if (!isBusy)
            {
                isDirty = true;
            }
        }

        /// <summary>
        /// Draws backPicture stretched to cvBack's current Width and Height into a frozen
        /// DrawingImage and shows it in imgBack. cvBack must have its size set before this is
        /// called.
        /// </summary>
        private void RenderBackground()
        {
            DrawingGroup drawingGroup2 = new DrawingGroup();
            DrawingGroup drawingGroup1 = new DrawingGroup();

            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drwContext = drawingVisual.RenderOpen()) //must open context to access draw method.
            {
                //Draw Image
                drwContext.DrawImage(backPicture, new Rect(0, 0, cvBack.Width, cvBack.Height));

                // The transparent rectangle makes the drawing's bounds cover the whole canvas
                // area, so the DrawingImage gets the canvas size and not just the area the
                // picture's pixels occupy.
                drwContext.DrawRectangle(Brushes.Transparent, null,
                                    new Rect(0, 0, cvBack.Width, cvBack.Height));
            }
            // Clipping to the same rectangle keeps anything drawn outside the canvas area from
            // growing the image bounds.
            drawingVisual.Drawing.ClipGeometry = new RectangleGeometry(new Rect(0, 0, cvBack.Width,cvBack.Height));
            // Once frozen, the drawing can no longer be changed; it becomes read-only and needs no
            // change tracking when shown as imgBack's source.
            drawingVisual.Drawing.Freeze();
            imgBack.Source = new DrawingImage(drawingVisual.Drawing);
        }

        /// <summary>
        /// Closes the open project and returns the window to its empty state. Every step sits
        /// inside the ConnectionProject null check, so with no connection object nothing at all is
        /// reset.
        /// </summary>
        private void ResetProject()
        {
            if( App.ConnectionProject != null)
            {
                // The command is sent only on an open connection, but the Close below also runs
                // only in that case.
                if (App.ConnectionProject.State == System.Data.ConnectionState.Open)
                {
                    using (var cmd = App.ConnectionProject.CreateCommand())
                    {
                        // Any exception from the command is swallowed so that closing and
                        // resetting the UI still go ahead.
                        try
                        {
                            cmd.CommandText = SQLEntity.selectProjectDetail;
                            cmd.ExecuteNonQuery();
                        }
                        catch
                        {
                            //do nothing for expception.
                        }
                    }
                    App.ConnectionProject.Close();
                }
                App.ProjectFile = "";

                // Resets the window caption to the application title.
                Title = App.Title;

                groupProperity.Visibility = Visibility.Collapsed;
                // Resets the zoom slider to a scale of 1.
                bScaleSlider.EditValue=1;

                lblTime.Visibility = Visibility.Hidden;

                //Clear temp data
                backPicture = null;
                // All cached pictures are dropped here, but the Image controls keep their current
                // sources until something else replaces them.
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


                // The player is stopped and closed only if it has a source; setting Source to null
                // then releases the media.
                if (videoPlayer.Source != null)
                {
                    videoPlayer.Stop();
                    videoPlayer.Close();
                    videoPlayer.Source = null;
                }

                // clockTimer may not exist yet; when it does, it is stopped so it no longer ticks
                // once the project has been reset.
                if (clockTimer != null)
                {
                    clockTimer.Stop();
                }
            }
        }
    }
        #endregion
}
