// Stand-in for DevComponents.DotNetBar, a commercial Windows Forms control library that no
// package registry serves. It holds only what the program uses: each control behaves as the
// plain Windows Forms control it extends, and the style members keep the values set on them.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2000, OfficeXP, Office2003, VS2005, Office2007, StyleManagerControlled }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    public enum eStyleTextAlignment { Near, Center, Far }
    public enum eBorderType { None, SingleLine, DoubleLine }

    /// <summary>A form with the Office 2007 look: here a plain Form.</summary>
    public class Office2007Form : Form
    {
    }

    /// <summary>A colour that names the scheme part it comes from.</summary>
    public class ItemStyleColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The style of a PanelEx.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>The style of a GroupPanel, LabelX or ProgressBarX.</summary>
    public class ElementStyle
    {
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    /// <summary>A panel with a styled background: here a Panel that shows its Text.</summary>
    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    /// <summary>A label that understands simple markup such as &lt;b&gt;: here a plain Label.</summary>
    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A panel with a caption: here a GroupBox.</summary>
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public bool IsShadowEnabled { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    /// <summary>A styled progress bar: here a ProgressBar.</summary>
    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}
