using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace Client
{
    /// <summary>
    /// The session window: the canvas of the layout, covered by an ink canvas to write on. A right click
    /// picks the pen colour.
    /// </summary>
    public class frmSignin : Window
    {
        public Canvas cvBack = new Canvas();
        public InkCanvas cvInk = new InkCanvas();

        public frmSignin()
        {
            cvInk.Background = Brushes.Transparent;
            cvInk.SetBinding(WidthProperty, new Binding("Width") { Source = cvBack });
            cvInk.SetBinding(HeightProperty, new Binding("Height") { Source = cvBack });
            cvInk.MouseRightButtonUp += (s, e) => new frmWriteColor { Owner = this, WriteColor = cvInk.DefaultDrawingAttributes.Color }.ShowDialog();
            cvBack.Children.Add(cvInk);
            Title = App.Title;
            Content = cvBack;
        }
    }
}
