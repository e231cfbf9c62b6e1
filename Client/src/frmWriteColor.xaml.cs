/*
 * Shows a small picker of eight colored rectangles and passes the chosen color to the ink canvas
 * of the owning sign-in window. The caller may set WriteColor after construction and before the
 * window loads; on load, the rectangle whose fill matches it gets the "rcStyle" highlight.
 * Clicking a rectangle clears all highlights, marks that one, copies its fill color into
 * WriteColor and closes the window. Closing with the close image leaves WriteColor as it was. On
 * unload, the current WriteColor is pushed to the owner.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Client
{
    /// <summary>
    /// Interaction logic for frmWriteColor.xaml
    /// </summary>
    public partial class frmWriteColor : Window
    {
        public Color WriteColor { get; set; }
        public frmWriteColor()
        {
            // Black is the default when the caller sets nothing. It is set before
            // InitializeComponent, so it is already in place when Loaded compares it.
            WriteColor = Colors.Black;
            InitializeComponent();
        }

        private void imgClose_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            Close();
        }

        private void rcColor1_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor1.Style = (Style)FindResource("rcStyle");
            // The cast requires each rectangle's Fill to be a SolidColorBrush; any other brush
            // type throws InvalidCastException here and in Window_Loaded.
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor1.Fill).Color;
            Close();
        }

        private void rcColor2_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor2.Style = (Style)FindResource("rcStyle");
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor2.Fill).Color;
            Close();
        }

        private void rcColor3_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor3.Style = (Style)FindResource("rcStyle");
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor3.Fill).Color;
            Close();
        }

        private void rcColor4_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor4.Style = (Style)FindResource("rcStyle");
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor4.Fill).Color;
            Close();
        }

        private void rcColor5_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor5.Style = (Style)FindResource("rcStyle");
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor5.Fill).Color;
            Close();
        }

        private void rcColor6_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor6.Style = (Style)FindResource("rcStyle");
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor6.Fill).Color;
            Close();
        }

        private void rcColor7_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor7.Style = (Style)FindResource("rcStyle");
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor7.Fill).Color;
            Close();
        }

        private void rcColor8_MouseLeftButtonUp(object o, MouseButtonEventArgs s)
        {
            ResetStyle();
            rcColor8.Style = (Style)FindResource("rcStyle");
            WriteColor = ((System.Windows.Media.SolidColorBrush)rcColor8.Fill).Color;
            Close();
        }

        /// <summary>
        /// Clearing all eight styles keeps at most one rectangle highlighted after a click.
        /// </summary>
        void ResetStyle()
        {
            rcColor1.Style = null;
            rcColor2.Style = null;
            rcColor3.Style = null;
            rcColor4.Style = null;
            rcColor5.Style = null;
            rcColor6.Style = null;
            rcColor7.Style = null;
            rcColor8.Style = null;
        }

        /// <summary>
        /// Owner must be a frmSignin, or the cast throws. If no owner is set, the cvInk access
        /// throws. This runs on every close, so dismissing with the close image reapplies the
        /// unchanged color.
        /// </summary>
        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            frmSignin signinWindow = (frmSignin)Owner;
            signinWindow.cvInk.DefaultDrawingAttributes.Color = WriteColor;
        }

        /// <summary>
        /// Compares the colors in order, so if two rectangles share a color, the lower-numbered one
        /// wins. When nothing matches, for example after a caller sets a color that none of the
        /// eight fills has, the first rectangle is highlighted even though WriteColor keeps the
        /// unmatched value.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor1.Fill).Color)
            {
                rcColor1.Style = (Style)FindResource("rcStyle");
            }
            else if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor2.Fill).Color)
            {
                rcColor2.Style = (Style)FindResource("rcStyle");
            }
            else if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor3.Fill).Color)
            {
                rcColor3.Style = (Style)FindResource("rcStyle");
            }
            else if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor4.Fill).Color)
            {
                rcColor4.Style = (Style)FindResource("rcStyle");
            }
            else if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor5.Fill).Color)
            {
                rcColor5.Style = (Style)FindResource("rcStyle");
            }
            else if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor6.Fill).Color)
            {
                rcColor6.Style = (Style)FindResource("rcStyle");
            }
            else if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor7.Fill).Color)
            {
                rcColor7.Style = (Style)FindResource("rcStyle");
            }
            else if (WriteColor == ((System.Windows.Media.SolidColorBrush)rcColor8.Fill).Color)
            {
                rcColor8.Style = (Style)FindResource("rcStyle");
            }
            else
            {
                rcColor1.Style = (Style)FindResource("rcStyle");
            }
        }
    }
}
