// Stand-in for DevComponents DotNetBar: Bar and ItemPanel, controls that show their items in a row or a column.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public abstract class ItemHost : Control
	{
		int itemSpacing;
		Size laidOut;
		internal bool Vertical;

		protected ItemHost() : this(null) { }

		internal ItemHost(SubItemsCollection items)
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
			Items = items ?? new SubItemsCollection(this, Rebuild);
		}

		public SubItemsCollection Items { get; }
		public int ItemSpacing { get => itemSpacing; set { itemSpacing = value; PerformLayout(); } }

		internal void Rebuild()
		{
			SuspendLayout();
			Controls.Clear();
			foreach (var i in Items)
				if (i.View != null) Controls.Add(i.View);
			ResumeLayout(true);
		}

		public override Size GetPreferredSize(Size proposedSize) => Arrange(false);

		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			var size = Arrange(true);
			// A container inside another host tells the outer host when its size changes.
			if (size != laidOut && Parent is ItemHost)
			{
				laidOut = size;
				Parent.PerformLayout();
			}
			laidOut = size;
		}

		// Near items run from the start; Far items are pushed to the end of a row.
		Size Arrange(bool apply)
		{
			var shown = new List<BaseItem>();
			int cross = 0, farLength = 0, pos = 2;
			foreach (var i in Items)
			{
				if (!i.Visible || i.View == null) continue;
				shown.Add(i);
				var s = i.Measure();
				cross = Math.Max(cross, Vertical ? s.Width : s.Height);
				if (i.ItemAlignment == eItemAlignment.Far) farLength += Gap(i) + (Vertical ? s.Height : s.Width);
			}
			bool far = false;
			foreach (var i in shown)
			{
				var s = i.Measure();
				if (i.ItemAlignment == eItemAlignment.Far && !far)
				{
					far = true;
					pos = Math.Max(pos, (Vertical ? ClientSize.Height : ClientSize.Width) - farLength - 2);
				}
				if (i != shown[0]) pos += Gap(i);
				if (apply)
					i.View.Bounds = Vertical ? new Rectangle(2, pos, s.Width, s.Height) : new Rectangle(pos, (ClientSize.Height - s.Height) / 2, s.Width, s.Height);
				pos += Vertical ? s.Height : s.Width;
			}
			return Vertical ? new Size(cross + 4, pos + 2) : new Size(pos + 2, cross + 4);
		}

		int Gap(BaseItem i) => ItemSpacing + (i.BeginGroup ? 8 : 0);
	}

	public class Bar : ItemHost, ISupportInitialize
	{
		public bool AntiAlias { get; set; }
		public eBarType BarType { get; set; }
		public eBorderType DockedBorderStyle { get; set; }
		public bool Stretch { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public void RecalcSize() => PerformLayout();
		public void RecalcLayout() => PerformLayout();
		public void BeginInit() => SuspendLayout();
		public void EndInit() => ResumeLayout(true);
	}

	public class ItemPanel : ItemHost
	{
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public bool ContainerControlProcessDialogKey { get; set; }
		public BaseItem ItemTemplate { get; set; }
		public string LicenseKey { get; set; }
		public eOrientation LayoutOrientation { get => Vertical ? eOrientation.Vertical : eOrientation.Horizontal; set { Vertical = value == eOrientation.Vertical; PerformLayout(); } }
	}
}
