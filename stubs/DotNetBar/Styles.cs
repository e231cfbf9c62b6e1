// Stand-in for DevComponents DotNetBar: style enums, style holders, colour tables and event types (kept, not rendered).
using System;
using System.Drawing;

namespace DevComponents.DotNetBar
{
	/// <summary>
	/// These enums hold only some of DotNetBar's values, so other value names do not compile
	/// against this stub.
	/// </summary>
	public enum eCornerType { Square }
	public enum eCheckBoxStyle { CheckBox, RadioButton }
	public enum eDotNetBarStyle { StyleManagerControlled }
	public enum eButtonColor { OrangeWithBackground }
	public enum eButtonTextAlignment { Left }
	public enum eStyle { Office2010Silver }
	public enum eSuperTabStyle { Office2010BackstageBlue }
	public enum eColorSchemePart { None, PanelBackground, PanelBackground2, BarDockedBorder, ItemText, PanelBorder, PanelText }
	public enum eBorderType { None, SingleLine, RaisedInner }
	public enum eBorderSide { None }
	public enum eOrientation { Horizontal, Vertical }
	public enum eBarType { Toolbar, StatusBar }
	public enum eCircularProgressType { Spoke }
	public enum eButtonStyle { Default, ImageAndText }
	public enum eItemAlignment { Near, Far }

	public class ElementStyle
	{
		public eCornerType CornerType { get; set; }
		public string Class { get; set; }
		public Color BackColor { get; set; }
		public Color BorderColor { get; set; }
		public int BorderBottomWidth { get; set; }
		public int BorderLeftWidth { get; set; }
		public int BorderRightWidth { get; set; }
		public int BorderTopWidth { get; set; }
	}

	public class StyleColor
	{
		public Color Color { get; set; }
		public eColorSchemePart ColorSchemePart { get; set; }
	}

	public class PanelStyle
	{
		public StringAlignment Alignment { get; set; }
		public StyleColor BackColor1 { get; } = new StyleColor();
		public StyleColor BackColor2 { get; } = new StyleColor();
		public StyleColor BorderColor { get; } = new StyleColor();
		public StyleColor ForeColor { get; } = new StyleColor();
		public eBorderType Border { get; set; }
		public eBorderSide BorderSide { get; set; }
		public Font Font { get; set; }
		public int GradientAngle { get; set; }
		public int MarginLeft { get; set; }
	}

	public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);
	public class CheckBoxChangeEventArgs : EventArgs { }
	public class SuperTabStripSelectedTabChangedEventArgs : EventArgs { }
}

namespace DevComponents.DotNetBar.Rendering
{
	public class SuperTabPanelColorTable { public SuperTabPanelItemColorTable Default { get; set; } }
	public class SuperTabPanelItemColorTable { public SuperTabLinearGradientColorTable Background { get; set; } }
	public class SuperTabLinearGradientColorTable { public int GradientAngle { get; set; } }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
	public class MetroColorGeneratorParameters
	{
		public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { CanvasColor = canvasColor; BaseColor = baseColor; }
		public Color CanvasColor { get; }
		public Color BaseColor { get; }
	}
}

namespace DevComponents.Editors
{
	public class ComboItem
	{
		public string Text { get; set; }
		public override string ToString() => Text;
	}
}
