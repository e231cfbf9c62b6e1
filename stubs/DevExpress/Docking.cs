// Stand-in for DevExpress WPF docking: the layout groups and panels, as WPF panels and tabs.
using System.Windows.Controls;

namespace DevExpress.Xpf.Docking
{
    public class DockLayoutManager : DockPanel { }

    public class LayoutGroup : DockPanel { }

    public class TabbedGroup : TabControl { }

    /// <summary>A panel is one tab of a TabbedGroup; its Header is the caption.</summary>
    public class LayoutPanel : TabItem { }
}
