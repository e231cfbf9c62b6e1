using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Client
{
    /// <summary>
    /// Lists the sample projects (*.cool under the Data folder beside the program); a double click opens
    /// one in the owning main window.
    /// </summary>
    public class frmSamples : Window
    {
        public frmSamples()
        {
            string folder = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Data");
            var list = new ListBox();
            if (Directory.Exists(folder))
            {
                list.ItemsSource = Directory.GetFiles(folder, "*.cool", SearchOption.AllDirectories).OrderBy(f => f).ToList();
            }
            list.MouseDoubleClick += (s, e) =>
            {
                if (list.SelectedItem != null)
                {
                    ((MainWindow)Owner).DoOpenProject((string)list.SelectedItem);
                    Close();
                }
            };
            Title = App.Title + " - 示例";
            Width = 480;
            Height = 360;
            Content = list;
        }
    }
}
