// Stand-in for DevComponents DotNetBar: items (BaseItem and the button, label, check box, switch, progress and container items); each item shows itself through a WinForms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class SubItemsCollection : IEnumerable<BaseItem>
	{
		/// <summary>
		/// BeginGroup, ItemAlignment and Tooltip on an item are only kept here, while DotNetBar
		/// draws a group separator, aligns the item and shows the tooltip.
		/// </summary>
		readonly List<BaseItem> list = new List<BaseItem>();
		readonly object owner;
		readonly Action changed;

		internal SubItemsCollection(object owner, Action changed) { this.owner = owner; this.changed = changed; }
		public int Count => list.Count;
		public BaseItem this[int index] => list[index];
		internal int IndexOf(BaseItem item) => list.IndexOf(item);

		public void AddRange(BaseItem[] items)
		{
			foreach (var i in items) i.Owner = owner;
			list.AddRange(items);
			changed();
		}

		public IEnumerator<BaseItem> GetEnumerator() => list.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
	}

	public class BaseItem : Component, IBindableComponent
	{
		string text;
		bool visible = true, enabled = true;
		internal Control view;
		internal object Owner;
		ControlBindingsCollection dataBindings;
		BindingContext bindingContext;

		public BaseItem() { SubItems = new SubItemsCollection(this, () => (view as ItemHost)?.Rebuild()); }
		public string Name { get; set; }
		public object Tag { get; set; }
		public bool GlobalItem { get; set; }
		public bool BeginGroup { get; set; }
		public eItemAlignment ItemAlignment { get; set; }
		public string Tooltip { get; set; }
		public SubItemsCollection SubItems { get; }
		public string Text { get => text; set { text = value; UpdateView(); } }
		public bool Visible { get => visible; set { visible = value; UpdateView(); } }
		public bool Enabled { get => enabled; set { enabled = value; UpdateView(); } }
		public event EventHandler Click;

		internal Control View
		{
			get
			{
				if (view == null && (view = CreateView()) != null)
				{
					view.ParentChanged += (s, e) => UpdateView();
					UpdateView();
				}
				return view;
			}
		}

		protected virtual Control CreateView() => null;
		internal virtual Size Measure() => view.GetPreferredSize(Size.Empty);

		protected virtual void UpdateView()
		{
			if (view == null) return;
			view.Text = text;
			view.Enabled = enabled;
			view.Visible = visible;
			view.Parent?.PerformLayout();
		}

		protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

		public ControlBindingsCollection DataBindings => dataBindings ?? (dataBindings = new ControlBindingsCollection(this));

		public BindingContext BindingContext
		{
			// An item has its own context until a host gives it one, so a binding works as soon as it is added.
			get => bindingContext ?? (bindingContext = new BindingContext());
			set
			{
				bindingContext = value;
				foreach (Binding b in DataBindings) BindingContext.UpdateBinding(value, b);
			}
		}
	}

	public class ButtonItem : BaseItem
	{
		eButtonStyle buttonStyle;
		Image image;
		bool fontBold;

		public eButtonStyle ButtonStyle { get => buttonStyle; set { buttonStyle = value; UpdateView(); } }
		public Image Image { get => image; set { image = value; UpdateView(); } }
		public bool FontBold { get => fontBold; set { fontBold = value; UpdateView(); } }

		protected override Control CreateView()
		{
			var b = new Button { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, TextImageRelation = TextImageRelation.ImageBeforeText };
			b.Click += (s, e) => OnClick(e);
			return b;
		}

		protected override void UpdateView()
		{
			base.UpdateView();
			if (!(view is Button b)) return;
			b.Image = image;
			// Default style shows the image alone where there is one; ImageAndText shows both.
			if (buttonStyle == eButtonStyle.Default && image != null) b.Text = "";
			b.Font = fontBold ? new Font(b.Parent?.Font ?? Control.DefaultFont, FontStyle.Bold) : null;
		}
	}

	public class LabelItem : BaseItem
	{
		Font font;
		int width;

		public Font Font { get => font; set { font = value; UpdateView(); } }
		public int Width { get => width; set { width = value; UpdateView(); } }
		protected override Control CreateView() => new Label { AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft };

		internal override Size Measure()
		{
			var s = view.GetPreferredSize(Size.Empty);
			return width > 0 ? new Size(width, s.Height) : s;
		}

		protected override void UpdateView()
		{
			if (view != null) view.Font = font;
			base.UpdateView();
		}
	}

	public class CheckBoxItem : BaseItem
	{
		bool isChecked;

		public event CheckBoxChangeEventHandler CheckedChanged;

		public bool Checked
		{
			get => isChecked;
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				UpdateView();
				CheckedChanged?.Invoke(this, new CheckBoxChangeEventArgs());
			}
		}

		protected override Control CreateView()
		{
			var c = new CheckBox { AutoSize = true };
			c.CheckedChanged += (s, e) => Checked = c.Checked;
			return c;
		}

		protected override void UpdateView()
		{
			base.UpdateView();
			if (view is CheckBox c) c.Checked = isChecked;
		}
	}

	public class SwitchButtonItem : BaseItem
	{
		bool value;
		string onText, offText;
		Color onBackColor, offBackColor;

		public int ButtonWidth { get; set; } = 66;
		public string OnText { get => onText; set { onText = value; UpdateView(); } }
		public string OffText { get => offText; set { offText = value; UpdateView(); } }
		public Color OnBackColor { get => onBackColor; set { onBackColor = value; UpdateView(); } }
		public Color OffBackColor { get => offBackColor; set { offBackColor = value; UpdateView(); } }
		public event EventHandler ValueChanged;

		[Bindable(true)]
		public bool Value
		{
			get => value;
			set
			{
				if (this.value == value) return;
				this.value = value;
				UpdateView();
				ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		protected override Control CreateView()
		{
			var c = new CheckBox { Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter, FlatStyle = FlatStyle.Flat };
			c.CheckedChanged += (s, e) => Value = c.Checked;
			return c;
		}

		internal override Size Measure() => new Size(ButtonWidth, view.GetPreferredSize(Size.Empty).Height);

		protected override void UpdateView()
		{
			base.UpdateView();
			if (!(view is CheckBox c)) return;
			c.Checked = value;
			c.Text = value ? onText : offText;
			c.BackColor = value ? onBackColor : offBackColor;
		}
	}

	public class CircularProgressItem : BaseItem
	{
		bool isRunning;
		Color progressColor;

		/// <summary>
		/// ProgressBarType and TextVisible are ignored, and the item is shown as a standard
		/// ProgressBar at a fixed 40 by 16, while DotNetBar draws a circular indicator.
		/// </summary>
		public eCircularProgressType ProgressBarType { get; set; }
		public Color ProgressColor { get => progressColor; set { progressColor = value; UpdateView(); } }
		public bool ShowSubItems { get; set; }
		public bool TextVisible { get; set; }
		public bool IsRunning { get => isRunning; set { isRunning = value; UpdateView(); } }
		protected override Control CreateView() => new ProgressBar();
		internal override Size Measure() => new Size(40, 16);

		protected override void UpdateView()
		{
			base.UpdateView();
			if (!(view is ProgressBar p)) return;
			p.ForeColor = progressColor;
			p.Style = isRunning ? ProgressBarStyle.Marquee : ProgressBarStyle.Blocks;
		}
	}

	public class ItemContainer : BaseItem
	{
		int itemSpacing;

		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public ElementStyle TitleStyle { get; } = new ElementStyle();
		public int ItemSpacing { get => itemSpacing; set { itemSpacing = value; if (view is ItemHost h) h.ItemSpacing = value; } }
		protected override Control CreateView() => new ContainerView(SubItems) { ItemSpacing = itemSpacing };

		class ContainerView : ItemHost
		{
			internal ContainerView(SubItemsCollection items) : base(items) { Rebuild(); }
		}
	}
}
