// Stand-in for DevComponents DotNetBar: SuperTabControl, a strip of tab buttons over panels that show one tab at a time.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Rendering;

namespace DevComponents.DotNetBar
{
	public class SuperTabItem : BaseItem
	{
		Control attachedControl;

		public Control AttachedControl { get => attachedControl; set { attachedControl = value; (Owner as SuperTabControl)?.UpdateTabs(); } }

		protected override Control CreateView()
		{
			var b = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, FlatStyle = FlatStyle.Flat };
			b.FlatAppearance.BorderSize = 0;
			b.Click += (s, e) =>
			{
				OnClick(e);
				if (Owner is SuperTabControl t) t.SelectedTab = this;
			};
			return b;
		}
	}

	public class SuperTabControlBox : BaseItem
	{
		public BaseItem CloseBox { get; } = new BaseItem();
		public BaseItem MenuBox { get; } = new BaseItem();
	}

	public class SuperTabControlPanel : Panel
	{
		public SuperTabPanelColorTable PanelColor { get; set; }
		public SuperTabItem TabItem { get; set; }
	}

	public class SuperTabControl : Control, ISupportInitialize
	{
		readonly FlowLayoutPanel strip = new FlowLayoutPanel { WrapContents = false, Anchor = AnchorStyles.None };
		SuperTabItem selected;
		int selectedIndex = -1;
		bool tabsVisible = true;
		Font tabFont, selectedTabFont;

		public SuperTabControl()
		{
			Tabs = new SubItemsCollection(this, TabsChanged);
			Controls.Add(strip);
			UpdateTabs();
		}

		public SubItemsCollection Tabs { get; }
		public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
		/// <summary>
		/// ReorderTabsEnabled and TabStyle are only kept here, so tabs cannot be dragged into a new
		/// order and all tabs share one plain look, unlike DotNetBar.
		/// </summary>
		public bool ReorderTabsEnabled { get; set; }
		public eSuperTabStyle TabStyle { get; set; }
		public Font TabFont { get => tabFont; set { tabFont = value; UpdateTabs(); } }
		public Font SelectedTabFont { get => selectedTabFont; set { selectedTabFont = value; UpdateTabs(); } }
		public bool TabsVisible { get => tabsVisible; set { tabsVisible = value; UpdateTabs(); } }
		public event EventHandler<SuperTabStripSelectedTabChangedEventArgs> SelectedTabChanged;

		public SuperTabItem SelectedTab
		{
			get => selected;
			set
			{
				if (selected == value) return;
				selected = value;
				selectedIndex = Tabs.IndexOf(value);
				UpdateTabs();
				SelectedTabChanged?.Invoke(this, new SuperTabStripSelectedTabChangedEventArgs());
			}
		}

		public int SelectedTabIndex
		{
			get => selected == null ? selectedIndex : Tabs.IndexOf(selected);
			set
			{
				selectedIndex = value;
				if (value >= 0 && value < Tabs.Count) SelectedTab = Tabs[value] as SuperTabItem;
			}
		}

		public void BeginInit() => SuspendLayout();

		public void EndInit()
		{
			UpdateTabs();
			ResumeLayout(true);
		}

		void TabsChanged()
		{
			strip.Controls.Clear();
			foreach (var t in Tabs)
				if (t.View != null) strip.Controls.Add(t.View);
			if (selected == null && selectedIndex >= 0 && selectedIndex < Tabs.Count) selected = Tabs[selectedIndex] as SuperTabItem;
			UpdateTabs();
		}

		// Shows the selected tab's panel, hides the others and marks the selected tab in the strip.
		internal void UpdateTabs()
		{
			var font = selectedTabFont ?? tabFont ?? Font;
			strip.Height = font.Height + 12;
			strip.Visible = tabsVisible;
			foreach (var i in Tabs)
			{
				if (!(i is SuperTabItem t)) continue;
				if (t.view != null)
				{
					t.view.Font = t == selected ? selectedTabFont : tabFont;
					t.view.BackColor = t == selected ? SystemColors.Window : Color.Empty;
				}
				if (t.AttachedControl != null) t.AttachedControl.Visible = t == selected;
			}
			selected?.AttachedControl?.BringToFront();
			PerformLayout();
		}

		public override Rectangle DisplayRectangle
		{
			get
			{
				var r = ClientRectangle;
				if (tabsVisible) { r.Y += strip.Height; r.Height -= strip.Height; }
				return r;
			}
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			strip.SetBounds(0, 0, ClientSize.Width, strip.Height);
			base.OnLayout(levent);
		}
	}
}
