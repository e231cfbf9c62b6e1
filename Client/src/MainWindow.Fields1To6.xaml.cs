/*
 * Drives six numbered overlay elements on the window. Each is a field control (txtFieldN) placed
 * on a Canvas, with an optional caption (tbHeaderN). For each index N there are three handlers:
 * one reacts to the field checkbox, one reacts to the header checkbox, and one copies every style
 * editor for that index onto the two elements. The toggle handlers set the window's isDirty flag
 * unless isBusy is set, so changes made while that flag is raised are not counted as edits. The
 * style handlers never touch visibility or isDirty, and the toggles never touch style, so changing
 * one index means keeping its three handlers and its numbered resource keys in step.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Controls;
using WebcamCap;
using DevExpress.Xpf.Core;
using System.Data.SQLite;
using DevExpress.Xpf.Editors;
using System.Windows.Media;
using DevExpress.Data.Filtering;
using System.Windows.Controls.Primitives;

namespace Client
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// The field checkbox gates both elements. The caption shows only when chkField1 and
        /// chkHeader1 are both checked, so unchecking the field hides its caption too. Checking the
        /// field again restores the caption according to chkHeader1. Hidden is used rather than
        /// Collapsed, so each element keeps its layout slot.
        /// </summary>
        private void ToggleField1Visibility(object sender, EditValueChangedEventArgs e)
        {
            // IsChecked is a nullable bool, and .Value needs it to hold true or false; an
            // indeterminate (null) state would make this line throw InvalidOperationException.
            if (chkField1.IsChecked.Value)
            {
                txtField1.Visibility = Visibility.Visible;
                if (chkHeader1.IsChecked.Value)
                {
                    tbHeader1.Visibility = Visibility.Visible;
                }
                else
                {
                    tbHeader1.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                txtField1.Visibility = Visibility.Hidden;
                tbHeader1.Visibility = Visibility.Hidden;
            }
            // Only changes made while isBusy is false mark the window dirty. When isBusy is true,
            // the visibility still changes but isDirty keeps whatever value it had.
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Unlike ToggleField1Visibility, this consults only chkHeader1. Checking the header while
        /// the field checkbox is off therefore shows the caption next to a hidden field, and the
        /// two handlers agree only while the field is checked.
        /// </summary>
        private void ToggleHeader1Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkHeader1.IsChecked.Value)
            {
                tbHeader1.Visibility = Visibility.Visible;
            }
            else
            {
                tbHeader1.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Pushes every field-1 style editor onto txtField1 and tbHeader1 in one pass, overwriting
        /// each property on every call. Width and height are cast to int, so a spin value of 120.7
        /// becomes 120, while Canvas positions keep the fraction as double. It sets neither
        /// visibility nor isDirty.
        /// </summary>
        private void ApplyField1Style(object sender, RoutedEventArgs e)
        {
            // Field
            txtField1.Width = (int)sptFieldWidth1.Value;
            txtField1.Height = (int)sptFieldHeight1.Value;
            Canvas.SetLeft(txtField1, (double)sptFieldLeft1.Value);
            Canvas.SetTop(txtField1, (double)sptFieldTop1.Value);
            // Border colour, thickness and corner radius go into the window's resource dictionary
            // under keys ending in 1 rather than onto txtField1 directly. The indexer replaces any
            // earlier entry, only elements that reference these keys dynamically see the change,
            // and each index has its own three keys.
            this.Resources["fieldBorderColor1"] = FieldBorderColor1.Color;
            // new Thickness(double) gives all four sides the same width, and new
            // CornerRadius(double) rounds all four corners by the same amount.
            this.Resources["fieldBorderThickness1"] = new Thickness((double)sptFieldBorderThickness1.Value);
            this.Resources["fieldBorderCornerRadius1"] = new CornerRadius((double)sptFieldCornerRadius1.Value);
            // The spin value is a transparency percentage inverted into WPF opacity: 0 gives 1.0
            // (opaque), 25 gives 0.75, and 100 gives 0.0 (invisible but still in place).
            txtField1.Opacity = 1 - ((double)sptFieldOpacity1.Value / 100);
            txtField1.Foreground = new SolidColorBrush(FieldForeColor1.Color);
            // Font
            txtField1.FontFamily = new FontFamily(this.cmbFieldFontName1.Text);
            // The size is read from the combo box text, so it must parse as a number under the
            // current culture: "12" gives 12.0. Empty or non-numeric text makes double.Parse throw
            // FormatException, and the properties after this line are then left unchanged for this
            // pass.
            txtField1.FontSize = double.Parse(cmbFieldFontSize1.Text);
            // Bold and italic are all or nothing. A checked box picks Bold or Italic, and an
            // unchecked box resets to Normal, so an earlier weight or style never carries over.
            txtField1.FontWeight = (chkFieldFontBold1.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            txtField1.FontStyle = (chkFieldFontItalic1.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // Header
            Canvas.SetLeft(tbHeader1, (double)sptHeaderLeft1.Value);
            // The header receives only position, colour, font and text; this method sets no size,
            // border or opacity on it.
            Canvas.SetTop(tbHeader1, (double)sptHeaderTop1.Value);
            tbHeader1.Foreground = new SolidColorBrush(HeaderColor1.Color);
            // Font
            tbHeader1.FontFamily = new FontFamily(this.cmbHeaderFontName1.Text);
            tbHeader1.FontSize = double.Parse(cmbHeaderFontSize1.Text);
            tbHeader1.FontWeight = (chkHeaderFontBold1.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            tbHeader1.FontStyle = (chkHeaderFontItalic1.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // The caption text is copied from txtHeader1 only here, so typing in txtHeader1
            // changes nothing on the canvas until this handler runs again.
            tbHeader1.Text = txtHeader1.Text;
        }

        /// <summary>
        /// Same gating as field 1: tbHeader2 is visible only when chkField2 and chkHeader2 are both
        /// checked, and unchecking chkField2 hides both elements.
        /// </summary>
        private void ToggleField2Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkField2.IsChecked.Value)
            {
                txtField2.Visibility = Visibility.Visible;
                if (chkHeader2.IsChecked.Value)
                {
                    tbHeader2.Visibility = Visibility.Visible;
                }
                else
                {
                    tbHeader2.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                txtField2.Visibility = Visibility.Hidden;
                tbHeader2.Visibility = Visibility.Hidden;
            }
            // isDirty is left untouched while isBusy is true.
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Follows chkHeader2 alone, independent of the state of chkField2.
        /// </summary>
        private void ToggleHeader2Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkHeader2.IsChecked.Value)
            {
                tbHeader2.Visibility = Visibility.Visible;
            }
            else
            {
                tbHeader2.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Applies field 2's editors. The resource keys ending in 2 keep its border separate from
        /// the other five fields, so copying this method for a new index means renaming every key
        /// as well.
        /// </summary>
        private void ApplyField2Style(object sender, RoutedEventArgs e)
        {
            // Field
            txtField2.Width = (int)sptFieldWidth2.Value;
            txtField2.Height = (int)sptFieldHeight2.Value;
            Canvas.SetLeft(txtField2, (double)sptFieldLeft2.Value);
            Canvas.SetTop(txtField2, (double)sptFieldTop2.Value);
            this.Resources["fieldBorderColor2"] = FieldBorderColor2.Color;
            this.Resources["fieldBorderThickness2"] = new Thickness((double)sptFieldBorderThickness2.Value);
            this.Resources["fieldBorderCornerRadius2"] = new CornerRadius((double)sptFieldCornerRadius2.Value);
            // For example, an opacity spin of 40 yields 1 - 0.4 = 0.6.
            txtField2.Opacity = 1 - ((double)sptFieldOpacity2.Value / 100);
            txtField2.Foreground = new SolidColorBrush(FieldForeColor2.Color);
            // Font
            txtField2.FontFamily = new FontFamily(this.cmbFieldFontName2.Text);
            // Throws FormatException if cmbFieldFontSize2 holds empty or non-numeric text, before
            // the weight, style and header lines run.
            txtField2.FontSize = double.Parse(cmbFieldFontSize2.Text);
            txtField2.FontWeight = (chkFieldFontBold2.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            txtField2.FontStyle = (chkFieldFontItalic2.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // Header
            Canvas.SetLeft(tbHeader2, (double)sptHeaderLeft2.Value);
            Canvas.SetTop(tbHeader2, (double)sptHeaderTop2.Value);
            tbHeader2.Foreground = new SolidColorBrush(HeaderColor2.Color);
            // Font
            tbHeader2.FontFamily = new FontFamily(this.cmbHeaderFontName2.Text);
            tbHeader2.FontSize = double.Parse(cmbHeaderFontSize2.Text);
            tbHeader2.FontWeight = (chkHeaderFontBold2.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            tbHeader2.FontStyle = (chkHeaderFontItalic2.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // The header text refreshes only when this handler runs.
            tbHeader2.Text = txtHeader2.Text;
        }

        /// <summary>
        /// Field 3 uses the same rule: txtField3 follows chkField3, and tbHeader3 shows only if
        /// both checkboxes are checked.
        /// </summary>
        private void ToggleField3Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkField3.IsChecked.Value)
            {
                txtField3.Visibility = Visibility.Visible;
                if (chkHeader3.IsChecked.Value)
                {
                    tbHeader3.Visibility = Visibility.Visible;
                }
                else
                {
                    tbHeader3.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                txtField3.Visibility = Visibility.Hidden;
                tbHeader3.Visibility = Visibility.Hidden;
            }
            // Marks the window dirty unless isBusy is set.
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Toggles tbHeader3 from chkHeader3 without looking at chkField3.
        /// </summary>
        private void ToggleHeader3Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkHeader3.IsChecked.Value)
            {
                tbHeader3.Visibility = Visibility.Visible;
            }
            else
            {
                tbHeader3.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Applies field 3's editors. Canvas.SetLeft and Canvas.SetTop take effect only while the
        /// element's parent is a Canvas, and they are absolute offsets from that canvas's top-left
        /// corner.
        /// </summary>
        private void ApplyField3Style(object sender, RoutedEventArgs e)
        {
            // Field
            txtField3.Width = (int)sptFieldWidth3.Value;
            txtField3.Height = (int)sptFieldHeight3.Value;
            Canvas.SetLeft(txtField3, (double)sptFieldLeft3.Value);
            Canvas.SetTop(txtField3, (double)sptFieldTop3.Value);
            this.Resources["fieldBorderColor3"] = FieldBorderColor3.Color;
            this.Resources["fieldBorderThickness3"] = new Thickness((double)sptFieldBorderThickness3.Value);
            // A corner radius of 0 gives square corners, and larger values round more, up to the
            // element's own size.
            this.Resources["fieldBorderCornerRadius3"] = new CornerRadius((double)sptFieldCornerRadius3.Value);
            txtField3.Opacity = 1 - ((double)sptFieldOpacity3.Value / 100);
            txtField3.Foreground = new SolidColorBrush(FieldForeColor3.Color);
            // Font
            txtField3.FontFamily = new FontFamily(this.cmbFieldFontName3.Text);
            txtField3.FontSize = double.Parse(cmbFieldFontSize3.Text);
            txtField3.FontWeight = (chkFieldFontBold3.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            txtField3.FontStyle = (chkFieldFontItalic3.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // Header
            Canvas.SetLeft(tbHeader3, (double)sptHeaderLeft3.Value);
            Canvas.SetTop(tbHeader3, (double)sptHeaderTop3.Value);
            tbHeader3.Foreground = new SolidColorBrush(HeaderColor3.Color);
            // Font
            tbHeader3.FontFamily = new FontFamily(this.cmbHeaderFontName3.Text);
            // The header font size is parsed the same way, so non-numeric text in
            // cmbHeaderFontSize3 throws here and leaves weight, style and text unchanged.
            tbHeader3.FontSize = double.Parse(cmbHeaderFontSize3.Text);
            tbHeader3.FontWeight = (chkHeaderFontBold3.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            tbHeader3.FontStyle = (chkHeaderFontItalic3.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            tbHeader3.Text = txtHeader3.Text;
        }

        /// <summary>
        /// Field 4: unchecking chkField4 hides txtField4 and tbHeader4 regardless of chkHeader4.
        /// </summary>
        private void ToggleField4Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkField4.IsChecked.Value)
            {
                txtField4.Visibility = Visibility.Visible;
                if (chkHeader4.IsChecked.Value)
                {
                    tbHeader4.Visibility = Visibility.Visible;
                }
                else
                {
                    tbHeader4.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                txtField4.Visibility = Visibility.Hidden;
                tbHeader4.Visibility = Visibility.Hidden;
            }
            // No dirty mark while isBusy is true.
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Shows or hides tbHeader4 from chkHeader4 only.
        /// </summary>
        private void ToggleHeader4Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkHeader4.IsChecked.Value)
            {
                tbHeader4.Visibility = Visibility.Visible;
            }
            else
            {
                tbHeader4.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Applies field 4's editors and the resource keys ending in 4, replacing all values set by
        /// the previous call.
        /// </summary>
        private void ApplyField4Style(object sender, RoutedEventArgs e)
        {
            // Field
            txtField4.Width = (int)sptFieldWidth4.Value;
            txtField4.Height = (int)sptFieldHeight4.Value;
            Canvas.SetLeft(txtField4, (double)sptFieldLeft4.Value);
            Canvas.SetTop(txtField4, (double)sptFieldTop4.Value);
            // The Color value is stored as is; any brush built from it is left to whatever reads
            // this key.
            this.Resources["fieldBorderColor4"] = FieldBorderColor4.Color;
            this.Resources["fieldBorderThickness4"] = new Thickness((double)sptFieldBorderThickness4.Value);
            this.Resources["fieldBorderCornerRadius4"] = new CornerRadius((double)sptFieldCornerRadius4.Value);
            // An opacity spin of 100 gives 0.0, so txtField4 stays Visible to the toggle logic but
            // cannot be seen.
            txtField4.Opacity = 1 - ((double)sptFieldOpacity4.Value / 100);
            txtField4.Foreground = new SolidColorBrush(FieldForeColor4.Color);
            // Font
            txtField4.FontFamily = new FontFamily(this.cmbFieldFontName4.Text);
            txtField4.FontSize = double.Parse(cmbFieldFontSize4.Text);
            txtField4.FontWeight = (chkFieldFontBold4.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            txtField4.FontStyle = (chkFieldFontItalic4.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // Header
            Canvas.SetLeft(tbHeader4, (double)sptHeaderLeft4.Value);
            Canvas.SetTop(tbHeader4, (double)sptHeaderTop4.Value);
            tbHeader4.Foreground = new SolidColorBrush(HeaderColor4.Color);
            // Font
            tbHeader4.FontFamily = new FontFamily(this.cmbHeaderFontName4.Text);
            // double.Parse on cmbHeaderFontSize4 throws on empty or non-numeric text.
            tbHeader4.FontSize = double.Parse(cmbHeaderFontSize4.Text);
            tbHeader4.FontWeight = (chkHeaderFontBold4.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            tbHeader4.FontStyle = (chkHeaderFontItalic4.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            tbHeader4.Text = txtHeader4.Text;
        }
        
        /// <summary>
        /// Field 5 follows the same two-checkbox rule for txtField5 and tbHeader5.
        /// </summary>
        private void ToggleField5Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkField5.IsChecked.Value)
            {
                txtField5.Visibility = Visibility.Visible;
                if (chkHeader5.IsChecked.Value)
                {
                    tbHeader5.Visibility = Visibility.Visible;
                }
                else
                {
                    tbHeader5.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                txtField5.Visibility = Visibility.Hidden;
                tbHeader5.Visibility = Visibility.Hidden;
            }
            // isDirty is set only while isBusy is false.
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Uses chkHeader5 alone, so the caption can be shown while txtField5 is hidden.
        /// </summary>
        private void ToggleHeader5Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkHeader5.IsChecked.Value)
            {
                tbHeader5.Visibility = Visibility.Visible;
            }
            else
            {
                tbHeader5.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Applies field 5's editors. Width and height are truncated to whole numbers, and
        /// position, border and opacity are taken as double.
        /// </summary>
        private void ApplyField5Style(object sender, RoutedEventArgs e)
        {
            // Field
            txtField5.Width = (int)sptFieldWidth5.Value;
            txtField5.Height = (int)sptFieldHeight5.Value;
            Canvas.SetLeft(txtField5, (double)sptFieldLeft5.Value);
            Canvas.SetTop(txtField5, (double)sptFieldTop5.Value);
            this.Resources["fieldBorderColor5"] = FieldBorderColor5.Color;
            this.Resources["fieldBorderThickness5"] = new Thickness((double)sptFieldBorderThickness5.Value);
            this.Resources["fieldBorderCornerRadius5"] = new CornerRadius((double)sptFieldCornerRadius5.Value);
            txtField5.Opacity = 1 - ((double)sptFieldOpacity5.Value / 100);
            txtField5.Foreground = new SolidColorBrush(FieldForeColor5.Color);
            // Font
            txtField5.FontFamily = new FontFamily(this.cmbFieldFontName5.Text);
            // "10.5" parses to 10.5 under a culture that uses a dot as the decimal separator.
            txtField5.FontSize = double.Parse(cmbFieldFontSize5.Text);
            txtField5.FontWeight = (chkFieldFontBold5.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            txtField5.FontStyle = (chkFieldFontItalic5.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // Header
            Canvas.SetLeft(tbHeader5, (double)sptHeaderLeft5.Value);
            Canvas.SetTop(tbHeader5, (double)sptHeaderTop5.Value);
            tbHeader5.Foreground = new SolidColorBrush(HeaderColor5.Color);
            // Font
            tbHeader5.FontFamily = new FontFamily(this.cmbHeaderFontName5.Text);
            tbHeader5.FontSize = double.Parse(cmbHeaderFontSize5.Text);
            tbHeader5.FontWeight = (chkHeaderFontBold5.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            tbHeader5.FontStyle = (chkHeaderFontItalic5.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // Caption text is copied from txtHeader5 here and nowhere else in these handlers.
            tbHeader5.Text = txtHeader5.Text;
        }

        /// <summary>
        /// Field 6 shares the gating rule: the caption shows only when chkField6 and chkHeader6 are
        /// both checked.
        /// </summary>
        private void ToggleField6Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkField6.IsChecked.Value)
            {
                txtField6.Visibility = Visibility.Visible;
                if (chkHeader6.IsChecked.Value)
                {
                    tbHeader6.Visibility = Visibility.Visible;
                }
                else
                {
                    tbHeader6.Visibility = Visibility.Hidden;
                }
            }
            else
            {
                txtField6.Visibility = Visibility.Hidden;
                tbHeader6.Visibility = Visibility.Hidden;
            }
            // Skips the dirty mark while isBusy is true.
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Reads chkHeader6 only and ignores chkField6.
        /// </summary>
        private void ToggleHeader6Visibility(object sender, EditValueChangedEventArgs e)
        {
            if (chkHeader6.IsChecked.Value)
            {
                tbHeader6.Visibility = Visibility.Visible;
            }
            else
            {
                tbHeader6.Visibility = Visibility.Hidden;
            }
            if (!isBusy)
            {
                isDirty = true;
            }
        }
        /// <summary>
        /// Applies field 6's editors and its resource keys ending in 6. It is the last of the six
        /// per-index style handlers and follows the same order: field layout, border, opacity and
        /// colour, then fonts, then the header.
        /// </summary>
        private void ApplyField6Style(object sender, RoutedEventArgs e)
        {
            // Field
            txtField6.Width = (int)sptFieldWidth6.Value;
            txtField6.Height = (int)sptFieldHeight6.Value;
            Canvas.SetLeft(txtField6, (double)sptFieldLeft6.Value);
            Canvas.SetTop(txtField6, (double)sptFieldTop6.Value);
            this.Resources["fieldBorderColor6"] = FieldBorderColor6.Color;
            this.Resources["fieldBorderThickness6"] = new Thickness((double)sptFieldBorderThickness6.Value);
            this.Resources["fieldBorderCornerRadius6"] = new CornerRadius((double)sptFieldCornerRadius6.Value);
            // An opacity spin of 0 leaves txtField6 fully opaque at 1.0.
            txtField6.Opacity = 1 - ((double)sptFieldOpacity6.Value / 100);
            txtField6.Foreground = new SolidColorBrush(FieldForeColor6.Color);
            // Font
            txtField6.FontFamily = new FontFamily(this.cmbFieldFontName6.Text);
            txtField6.FontSize = double.Parse(cmbFieldFontSize6.Text);
            txtField6.FontWeight = (chkFieldFontBold6.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            txtField6.FontStyle = (chkFieldFontItalic6.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // Header
            Canvas.SetLeft(tbHeader6, (double)sptHeaderLeft6.Value);
            Canvas.SetTop(tbHeader6, (double)sptHeaderTop6.Value);
            tbHeader6.Foreground = new SolidColorBrush(HeaderColor6.Color);
            // Font
            tbHeader6.FontFamily = new FontFamily(this.cmbHeaderFontName6.Text);
            tbHeader6.FontSize = double.Parse(cmbHeaderFontSize6.Text);
            tbHeader6.FontWeight = (chkHeaderFontBold6.IsChecked.Value == true) ? FontWeights.Bold : FontWeights.Normal;
            tbHeader6.FontStyle = (chkHeaderFontItalic6.IsChecked.Value == true) ? FontStyles.Italic : FontStyles.Normal;
            // tbHeader6 shows txtHeader6's text as it stood when this handler last ran.
            tbHeader6.Text = txtHeader6.Text;
        }
    }
}
