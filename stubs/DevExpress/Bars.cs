// Stand-in for DevExpress WPF bars: bars are WPF menus and bar items are menu items that raise ItemClick.
using System;
using System.Windows.Controls;

namespace DevExpress.Xpf.Bars
{
    public class ItemClickEventArgs : EventArgs { }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>Docks its bars by DockPanel.Dock; the last child fills the rest.</summary>
    public class BarManager : DockPanel { }

    public class Bar : Menu { }

    public class BarItem : MenuItem
    {
        public event ItemClickEventHandler ItemClick;

        protected override void OnClick()
        {
            base.OnClick();
            ItemClick?.Invoke(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarSubItem : BarItem { }

    public class BarStaticItem : BarItem { }

    public class BarCheckItem : BarItem
    {
        public BarCheckItem()
        {
            IsCheckable = true;
        }
    }

    /// <summary>Shows its value as the item's text.</summary>
    public class BarEditItem : BarItem
    {
        public object EditValue
        {
            get { return Header; }
            set { Header = value; }
        }
    }
}
