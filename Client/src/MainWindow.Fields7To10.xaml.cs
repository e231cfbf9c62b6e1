/*
 * Keeps the on-canvas preview of fields 7 to 10 in step with their settings panel, and tracks
 * unsaved edits. For each field, two toggle handlers set the Visibility of the field box
 * (txtFieldN) and its caption (tbHeaderN) from two checkboxes. ApplyFieldNStyle copies size,
 * position, border, opacity and font settings from spin editors, color editors and combo boxes
 * onto those two elements. Most handlers end by setting the shared isDirty flag, but only while
 * isBusy is false, so changes made while isBusy is set are not counted as edits. When the window
 * closes, ConfirmSaveChanges decides whether to cancel the close or to call ResetProject.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Data.SQLite;
using System.Windows.Media;
using System.Windows.Forms;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Bars;
using WebcamCap;
using Client.Properties;
using System.Windows.Threading;
using System.Windows.Documents;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Docking;
using DevExpress.Data;


namespace Client
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Visibility rule for field 7: the caption shows only when both chkField7 and chkHeader7
        /// are checked. For example, field on and header off gives a Visible box and a Collapsed
        /// caption, while field off collapses both whatever the header checkbox says. IsChecked is
        /// a nullable bool, so reading .Value requires the checkbox to hold true or false; a null
        /// (indeterminate) state throws InvalidOperationException.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnField7Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkField7.IsChecked.Value)
            {
                this.txtField7.Visibility = Visibility.Visible;

                if (this.chkHeader7.IsChecked.Value)
                {
                    this.tbHeader7.Visibility = Visibility.Visible;
                }
                else
                {

                    this.tbHeader7.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                // Collapsing the caption together with the box keeps a hidden field from leaving
                // its header drawn on the canvas.
                this.txtField7.Visibility = Visibility.Collapsed;
                this.tbHeader7.Visibility = Visibility.Collapsed;
            }
            // This counts as an unsaved edit only when isBusy is false, so visibility changes
            // applied while isBusy is set leave isDirty as it was; the same guard recurs in every
            // marking handler below.
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Sets only the caption's visibility from chkHeader7 and does not read chkField7 or touch
        /// txtField7.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHeader7Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkHeader7.IsChecked.Value)
            {
                this.tbHeader7.Visibility = Visibility.Visible;
            }
            else
            {

                this.tbHeader7.Visibility = Visibility.Collapsed;
            }
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Pushes every field-7 setting onto the preview in one pass, so the preview reflects the
        /// whole panel rather than one changed value. Steps run in order, and each Double.Parse
        /// throws FormatException on text that is not a number. A bad font size therefore leaves
        /// the earlier properties applied and the later ones, including the caption text,
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyField7Style(object o, System.Windows.RoutedEventArgs s) {
            // The spinner value is cast to int, truncating toward zero: a width of 120.9 becomes
            // 120, while the Canvas positions below keep their fraction.
            this.txtField7.Width = (int)this.sptFieldWidth7.Value;
            this.txtField7.Height = (int)this.sptFieldHeight7.Value;
            Canvas.SetLeft(this.txtField7, (double)this.sptFieldLeft7.Value);
            Canvas.SetTop(this.txtField7, (double)this.sptFieldTop7.Value);

            // Border color, thickness and corner radius are stored as window resources under keys
            // ending in the field number, so anything resolving these keys as dynamic resources
            // updates without txtField7 being touched. A Thickness or CornerRadius built from one
            // number applies it to all four sides or corners.
            this.Resources["fieldBorderColor7"] = this.FieldBorderColor7.Color;
            this.Resources["fieldBorderThickness7"] = new Thickness((double)this.sptFieldBorderThickness7.Value);
            this.Resources["fieldBorderCornerRadius7"] = new CornerRadius((double)this.sptFieldCornerRadius7.Value);

            // The spinner holds a transparency percentage that is turned into WPF opacity: 0 gives
            // 1.0 (solid), 25 gives 0.75, and 100 gives 0 (invisible).
            this.txtField7.Opacity = 1 - ((double)this.sptFieldOpacity7.Value / 100);

            this.txtField7.Foreground = new SolidColorBrush(FieldForeColor7.Color);
            // The font name comes straight from the combo text; WPF accepts an unknown family name
            // here and falls back to another font when rendering.
            this.txtField7.FontFamily = new FontFamily(cmbFieldFontName7.Text);
            this.txtField7.FontSize = Double.Parse(cmbFieldFontSize7.Text);
            // The bold and italic checkboxes map only to Bold/Normal and Italic/Normal; no other
            // weights or styles are produced.
            this.txtField7.FontWeight = this.chkFieldFontBold7.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.txtField7.FontStyle = this.chkFieldFontItalic7.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;

            // The caption gets position, color, font and text, but no width, height, border or
            // opacity, unlike the field box.
            Canvas.SetLeft(this.tbHeader7, (double)this.sptHeaderLeft7.Value);
            Canvas.SetTop(this.tbHeader7, (double)this.sptHeaderTop7.Value);

            this.tbHeader7.Foreground = new SolidColorBrush(HeaderColor7.Color);
            this.tbHeader7.FontFamily = new FontFamily(cmbHeaderFontName7.Text);
            this.tbHeader7.FontSize = Double.Parse(cmbHeaderFontSize7.Text);
            this.tbHeader7.FontWeight = this.chkHeaderFontBold7.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.tbHeader7.FontStyle = this.chkHeaderFontItalic7.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;
            // The caption text is copied last, from the txtHeader7 editor, so a parse failure
            // above leaves the old caption in place.
            this.tbHeader7.Text = txtHeader7.Text;
        }

        /// <summary>
        /// Same visibility rule as field 7, applied to the field-8 controls: the caption is visible
        /// only when both chkField8 and chkHeader8 are checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnField8Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkField8.IsChecked.Value)
            {
                this.txtField8.Visibility = Visibility.Visible;

                if (this.chkHeader8.IsChecked.Value)
                {
                    this.tbHeader8.Visibility = Visibility.Visible;
                }
                else
                {

                    this.tbHeader8.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                this.txtField8.Visibility = Visibility.Collapsed;
                this.tbHeader8.Visibility = Visibility.Collapsed;
            }
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Caption-only toggle for field 8; it sets tbHeader8 from chkHeader8 alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHeader8Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkHeader8.IsChecked.Value)
            {
                this.tbHeader8.Visibility = Visibility.Visible;
            }
            else
            {

                this.tbHeader8.Visibility = Visibility.Collapsed;
            }
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Field-8 counterpart of ApplyField7Style, with the same order of steps and the same
        /// FormatException behavior on non-numeric font sizes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyField8Style(object o, System.Windows.RoutedEventArgs s) {
            this.txtField8.Width = (int)this.sptFieldWidth8.Value;
            this.txtField8.Height = (int)this.sptFieldHeight8.Value;
            Canvas.SetLeft(this.txtField8, (double)this.sptFieldLeft8.Value);
            Canvas.SetTop(this.txtField8, (double)this.sptFieldTop8.Value);

            // The Resources dictionary belongs to the whole window, so these keys end in 8 to stay
            // distinct from the keys of fields 7, 9 and 10.
            this.Resources["fieldBorderColor8"] = this.FieldBorderColor8.Color;
            this.Resources["fieldBorderThickness8"] = new Thickness((double)this.sptFieldBorderThickness8.Value);
            this.Resources["fieldBorderCornerRadius8"] = new CornerRadius((double)this.sptFieldCornerRadius8.Value);

            // For example, a transparency of 40 gives an opacity of 0.6.
            this.txtField8.Opacity = 1 - ((double)this.sptFieldOpacity8.Value / 100);

            this.txtField8.Foreground = new SolidColorBrush(FieldForeColor8.Color);
            this.txtField8.FontFamily = new FontFamily(cmbFieldFontName8.Text);
            this.txtField8.FontSize = Double.Parse(cmbFieldFontSize8.Text);
            this.txtField8.FontWeight = this.chkFieldFontBold8.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.txtField8.FontStyle = this.chkFieldFontItalic8.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;

            Canvas.SetLeft(this.tbHeader8, (double)this.sptHeaderLeft8.Value);
            Canvas.SetTop(this.tbHeader8, (double)this.sptHeaderTop8.Value);

            this.tbHeader8.Foreground = new SolidColorBrush(HeaderColor8.Color);
            this.tbHeader8.FontFamily = new FontFamily(cmbHeaderFontName8.Text);
            this.tbHeader8.FontSize = Double.Parse(cmbHeaderFontSize8.Text);
            this.tbHeader8.FontWeight = this.chkHeaderFontBold8.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.tbHeader8.FontStyle = this.chkHeaderFontItalic8.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;
            this.tbHeader8.Text = txtHeader8.Text;
        }


        /// <summary>
        /// Visibility rule for field 9: field off collapses both elements, and field on shows the
        /// box plus the caption only if chkHeader9 is checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnField9Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkField9.IsChecked.Value)
            {
                this.txtField9.Visibility = Visibility.Visible;

                if (this.chkHeader9.IsChecked.Value)
                {
                    this.tbHeader9.Visibility = Visibility.Visible;
                }
                else
                {

                    this.tbHeader9.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                this.txtField9.Visibility = Visibility.Collapsed;
                this.tbHeader9.Visibility = Visibility.Collapsed;
            }
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Caption-only toggle for field 9; it ignores chkField9.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHeader9Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkHeader9.IsChecked.Value)
            {
                this.tbHeader9.Visibility = Visibility.Visible;
            }
            else
            {

                this.tbHeader9.Visibility = Visibility.Collapsed;
            }
            if (isBusy == false)
                isDirty = true;
        }


        /// <summary>
        /// Field-9 counterpart of ApplyField7Style; every control read here and every resource key
        /// written carries the 9 suffix.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyField9Style(object o, System.Windows.RoutedEventArgs s) {
            this.txtField9.Width = (int)this.sptFieldWidth9.Value;
            this.txtField9.Height = (int)this.sptFieldHeight9.Value;
            Canvas.SetLeft(this.txtField9, (double)this.sptFieldLeft9.Value);
            Canvas.SetTop(this.txtField9, (double)this.sptFieldTop9.Value);

            this.Resources["fieldBorderColor9"] = this.FieldBorderColor9.Color;
            this.Resources["fieldBorderThickness9"] = new Thickness((double)this.sptFieldBorderThickness9.Value);
            this.Resources["fieldBorderCornerRadius9"] = new CornerRadius((double)this.sptFieldCornerRadius9.Value);

            // For example, a transparency of 10 gives an opacity of 0.9.
            this.txtField9.Opacity = 1 - ((double)this.sptFieldOpacity9.Value / 100);

            this.txtField9.Foreground = new SolidColorBrush(FieldForeColor9.Color);
            this.txtField9.FontFamily = new FontFamily(cmbFieldFontName9.Text);
            this.txtField9.FontSize = Double.Parse(cmbFieldFontSize9.Text);
            this.txtField9.FontWeight = this.chkFieldFontBold9.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.txtField9.FontStyle = this.chkFieldFontItalic9.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;

            Canvas.SetLeft(this.tbHeader9, (double)this.sptHeaderLeft9.Value);
            Canvas.SetTop(this.tbHeader9, (double)this.sptHeaderTop9.Value);

            this.tbHeader9.Foreground = new SolidColorBrush(HeaderColor9.Color);
            this.tbHeader9.FontFamily = new FontFamily(cmbHeaderFontName9.Text);
            this.tbHeader9.FontSize = Double.Parse(cmbHeaderFontSize9.Text);
            this.tbHeader9.FontWeight = this.chkHeaderFontBold9.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.tbHeader9.FontStyle = this.chkHeaderFontItalic9.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;
            this.tbHeader9.Text = txtHeader9.Text;
        }


        /// <summary>
        /// Visibility rule for field 10, identical to the other fields: the caption needs both
        /// chkField10 and chkHeader10 checked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnField10Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkField10.IsChecked.Value)
            {
                this.txtField10.Visibility = Visibility.Visible;

                if (this.chkHeader10.IsChecked.Value)
                {
                    this.tbHeader10.Visibility = Visibility.Visible;
                }
                else
                {

                    this.tbHeader10.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                this.txtField10.Visibility = Visibility.Collapsed;
                this.tbHeader10.Visibility = Visibility.Collapsed;
            }
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Caption-only toggle for field 10; it sets tbHeader10 from chkHeader10 alone.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHeader10Toggled(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (this.chkHeader10.IsChecked.Value)
            {
                this.tbHeader10.Visibility = Visibility.Visible;
            }
            else
            {

                this.tbHeader10.Visibility = Visibility.Collapsed;
            }
            if (isBusy == false)
                isDirty = true;
        }


        /// <summary>
        /// Field-10 counterpart of ApplyField7Style; the width and height are truncated to whole
        /// numbers, and the positions are not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplyField10Style(object o, System.Windows.RoutedEventArgs s) {
            this.txtField10.Width = (int)this.sptFieldWidth10.Value;
            this.txtField10.Height = (int)this.sptFieldHeight10.Value;
            Canvas.SetLeft(this.txtField10, (double)this.sptFieldLeft10.Value);
            Canvas.SetTop(this.txtField10, (double)this.sptFieldTop10.Value);

            this.Resources["fieldBorderColor10"] = this.FieldBorderColor10.Color;
            this.Resources["fieldBorderThickness10"] = new Thickness((double)this.sptFieldBorderThickness10.Value);
            this.Resources["fieldBorderCornerRadius10"] = new CornerRadius((double)this.sptFieldCornerRadius10.Value);

            // For example, a transparency of 100 gives an opacity of 0, so the box is fully
            // transparent but still Visible.
            this.txtField10.Opacity = 1 - ((double)this.sptFieldOpacity10.Value / 100);

            this.txtField10.Foreground = new SolidColorBrush(FieldForeColor10.Color);
            this.txtField10.FontFamily = new FontFamily(cmbFieldFontName10.Text);
            this.txtField10.FontSize = Double.Parse(cmbFieldFontSize10.Text);
            this.txtField10.FontWeight = this.chkFieldFontBold10.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.txtField10.FontStyle = this.chkFieldFontItalic10.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;

            Canvas.SetLeft(this.tbHeader10, (double)this.sptHeaderLeft10.Value);
            Canvas.SetTop(this.tbHeader10, (double)this.sptHeaderTop10.Value);

            this.tbHeader10.Foreground = new SolidColorBrush(HeaderColor10.Color);
            this.tbHeader10.FontFamily = new FontFamily(cmbHeaderFontName10.Text);
            this.tbHeader10.FontSize = Double.Parse(cmbHeaderFontSize10.Text);
            this.tbHeader10.FontWeight = this.chkHeaderFontBold10.IsChecked.Value ? FontWeights.Bold : FontWeights.Normal;
            this.tbHeader10.FontStyle = this.chkHeaderFontItalic10.IsChecked.Value ? FontStyles.Italic : FontStyles.Normal;
            this.tbHeader10.Text = txtHeader10.Text;
        }


        /// <summary>
        /// Blocks the caller for about the given time while keeping the window responsive. Each
        /// loop pass synchronously invokes an empty callback at Background priority; on the UI
        /// thread this returns only after the dispatcher has worked through queued items of higher
        /// priority, such as input and rendering.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void WaitMilliseconds(long milliseconds) {
            DateTime deadline; 
            deadline = DateTime.Now.AddMilliseconds(milliseconds);
            // DateTime.Now is re-read on every pass, so the wait ends at the first check at or
            // after the deadline, and a zero or negative value returns at once.
            while (DateTime.Now < deadline) this.Dispatcher.Invoke((System.Windows.Threading.DispatcherPriority.Background),
                    new DispatcherOperationCallback(delegate { return null; }), null);
        }


        /// <summary>
        /// Property changes count as edits only while the groupProperity panel is visible and
        /// isBusy is false; with the panel collapsed or hidden, they are ignored.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MarkDirtyOnPropertyChanged(object o, System.Windows.RoutedEventArgs s) {
            if (this.groupProperity.Visibility == Visibility.Visible && isBusy == false) 
                isDirty = true;
        }

        /// <summary>
        /// This and the marking handlers after it share one body and differ only in the event
        /// signature they accept, RoutedEventArgs or EditValueChangedEventArgs, so each can be
        /// wired to a different kind of event. All of them ignore the sender and the arguments.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MarkDirtyOnEdit(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (isBusy == false)
                isDirty = true;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MarkDirtyOnClick(object o, System.Windows.RoutedEventArgs s) {
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Handles a routed event with the same isBusy guard; it marks the project dirty whenever
        /// the event fires outside busy periods.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MarkDirtyOnLoad(object o, System.Windows.RoutedEventArgs s) {
            if (isBusy == false)
                isDirty = true;
        }


        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MarkDirtyOnValueEdit(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Color editor changes follow the same rule as other value edits.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MarkDirtyOnColorEdit(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (isBusy == false)
                isDirty = true;
        }

        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void MarkDirtyOnFieldEdit(object o, DevExpress.Xpf.Editors.EditValueChangedEventArgs s) {
            if (isBusy == false)
                isDirty = true;
        }

        /// <summary>
        /// Closing handler: the result of ConfirmSaveChanges decides whether the window may close.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ConfirmClose(object o, System.ComponentModel.CancelEventArgs s) {
            // Only a Cancel answer stops the close. Setting Cancel on the event args keeps the
            // window open, and the early return skips ResetProject so the current project stays
            // loaded.
            if (ConfirmSaveChanges() == MessageBoxResult.Cancel)
            {
                s.Cancel = true;
                return;
            }
            // Any other answer, such as Yes or No, lets the close go ahead after ResetProject has
            // run.
            ResetProject();
        }

        /// <summary>
        /// Opens the samples window modelessly: Show returns at once, and the main window stays
        /// usable. Setting Owner keeps the samples window above this one, minimizes it along with
        /// this one and closes it when this window closes. A new instance is created on every
        /// click, so repeated clicks open several windows.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnShowSamplesClick(object o, DevExpress.Xpf.Bars.ItemClickEventArgs s) {
            frmSamples f = new frmSamples();
            f.Owner = this;
            f.Show();
        }
    }
}
