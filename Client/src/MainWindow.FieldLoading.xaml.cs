/*
 * Fills the main window's field-editor controls from stored layouts for ten field slots.
 * LoadFieldSettings handles slots 1 to 10 in order. For each slot it creates a FieldLayout, loads
 * it with that slot's ID from App and, only when the layout reports itself valid, copies its
 * position, size, border, opacity, font and header settings into the controls whose names end in
 * that slot's number. It then runs that slot's ApplyFieldNStyle and disposes the layout before
 * moving on. No state passes from one slot to the next; each slot is tied to its controls only by
 * the number suffix in their names.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Data.SQLite;
using System.Windows.Threading;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using System.ServiceModel;

namespace Client
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs ten identical blocks in slot order, sharing nothing but the reused local variable.
        /// A slot whose layout is not valid keeps whatever its controls already held and does not
        /// get its style applied. Because the blocks run in sequence with no exception handling, an
        /// exception in, say, slot 3 leaves slots 1 and 2 filled and slots 3 to 10 untouched.
        /// </summary>
        void LoadFieldSettings()
        {
            
            
                {
                // Each slot starts from a newly constructed FieldLayout rather than a reused one.
                FieldLayout fieldLayout = new FieldLayout();
                // Load receives the ID that App holds for slot 1. Which stored record that ID
                // selects, and how it is read, is decided inside FieldLayout, not here.
                fieldLayout.Load(App.FieldID1);
                // The whole copy-and-apply block is guarded by IsValid. For an invalid layout,
                // none of slot 1's controls are touched and ApplyField1Style is not called.
                if (fieldLayout.IsValid())
                {
                    // IsChecked is a nullable bool, so the boolean properties assign directly. The
                    // numeric and font values below go into EditValue, which takes an object, so
                    // they are stored as whatever type FieldLayout exposes.
                    chkField1.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull1.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft1.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop1.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth1.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight1.EditValue = fieldLayout.FieldHeight;
                    // The border color is stored as a string and parsed by ColorConverter, which
                    // accepts forms such as a color name like Red or a hex value like #FF0000. The
                    // parsed value comes back as an object, hence the cast to Color. A string the
                    // converter cannot parse throws, which ends the method here and skips this
                    // slot's Dispose call.
                    FieldBorderColor1.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness1.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius1.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity1.EditValue = fieldLayout.FieldOpacity;
                    // The field's text color goes through the same string-to-Color conversion as
                    // the border, with the same exception behaviour.
                    FieldForeColor1.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    // Font name and size are passed through as stored, with no check here that
                    // they match an entry the combo controls offer.
                    cmbFieldFontName1.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize1.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold1.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic1.IsChecked = fieldLayout.FieldFontItalic;
                    // From here the settings belong to the header: visibility, text, position,
                    // color and font. They mirror the field's own group above.
                    chkHeader1.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader1.Text = fieldLayout.HeaderText;
                    sptHeaderLeft1.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop1.EditValue = fieldLayout.HeaderTop;
                    HeaderColor1.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName1.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize1.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold1.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic1.IsChecked = fieldLayout.HeaderFontItalic;
                    // Runs only after every slot 1 control has been set, so it works from the
                    // complete loaded state rather than a partly updated one. It is passed two
                    // nulls, so it must not rely on a sender or event arguments when called this
                    // way.
                    ApplyField1Style(null, null);
                }
                // Sits outside the IsValid block, so it runs for valid and invalid layouts alike.
                // It is not in a finally block, so it only runs if nothing above threw.
                fieldLayout.Dispose();
                // The variable is reassigned to a new instance on the very next statement, so it
                // never stays null between slots.
                fieldLayout = null;

                // Slot 2 repeats slot 1's sequence exactly; only the App ID, the control suffix 2
                // and ApplyField2Style differ. A change to one slot's mapping has to be copied to
                // all ten to keep them alike.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID2);
                // An invalid slot 2 layout leaves slot 2's controls as they were without affecting
                // slots already loaded or still to come.
                if (fieldLayout.IsValid())
                {
                    chkField2.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull2.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft2.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop2.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth2.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight2.EditValue = fieldLayout.FieldHeight;
                    // As an example, a stored value of #80FF0000 parses to alpha 128, red 255,
                    // green 0 and blue 0, which is a half-transparent red.
                    FieldBorderColor2.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness2.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius2.EditValue = fieldLayout.CornerRadius;
                    // Opacity is copied as stored; no range check or clamping is applied here.
                    sptFieldOpacity2.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor2.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName2.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize2.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold2.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic2.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader2.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader2.Text = fieldLayout.HeaderText;
                    sptHeaderLeft2.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop2.EditValue = fieldLayout.HeaderTop;
                    HeaderColor2.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName2.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize2.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold2.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic2.IsChecked = fieldLayout.HeaderFontItalic;
                    // Same ordering rule as slot 1: the style is applied last, and only for a
                    // valid layout.
                    ApplyField2Style(null, null);
                }
                // Released before slot 3 begins, so at most one FieldLayout from this method is
                // live at a time.
                fieldLayout.Dispose();
                fieldLayout = null;

                // Slot 3 begins. The local now refers to a new object, so the one disposed above
                // is no longer reachable through it.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID3);
                // If this layout is invalid, slot 3 is left unchanged, but slots 4 to 10 still
                // load.
                if (fieldLayout.IsValid())
                {
                    chkField3.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull3.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft3.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop3.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth3.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight3.EditValue = fieldLayout.FieldHeight;
                    FieldBorderColor3.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness3.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius3.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity3.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor3.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName3.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize3.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold3.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic3.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader3.IsChecked = fieldLayout.HeaderVisible;
                    // The header text goes to the Text property, unlike the other header settings,
                    // which use IsChecked or EditValue.
                    txtHeader3.Text = fieldLayout.HeaderText;
                    sptHeaderLeft3.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop3.EditValue = fieldLayout.HeaderTop;
                    // The header color uses the same string parsing as the field colors; an
                    // unparseable value here stops the method before slot 3's style is applied.
                    HeaderColor3.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName3.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize3.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold3.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic3.IsChecked = fieldLayout.HeaderFontItalic;
                    // Slot 3's style is applied from the values just written into its controls.
                    ApplyField3Style(null, null);
                }
                // Disposal happens after the style call, so ApplyField3Style runs while the layout
                // object is still undisposed.
                fieldLayout.Dispose();
                fieldLayout = null;

                // Slot 4 uses App.FieldID4 and the controls ending in 4, following the same copy,
                // apply and dispose order.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID4);
                // Invalid here means slot 4 is skipped entirely, including its style call.
                if (fieldLayout.IsValid())
                {
                    chkField4.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull4.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft4.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop4.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth4.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight4.EditValue = fieldLayout.FieldHeight;
                    FieldBorderColor4.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness4.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius4.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity4.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor4.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName4.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize4.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold4.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic4.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader4.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader4.Text = fieldLayout.HeaderText;
                    sptHeaderLeft4.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop4.EditValue = fieldLayout.HeaderTop;
                    HeaderColor4.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName4.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize4.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold4.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic4.IsChecked = fieldLayout.HeaderFontItalic;
                    // Runs only for a valid slot 4 layout, after all its controls have been set.
                    ApplyField4Style(null, null);
                }
                // Runs whether or not slot 4 was valid, provided no conversion above threw.
                fieldLayout.Dispose();
                fieldLayout = null;

                // Slot 5 follows the same pattern, keyed by App.FieldID5 and the suffix 5.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID5);
                // The validity check is per slot, so a failed slot 5 does not affect slots 1 to 4
                // or 6 to 10.
                if (fieldLayout.IsValid())
                {
                    chkField5.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull5.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft5.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop5.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth5.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight5.EditValue = fieldLayout.FieldHeight;
                    // Border color parsing for slot 5; the same exception rule as slot 1 applies.
                    FieldBorderColor5.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness5.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius5.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity5.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor5.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName5.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize5.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold5.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic5.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader5.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader5.Text = fieldLayout.HeaderText;
                    sptHeaderLeft5.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop5.EditValue = fieldLayout.HeaderTop;
                    HeaderColor5.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName5.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize5.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold5.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic5.IsChecked = fieldLayout.HeaderFontItalic;
                    // Applied last for slot 5, once every control carries its loaded value.
                    ApplyField5Style(null, null);
                }
                // Slot 5's layout is released here, before slot 6's is created.
                fieldLayout.Dispose();
                fieldLayout = null;

                // Slot 6 repeats the sequence with App.FieldID6 and the suffix 6.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID6);
                // Guards all of slot 6's assignments and its style call together.
                if (fieldLayout.IsValid())
                {
                    chkField6.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull6.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft6.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop6.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth6.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight6.EditValue = fieldLayout.FieldHeight;
                    FieldBorderColor6.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness6.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius6.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity6.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor6.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName6.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize6.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold6.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic6.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader6.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader6.Text = fieldLayout.HeaderText;
                    sptHeaderLeft6.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop6.EditValue = fieldLayout.HeaderTop;
                    HeaderColor6.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName6.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize6.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold6.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic6.IsChecked = fieldLayout.HeaderFontItalic;
                    // The style call for slot 6 follows the last header assignment, keeping the
                    // apply-last order.
                    ApplyField6Style(null, null);
                }
                // Dispose is reached for both valid and invalid slot 6 layouts unless a conversion
                // threw.
                fieldLayout.Dispose();
                fieldLayout = null;

                // Slot 7 uses App.FieldID7 and the controls ending in 7.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID7);
                // An invalid slot 7 layout leaves its controls and style untouched.
                if (fieldLayout.IsValid())
                {
                    chkField7.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull7.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft7.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop7.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth7.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight7.EditValue = fieldLayout.FieldHeight;
                    FieldBorderColor7.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness7.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius7.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity7.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor7.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName7.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize7.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold7.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic7.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader7.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader7.Text = fieldLayout.HeaderText;
                    sptHeaderLeft7.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop7.EditValue = fieldLayout.HeaderTop;
                    HeaderColor7.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName7.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize7.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold7.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic7.IsChecked = fieldLayout.HeaderFontItalic;
                    // Applied after all slot 7 values are in place.
                    ApplyField7Style(null, null);
                }
                // Releases slot 7's layout before slot 8 starts.
                fieldLayout.Dispose();
                fieldLayout = null;


                // Slot 8 uses App.FieldID8 and the suffix 8, with the same ordering.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID8);
                // Per-slot validity again; a failure here skips only slot 8.
                if (fieldLayout.IsValid())
                {
                    chkField8.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull8.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft8.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop8.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth8.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight8.EditValue = fieldLayout.FieldHeight;
                    FieldBorderColor8.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness8.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius8.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity8.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor8.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName8.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize8.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold8.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic8.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader8.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader8.Text = fieldLayout.HeaderText;
                    sptHeaderLeft8.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop8.EditValue = fieldLayout.HeaderTop;
                    HeaderColor8.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName8.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize8.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold8.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic8.IsChecked = fieldLayout.HeaderFontItalic;
                    // Slot 8's style is applied from its freshly written controls.
                    ApplyField8Style(null, null);
                }
                // Released whether or not slot 8 was valid.
                fieldLayout.Dispose();
                fieldLayout = null;

                // Slot 9 uses App.FieldID9 and the suffix 9.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID9);
                // Only a valid slot 9 layout reaches the assignments and the style call.
                if (fieldLayout.IsValid())
                {
                    chkField9.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull9.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft9.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop9.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth9.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight9.EditValue = fieldLayout.FieldHeight;
                    FieldBorderColor9.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness9.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius9.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity9.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor9.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName9.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize9.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold9.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic9.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader9.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader9.Text = fieldLayout.HeaderText;
                    sptHeaderLeft9.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop9.EditValue = fieldLayout.HeaderTop;
                    HeaderColor9.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName9.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize9.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold9.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic9.IsChecked = fieldLayout.HeaderFontItalic;
                    // Applied last for slot 9.
                    ApplyField9Style(null, null);
                }
                // Slot 9's layout is released before the final slot.
                fieldLayout.Dispose();
                fieldLayout = null;

                // Slot 10 is the last block. After it, every slot has been visited once in order 1
                // to 10, unless an earlier conversion threw.
                fieldLayout = new FieldLayout();
                fieldLayout.Load(App.FieldID10);
                // An invalid slot 10 layout leaves slot 10 as it was; the method then simply
                // returns.
                if (fieldLayout.IsValid())
                {
                    chkField10.IsChecked = fieldLayout.FieldEnabled;
                    chkFieldNotNull10.IsChecked = fieldLayout.FieldNotNull;
                    sptFieldLeft10.EditValue = fieldLayout.FieldLeft;
                    sptFieldTop10.EditValue = fieldLayout.FieldTop;
                    sptFieldWidth10.EditValue = fieldLayout.FieldWidth;
                    sptFieldHeight10.EditValue = fieldLayout.FieldHeight;
                    FieldBorderColor10.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.BorderColor);
                    sptFieldBorderThickness10.EditValue = fieldLayout.BorderThickness;
                    sptFieldCornerRadius10.EditValue = fieldLayout.CornerRadius;
                    sptFieldOpacity10.EditValue = fieldLayout.FieldOpacity;
                    FieldForeColor10.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.FieldForeColor);
                    cmbFieldFontName10.EditValue = fieldLayout.FieldFontName;
                    cmbFieldFontSize10.EditValue = fieldLayout.FieldFontSize;
                    chkFieldFontBold10.IsChecked = fieldLayout.FieldFontBold;
                    chkFieldFontItalic10.IsChecked = fieldLayout.FieldFontItalic;
                    chkHeader10.IsChecked = fieldLayout.HeaderVisible;
                    txtHeader10.Text = fieldLayout.HeaderText;
                    sptHeaderLeft10.EditValue = fieldLayout.HeaderLeft;
                    sptHeaderTop10.EditValue = fieldLayout.HeaderTop;
                    // The header color for the last slot is parsed like all the others; a failure
                    // here still leaves slots 1 to 9 already loaded.
                    HeaderColor10.Color = (Color)ColorConverter.ConvertFromString(fieldLayout.HeaderColor);
                    cmbHeaderFontName10.EditValue = fieldLayout.HeaderFontName;
                    cmbHeaderFontSize10.EditValue = fieldLayout.HeaderFontSize;
                    chkHeaderFontBold10.IsChecked = fieldLayout.HeaderFontBold;
                    chkHeaderFontItalic10.IsChecked = fieldLayout.HeaderFontItalic;
                    // The final style call, made only when slot 10's layout was valid and fully
                    // copied.
                    ApplyField10Style(null, null);
                }
                // The last layout is disposed, so no FieldLayout created by this method outlives
                // it when the method completes normally.
                fieldLayout.Dispose();
                fieldLayout = null;
            }
        }
    }
}
