/*
 * These handlers turn editor values into a composed preview canvas. The canvas holds a webcam view
 * with a flip, rotation and image-shaped opacity mask, a frame overlay that shares the webcam's
 * rotation and mask picture, a background image and colour, a timer-driven clock label, a video
 * player with its own mask, and capture and recapture buttons with selectable animation styles.
 * Most handlers read an editor and write straight onto the matching element. The Browse handlers
 * load a file into a picture field that the Apply methods later turn into brushes. Toggle and
 * colour handlers skip setting isDirty while isBusy is true, while the Browse and Clear handlers
 * always set it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Media.Imaging;

using DevExpress.Xpf.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Docking;

using System.Windows.Forms;
using Microsoft.Win32;

namespace Client
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Turning the webcam on shows it, picks the first camera when none is chosen, restores the
        /// frame overlay if frames are enabled, and reapplies the layout. Turning it off also hides
        /// the frame, because the frame is only meant to sit over the webcam.
        /// </summary>
        private void OnWebcamEnabledChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkWebcamEnabled.IsChecked == true)
            {
                webcam.Visibility = Visibility.Visible;
                // A non-null display value at index 0 is used as a test that the camera list has
                // at least one entry. An existing selection is left alone.
                if (cmbCamera.GetDisplayValue(0) != null && cmbCamera.SelectedIndex < 0)
                {
                    cmbCamera.SelectedIndex = 0;
                }
                if (chkFrameEnabled.IsChecked.Value == true)
                {
                    // The source is re-bound from the framePicture field, so the overlay shows the
                    // last chosen picture. If ClearPhotoFrame ran earlier, that value is null.
                    imgPhotoFrame.Source = framePicture;
                    imgPhotoFrame.Visibility = Visibility.Visible;
                    // These handlers ignore their sender and event arguments, so calling them
                    // directly with nulls just reapplies the current spinner values.
                    ApplyPhotoFrameOpacity(null, null);
                }
                ApplyWebcamLayout(null, null);
            }
            else
            {
                webcam.Visibility = Visibility.Hidden;
                imgPhotoFrame.Visibility = Visibility.Hidden;
            }
            // While isBusy is set, the visual change still happens but the settings are not marked
            // as modified.
            if (isBusy) return;
            isDirty = true;
        }


        //重新设置摄像头位置
        private void ApplyWebcamLayout(object sender, RoutedEventArgs e)
        {
            // Position, size and opacity are copied from the spinners. Nothing here marks the
            // settings dirty.
            Canvas.SetLeft(webcam, (double)sptWebcamLeft.Value);
            Canvas.SetTop(webcam, (double)sptWebcamTop.Value);

            // Width and Height must be set before ApplyWebcamTransform, because its translate step
            // reads webcam.Height.
            webcam.Width = (double)sptWebcamWidth.Value;
            webcam.Height = (double)sptWebcamHeight.Value;

            // The spinner holds a transparency percentage, so opacity is its complement: 0 gives
            // 1.0, 25 gives 0.75, and 100 gives 0.
            webcam.Opacity = 1 - (double)sptWebcamOpacity.Value / 100d;

            ApplyWebcamTransform();
        }


        //对摄像机控件摄像头进行边框装饰和转换
        private void ApplyWebcamTransform()
        {
            webcam.RenderTransform = null;
            // Transform group children apply in order. The vertical flip sends a point at y to -y,
            // the translate by Height moves it back inside the box, and the rotation then turns
            // the upright-flipped image. For example, with Height 240 a point at y=10 becomes -10
            // and then 230.
            var tg = new TransformGroup();
            tg.Children.Add(new ScaleTransform(1, -1));
            tg.Children.Add(new TranslateTransform(0, webcam.Height));
            tg.Children.Add(new RotateTransform((double)sptWebcamAngle.Value));
            webcam.RenderTransform = tg;
            tg = null;

            //光照边主题图片角度设置
            imgPhotoFrame.RenderTransform = new RotateTransform((double)sptWebcamAngle.Value);

            //摄像头形状设置
            ApplyWebcamMask();
        }


        //对摄像机控件摄像头OpacityMask设置
        private void OnPhotoMaskEnabledChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A mask is applied only when the checkbox is on and a picture has been loaded.
            // Otherwise both masks are removed, but photoMaskPicture is kept, so turning the
            // option back on restores it.
            if (chkPhotoMaskEnabled.IsChecked == true && photoMaskPicture != null)
            {
                ApplyWebcamMask();

                // The frame gets the same mask shape, but only while the frame overlay is enabled.
                if (chkFrameEnabled.IsChecked.Value == true)
                {
                    ApplyPhotoFrameMask();
                }
            }
            else
            {
                webcam.OpacityMask = null;
                imgPhotoFrame.OpacityMask = null;
            }
            if (isBusy) return;
            isDirty = true;
        }


        //选择摄像头OpacityMask图片
        private void BrowsePhotoMask(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog objDialog = new Microsoft.Win32.OpenFileDialog();
            objDialog.Title = "选择拍照形状图片";
            objDialog.DefaultExt = ".jpg";
            objDialog.Filter = "Images files (*.jpg, *.jpeg,*.gif, *.png)|*.jpg;*.jpeg;*.gif;*.png";
            // ShowDialog returns a nullable bool, and cancelling gives false, which leaves the
            // current mask untouched.
            if (objDialog.ShowDialog() == false) return;

            // The chosen absolute path becomes a file Uri for the bitmap.
            photoMaskPicture = new BitmapImage(new Uri(objDialog.FileName));
            // The new mask goes onto both the webcam and the frame immediately, whatever the mask
            // and frame checkboxes say.
            ApplyWebcamMask();
            ApplyPhotoFrameMask();

            isDirty = true;
        }


        //对摄像机控件摄像头进行Opacity设置
        private void ApplyWebcamMask()
        {
            // Without a loaded picture there is nothing to build, and the existing OpacityMask is
            // kept.
            if (photoMaskPicture == null) return;

            // An OpacityMask is drawn in the element's own coordinates, so the webcam's
            // RenderTransform flips it too. Flipping the bitmap beforehand cancels that out and
            // keeps the shape upright on screen.
            ScaleTransform tg = new ScaleTransform(1, -1);

            TransformedBitmap tb = new TransformedBitmap();
            // TransformedBitmap takes its Source and Transform inside a BeginInit/EndInit pair.
            tb.BeginInit();
            tb.Source = photoMaskPicture;
            tb.Transform = tg;
            tb.EndInit();

            ImageBrush imgbrush = new ImageBrush(tb);
            // Fill stretches the mask to the element's bounds and ignores the picture's aspect
            // ratio.
            imgbrush.Stretch = Stretch.Fill;
            webcam.OpacityMask = imgbrush;
        }


        //选择背景图片
        private void BrowseBackImage(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog objDialog = new Microsoft.Win32.OpenFileDialog();
            objDialog.Title = "选择背景图片";
            objDialog.DefaultExt = ".jpg";
            objDialog.Filter = "Images files (*.jpg, *.jpeg,*.gif, *.png)|*.jpg;*.jpeg;*.gif;*.png";
            if (objDialog.ShowDialog() == false) return;

            // The loaded picture is handed to RenderBackground, which draws it onto the canvas.
            backPicture = new BitmapImage(new Uri(objDialog.FileName));
            RenderBackground();
            isDirty = true;
        }


        //清除已经选择的背景图片
        private void ClearBackImage(object sender, RoutedEventArgs e)
        {
            // Both the field and the image source are cleared, so the next RenderBackground call
            // has no picture to use.
            backPicture = null;
            imgBack.Source = null;
            isDirty = true;
        }


        //复位windows大小
        private void OnWindowSizeChanged(object sender, RoutedEventArgs e)
        {
            // The background canvas takes the configured window size, and the background is
            // redrawn against the new dimensions.
            cvBack.Width = (double)sptWindowWidth.Value;
            cvBack.Height = (double)sptWindowHeight.Value;
            RenderBackground();
        }


        //窗口是否全屏幕效果
        private void OnFullScreenChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Full screen locks the window spinners and fills them with origin 0,0 and the primary
            // monitor size in pixels from Windows Forms. Turning it off only unlocks them, so the
            // monitor-sized values remain.
            if (chkFullScreen.IsChecked.Value == true)
            {
                sptWindowLeft.IsEnabled = false;
                sptWindowTop.IsEnabled = false;
                sptWindowWidth.IsEnabled = false;
                sptWindowHeight.IsEnabled = false;

                sptWindowLeft.EditValue = 0;
                sptWindowTop.EditValue = 0;
                sptWindowWidth.EditValue = SystemInformation.PrimaryMonitorSize.Width;
                sptWindowHeight.EditValue = SystemInformation.PrimaryMonitorSize.Height;
            }
            else
            {
                sptWindowLeft.IsEnabled = true;
                sptWindowTop.IsEnabled = true;
                sptWindowWidth.IsEnabled = true;
                sptWindowHeight.IsEnabled = true;
            }
            if (isBusy) return;
            isDirty = true;
        }


        //背影颜色选择switch进行了改变
        private void OnBackColorChanged(object sender, RoutedEventArgs e)
        {
            // A new solid brush is built from the colour picker's current colour each time.
            cvBack.Background = new SolidColorBrush(BackColor.Color);
            if (isBusy) return;
            isDirty = true;
        }


        private void OnTimeEnabledChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The timer is started before the label is shown, and turning the option off hides the
            // label and stops the timer, so OnClockTick only updates while the clock is enabled.
            if (chkTimeEnabled.IsChecked.Value == true)
            {
                clockTimer.Start();
                lblTime.Visibility = Visibility.Visible;
            }
            else
            {
                lblTime.Visibility = Visibility.Hidden;
                clockTimer.Stop();
            }
            if (isBusy) return;
            isDirty = true;
        }


        //颜色选择switch进行了改变
        private void OnTimeColorChanged(object sender, RoutedEventArgs e)
        {
            lblTime.Foreground = new SolidColorBrush(TimeColor.Color);
            if (isBusy) return;
            isDirty = true;
        }


        //时间文本框字体选择发生改变
        private void OnTimeFontNameChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // When nothing is selected, the font is left as it is. The selected item's text is
            // used as the font family name.
            if (cmbTimeFontName.SelectedIndex < 0) return;
            lblTime.FontFamily = new FontFamily(cmbTimeFontName.SelectedItem.ToString());
            if (isBusy) return;
            isDirty = true;
        }



        //时间文本框字体大小发生改变
        private void OnTimeFontSizeChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The size combo's text must parse as a number in the current culture before it
            // becomes the font size.
            lblTime.FontSize = Double.Parse(cmbTimeFontSize.Text);
            if (isBusy) return;
            isDirty = true;
        }


        //加粗发生改变
        private void chkTimeFontBold_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkTimeFontBold.IsChecked.Value == true)
            {
                lblTime.FontWeight = FontWeights.Bold;
            }
            else
            {
                lblTime.FontWeight = FontWeights.Normal;
            }
            if (isBusy) return;
            isDirty = true;
        }


        //斜体发生改变
        private void OnTimeFontItalicChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (chkTimeFontItalic.IsChecked.Value == true)
            {
                lblTime.FontStyle = FontStyles.Italic;
            }
            else
            {
                lblTime.FontStyle = FontStyles.Normal;
            }
            if (isBusy) return;
            isDirty = true;
        }


        private void cmbTimeCompositeFormat_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Only numbers of 1 or more pass. For example, "2" is accepted, while "0.5" and "abc"
            // are rejected with the same message.
            string s = e.Value.ToString();
            try
            {
                double obj = Double.Parse(s);
                if (obj < 1)
                {
                    e.IsValid = false;
                    e.ErrorContent = "请输入有效数字,利于时刷新时间";
                }
            }
            catch
            {
                e.IsValid = false;
                e.ErrorContent = "请输入有效数字,利于时刷新时间";
            }
        }


        //时间显示重新设置
        private void ApplyTimeLayout(object sender, RoutedEventArgs e)
        {
            // The clock label is positioned and rotated from the spinners, and nothing here marks
            // the settings dirty.
            Canvas.SetLeft(lblTime, (double)sptTimeLeft.Value);
            Canvas.SetTop(lblTime, (double)sptTimeTop.Value);
            lblTime.RenderTransform = new RotateTransform((double)sptTimeAngle.Value);
        }


        //时间显示
        private void OnClockTick(object sender, EventArgs e)
        {
            // The label shows the current time in the custom format typed into cmbTimeFormat. For
            // example, "HH:mm:ss" at 14:05:09 shows "14:05:09".
            if (clockTimer == null) return;
            lblTime.Text = DateTime.Now.ToString(cmbTimeFormat.Text);
        }


        //选择光照边图片
        private void BrowsePhotoFrame(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog objDialog = new Microsoft.Win32.OpenFileDialog();
            objDialog.Title = "选择光圈图片";
            objDialog.DefaultExt = ".jpg";
            objDialog.Filter = "Images files (*.jpg, *.jpeg,*.gif, *.png)|*.jpg;*.jpeg;*.gif;*.png";
            if (objDialog.ShowDialog() == false) return;

            // The picture is shown at once. Whether it is visible still depends on the frame
            // toggle.
            framePicture = new BitmapImage(new Uri(objDialog.FileName));
            imgPhotoFrame.Source = framePicture;

            // The frame's mask is reapplied only when a mask picture has already been loaded.
            ApplyPhotoFrameMask();
            isDirty = true;
        }

        //用拍照形状图片对光照边进行形状设置
        private void ApplyPhotoFrameMask()
        {
            // Unlike ApplyWebcamMask, the picture is not flipped here, because the frame element
            // has no flip transform.
            if (photoMaskPicture == null) return;
            var imgbrush = new ImageBrush(photoMaskPicture);
            imgbrush.Stretch = Stretch.Fill;
            imgPhotoFrame.OpacityMask = imgbrush;
        }


        //清除已经选择的光照边主题图片
        private void ClearPhotoFrame(object sender, RoutedEventArgs e)
        {
            // Both the field and the image source are cleared. The frame's OpacityMask is left as
            // it is.
            framePicture = null;
            imgPhotoFrame.Source = null;
            isDirty = true;
        }


        //使用光照边边框装饰
        private void OnPhotoFrameEnabledChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only visibility changes here. When enabling with masks on, the frame also gets the
            // current mask shape.
            if (chkFrameEnabled.IsChecked == true)
            {
                imgPhotoFrame.Visibility = Visibility.Visible;
                if (chkPhotoMaskEnabled.IsChecked.Value == true)
                {
                    ApplyPhotoFrameMask();
                }
            }
            else
            {
                imgPhotoFrame.Visibility = Visibility.Hidden;
            }
            if (isBusy) return;
            isDirty = true;
        }


        //光照边主题图片界面透明度
        private void ApplyPhotoFrameOpacity(object sender, RoutedEventArgs e)
        {
            // Same percentage rule as the webcam: a spinner value of 40 gives an opacity of 0.6.
            imgPhotoFrame.Opacity = 1 - (double)sptFrameOpacity.Value / 100d;
        }


        //对摄像机控件摄像头OpacityMask去除
        private void ClearWebcamMask(object sender, RoutedEventArgs e)
        {
            // The mask picture and the webcam mask are dropped. The frame's OpacityMask is not
            // touched here.
            photoMaskPicture = null;
            webcam.OpacityMask = null;
            isDirty = true;
        }


        //视频播放进行了改变
        private void OnVideoEnabledChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Enabling shows the player and resumes playback only if a video is already loaded.
            // Disabling stops and closes the media before hiding the player.
            if (chkVideoEnabled.IsChecked.Value == true)
            {
                videoPlayer.Visibility = Visibility.Visible;
                if (videoPlayer.Source != null)
                {
                    videoPlayer.Play();
                }
            }
            else
            {
                if (videoPlayer != null)
                {
                    videoPlayer.Stop();
                    videoPlayer.Close();
                }
                videoPlayer.Visibility = Visibility.Hidden;
            }
            if (isBusy) return;
            isDirty = true;
        }


        //选择视频
        private void BrowseVideo(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog objDialog = new Microsoft.Win32.OpenFileDialog();
            objDialog.Title = "选择视频文件";
            objDialog.DefaultExt = ".wmv";
            objDialog.Filter = "Video files (*.avi,*.mpg,*.wmv,*.mpeg,*.3gp,*.rmvb,*.mp4)|*.avi;*.mpg;*.wmv;*.mpeg;*.3gp;*.rmvb;*.mp4";

            if (objDialog.ShowDialog() == false) return;
            // The chosen path is stored in videoFile, and playback starts and the player appears
            // immediately, whatever chkVideoEnabled says.
            videoFile = objDialog.FileName;
            videoPlayer.Source = new Uri(videoFile);
            videoPlayer.Play();
            videoPlayer.Visibility = Visibility.Visible;
            isDirty = true;
        }


        private void ClearVideo(object sender, RoutedEventArgs e)
        {
            // An empty string marks "no video". The player is stopped, closed and has its Source
            // removed, so nothing can resume until a new file is chosen.
            videoFile = "";
            if (videoPlayer != null)
            {
                videoPlayer.Stop();
                videoPlayer.Close();
                videoPlayer.Source = null;
            }
            videoPlayer.Visibility = Visibility.Hidden;
            isDirty = true;
        }


        //设置视频
        private void ApplyVideoLayout(object sender, RoutedEventArgs e)
        {
            // The video's position, size, opacity percentage and rotation are copied from the
            // spinners. No flip is applied.
            Canvas.SetLeft(videoPlayer, (double)sptVideoLeft.Value);
            Canvas.SetTop(videoPlayer, (double)sptVideoTop.Value);
            videoPlayer.Width = (double)sptVideoWidth.Value;
            videoPlayer.Height = (double)sptVideoHeight.Value;
            videoPlayer.Opacity = 1 - (double)sptVideoOpacity.Value / 100d;
            videoPlayer.RenderTransform = new RotateTransform((double)sptVideoAngle.Value);
        }



        //对视频控件进行OpacityMask设置
        private void ApplyVideoMask()
        {
            // The mask is used unflipped, because the video player only rotates.
            if (videoMaskPicture == null) return;
            var imgbrush = new ImageBrush(videoMaskPicture);
            imgbrush.Stretch = Stretch.Fill;
            videoPlayer.OpacityMask = imgbrush;
        }


        //视频从头播放
        private void RewindVideo(object sender, RoutedEventArgs e)
        {
            // Only the position resets to the start. Play is not called, so a paused video stays
            // paused.
            videoPlayer.Position = new TimeSpan(0, 0, 0);
        }


        //视频形状启动和去除设置
        private void OnVideoMaskEnabledChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Disabling removes the brush but keeps videoMaskPicture, so enabling again restores
            // the same shape.
            if (chkVideoMaskEnabled.IsChecked.Value == true)
            {
                ApplyVideoMask();
            }
            else
            {
                videoPlayer.OpacityMask = null;
            }
            if (isBusy) return;
            isDirty = true;
        }


        //选择视频形状图片
        private void BrowseVideoMask(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog objDialog = new Microsoft.Win32.OpenFileDialog();
            objDialog.Title = "选择拍照形状图片";
            objDialog.DefaultExt = ".jpg";
            objDialog.Filter = "Images files (*.jpg, *.jpeg,*.gif, *.png)|*.jpg;*.jpeg;*.gif;*.png";
            if (objDialog.ShowDialog() == false) return;

            // The mask goes on immediately after loading, even if chkVideoMaskEnabled is off.
            videoMaskPicture = new BitmapImage(new Uri(objDialog.FileName));
            ApplyVideoMask();
            isDirty = true;
        }


        //清除已经选择的视频形状图片
        private void ClearVideoMask(object sender, RoutedEventArgs e)
        {
            // Both the stored picture and the applied brush are cleared.
            videoMaskPicture = null;
            videoPlayer.OpacityMask = null;
            isDirty = true;
        }



        private void OnCaptureButtonStyleChanged(object sender, RoutedEventArgs e)
        {
            // The combo's index is mapped to a style. With no selection the index is -1, which
            // gives a null style.
            imgCaptureButton.Style = DoParseButtonStyle(cmbAnimationCaptureButton.SelectedIndex);
            if (isBusy) return;
            isDirty = true;
        }


        /// <summary>
        /// Indexes 0 to 6 map to fixed resource keys in the same order as the animation combo
        /// items. Any other index returns null, and assigning a null Style sends the element back
        /// to its default look. FindResource throws if a key is missing.
        /// </summary>
        public Style DoParseButtonStyle(int intStyleIndex)
        {
            Style objNewStyle = null;
            switch (intStyleIndex)
            {
                case 0:
                    objNewStyle = (Style)FindResource("Button_Robot_Action");
                    break;
                case 1:
                    objNewStyle = (Style)FindResource("Button_Lamp_Action");
                    break;
                case 2:
                    objNewStyle = (Style)FindResource("Button_Matrix_Action");
                    break;
                case 3:
                    objNewStyle = (Style)FindResource("Button_Radar_Action");
                    break;
                case 4:
                    objNewStyle = (Style)FindResource("Button_Mirror_Action");
                    break;
                case 5:
                    objNewStyle = (Style)FindResource("Button_Double_Action");
                    break;
                case 6:
                    objNewStyle = (Style)FindResource("Button_Boom_Action");
                    break;
            }
            return objNewStyle;
        }



        //使用拍照按钮
        private void OnCaptureButtonEnabledChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Only visibility changes. Style, picture and position stay as they are.
            if (chkCaptureButton.IsChecked.Value == true)
            {
                imgCaptureButton.Visibility = Visibility.Visible;
            }
            else
            {
                imgCaptureButton.Visibility = Visibility.Hidden;
            }
            if (isBusy) return;
            isDirty = true;
        }


        //设置拍照按钮
        private void ApplyCaptureButtonLayout(object sender, RoutedEventArgs e)
        {
            // The capture button is positioned and its transparency percentage applied. It is not
            // resized or rotated here.
            Canvas.SetLeft(imgCaptureButton, (double)sptCaptureButtonLeft.Value);
            Canvas.SetTop(imgCaptureButton, (double)sptCaptureButtonTop.Value);
            imgCaptureButton.Opacity = 1 - (double)sptCaptureButtonOpacity.Value / 100d;
        }



        //选择静态拍照按钮
        private void BrowseCaptureButton(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog objDialog = new Microsoft.Win32.OpenFileDialog();
            objDialog.Title = "选择图片";
            objDialog.DefaultExt = ".jpg";
            objDialog.Filter = "Images files (*.jpg, *.jpeg,*.gif, *.png)|*.jpg;*.jpeg;*.gif;*.png";
            if (objDialog.ShowDialog() == false) return;

            // The button is sized to the bitmap's pixel dimensions, so a 120x80 picture gives a
            // 120x80 button.
            captureButtonPicture = new BitmapImage(new Uri(objDialog.FileName));
            imgCaptureButton.Source = captureButtonPicture;
            imgCaptureButton.Width = captureButtonPicture.PixelWidth;
            imgCaptureButton.Height = captureButtonPicture.PixelHeight;
            isDirty = true;
        }


        //清除已经选择的静态拍照按钮
        private void ClearCaptureButton(object sender, RoutedEventArgs e)
        {
            // The source is cleared, but the Width and Height from the last picture stay in place.
            captureButtonPicture = null;
            imgCaptureButton.Source = null;
            isDirty = true;
        }



        //设置重拍按钮
        private void ApplyRecaptureButtonLayout(object sender, RoutedEventArgs e)
        {
            // Same placement and transparency rule as the capture button, driven by the recapture
            // spinners.
            Canvas.SetLeft(imgRecaptureButton, (double)sptRecaptureButtonLeft.Value);
            Canvas.SetTop(imgRecaptureButton, (double)sptRecaptureButtonTop.Value);
            imgRecaptureButton.Opacity = 1 - (double)sptRecaptureButtonOpacity.Value / 100d;
        }



        private void OnRecaptureButtonStyleChanged(object sender, RoutedEventArgs e)
        {
            // Shares the same index-to-style mapping as the capture button, so both combos must
            // list the animations in the same order.
            imgRecaptureButton.Style = DoParseButtonStyle(cmbAnimationRecaptureButton.SelectedIndex);
            if (isBusy) return;
            isDirty = true;
        }


    }
}
