using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Client
{
    /// <summary>Shows the program's name, its version and the version of the project format.</summary>
    public class AboutWindow : Window
    {
        public AboutWindow()
        {
            var panel = new StackPanel { Margin = new Thickness(16) };
            panel.Children.Add(new TextBlock { Text = App.Title, FontSize = 20 });
            // The assembly version always has four parts, e.g. 1.2.0.0.
            panel.Children.Add(new TextBlock { Text = "版本 " + Assembly.GetExecutingAssembly().GetName().Version });
            panel.Children.Add(new TextBlock { Text = "项目格式版本 " + Properties.Resources.PROJECT_VERSION });
            // IsCancel closes the window on a click or on Esc only when it is shown with
            // ShowDialog; IsDefault lets Enter press the button.
            panel.Children.Add(new Button { Content = "确定", IsCancel = true, IsDefault = true, Width = 80, Margin = new Thickness(0, 12, 0, 0) });
            Title = "关于 " + App.Title;
            // The window takes its size from the panel, so the longest text sets its width.
            SizeToContent = SizeToContent.WidthAndHeight;
            ResizeMode = ResizeMode.NoResize;
            // CenterOwner takes effect only when the caller sets Owner.
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Content = panel;
        }
    }
}
