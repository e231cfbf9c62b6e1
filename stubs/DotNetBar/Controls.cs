// Stand-in for DevComponents DotNetBar: the plain controls (form, label, button, check box, text box, list view, combo box, panels, style manager) as WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar.Metro.ColorTables;

namespace DevComponents.DotNetBar
{
	public class Office2007Form : Form
	{
		public bool EnableGlass { get; set; }
	}

	public class LabelX : Label
	{
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public eDotNetBarStyle Style { get; set; }
	}

	public class ButtonX : Button
	{
		public ButtonX() { TextImageRelation = TextImageRelation.ImageBeforeText; }
		public eButtonColor ColorTable { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public int ImageTextSpacing { get; set; }
		public eButtonTextAlignment TextAlignment { get; set; }
	}

	/// <summary>
	/// Setting ManagerStyle here only stores the value, while the DotNetBar StyleManager restyles
	/// the application's controls.
	/// </summary>
	public class StyleManager : Component
	{
		public StyleManager(IContainer container) { container?.Add(this); }
		public Color ManagerColorTint { get; set; }
		public eStyle ManagerStyle { get; set; }
		public MetroColorGeneratorParameters MetroColorParameters { get; set; }
	}

	public class PanelEx : Panel
	{
		public Color CanvasColor { get; set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public PanelStyle Style { get; } = new PanelStyle();

		protected override void OnPaintBackground(PaintEventArgs e)
		{
			base.OnPaintBackground(e);
			if (!Style.BackColor1.Color.IsEmpty)
				using (var b = new SolidBrush(Style.BackColor1.Color)) e.Graphics.FillRectangle(b, ClientRectangle);
			if (Style.Border != eBorderType.None)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Style.BorderColor.Color.IsEmpty ? SystemColors.ControlDark : Style.BorderColor.Color, ButtonBorderStyle.Solid);
		}
	}

	public class ExpandablePanel : PanelEx
	{
		string titleText;
		public bool ExpandButtonVisible { get; set; }
		public PanelStyle TitleStyle { get; } = new PanelStyle();
		public string TitleText { get => titleText; set { titleText = value; Invalidate(); } }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			var font = TitleStyle.Font ?? Font;
			var r = new Rectangle(0, 0, ClientSize.Width, font.Height + 8);
			if (r.Width <= 0) return;
			var c1 = TitleStyle.BackColor1.Color.IsEmpty ? SystemColors.ActiveCaption : TitleStyle.BackColor1.Color;
			var c2 = TitleStyle.BackColor2.Color.IsEmpty ? c1 : TitleStyle.BackColor2.Color;
			using (var b = new LinearGradientBrush(r, c1, c2, TitleStyle.GradientAngle)) e.Graphics.FillRectangle(b, r);
			r.X += TitleStyle.MarginLeft;
			TextRenderer.DrawText(e.Graphics, titleText, font, r, TitleStyle.ForeColor.Color.IsEmpty ? SystemColors.ActiveCaptionText : TitleStyle.ForeColor.Color, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
		}
	}
}

namespace DevComponents.DotNetBar.Controls
{
	public delegate void CheckBoxXChangeEventHandler(object sender, CheckBoxXChangeEventArgs e);

	public class CheckBoxXChangeEventArgs : EventArgs
	{
		internal CheckBoxXChangeEventArgs(CheckBoxX newChecked) { NewChecked = newChecked; }
		public CheckBoxX NewChecked { get; }
	}

	public class CheckBoxX : CheckBox
	{
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public eCheckBoxStyle CheckBoxStyle { get; set; }
		public object CheckValue { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public event CheckBoxXChangeEventHandler CheckedChangedEx;

		protected override void OnCheckedChanged(EventArgs e)
		{
			// Radio style: checking one box clears the other radio-style boxes beside it.
			if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
				foreach (Control c in Parent.Controls)
					if (c != this && c is CheckBoxX x && x.CheckBoxStyle == eCheckBoxStyle.RadioButton) x.Checked = false;
			base.OnCheckedChanged(e);
			CheckedChangedEx?.Invoke(this, new CheckBoxXChangeEventArgs(this));
		}

		// .NET's binding turns a bool source into a CheckState itself; Mono's does not, so the box does it.
		protected override void OnBindingContextChanged(EventArgs e)
		{
			foreach (Binding b in DataBindings)
				if (b.PropertyName == "CheckState")
				{
					b.Format -= BoolToCheckState;
					b.Format += BoolToCheckState;
				}
			base.OnBindingContextChanged(e);
		}

		static void BoolToCheckState(object sender, ConvertEventArgs e)
		{
			if (e.Value is bool b && e.DesiredType == typeof(CheckState)) e.Value = b ? CheckState.Checked : CheckState.Unchecked;
		}
	}

	public class TextBoxX : TextBox
	{
		public ElementStyle Border { get; } = new ElementStyle();
	}

	public class ListViewEx : ListView
	{
		public ElementStyle Border { get; } = new ElementStyle();
	}

	public class ComboBoxEx : ComboBox
	{
		public eDotNetBarStyle Style { get; set; }

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0)
				TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}
}
