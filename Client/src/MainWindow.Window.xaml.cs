using System.Drawing.Imaging;
using System.Windows;
using System.Windows.Controls;
using System.Media;
using System.Windows.Threading;
using DevExpress.Xpf.Docking;
using Kit;
using WPFMediaKit.DirectShow.Controls;
using System.ServiceModel;
using DevExpress.Xpf.Core;


namespace Client
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
    }
}
