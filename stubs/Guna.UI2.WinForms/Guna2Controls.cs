// Stand-in for the Guna.UI2.WinForms control library (not served by any registry here):
// each Guna2 control is the plain WinForms control it draws, with only the members SalesShop sets or reads.
// Colours map onto the WinForms colours, PlaceholderText/DefaultText onto text; state and decoration
// objects are plain property holders.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    /// <summary>
    /// Plain holder; Guna2 controls repaint with these state colours.
    /// </summary>
    public class StateColors
    {
        public Color FillColor { get; set; }
        public Color FillColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Color CustomBorderColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
        public Color InnerColor { get; set; }
        public int InnerOffset { get; set; }
        public int BorderThickness { get; set; }
    }

    public class ShadowDecoration
    {
        public bool Enabled { get; set; }
        public Color Color { get; set; }
        public int BorderRadius { get; set; }
        public Padding Shadow { get; set; }
        public Enums.ShadowMode Mode { get; set; }
    }

    public class GridRowsStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Font Font { get; set; }
        public int Height { get; set; }
        public DataGridViewCellBorderStyle BorderStyle { get; set; }
    }

    public class GridHeaderStyle
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public int Height { get; set; }
        public DataGridViewHeaderBorderStyle BorderStyle { get; set; }
        public DataGridViewColumnHeadersHeightSizeMode HeaightSizeMode { get; set; }
    }

    public class GridThemeStyle
    {
        public Color BackColor { get; set; }
        public Color GridColor { get; set; }
        public bool ReadOnly { get; set; }
        public GridRowsStyle RowsStyle { get; } = new GridRowsStyle();
        public GridRowsStyle AlternatingRowsStyle { get; } = new GridRowsStyle();
        public GridHeaderStyle HeaderStyle { get; } = new GridHeaderStyle();
    }

    // Sizes itself to its text unless the designer sets AutoSize false.
    public class Guna2HtmlLabel : Label
    {
        /// <summary>
        /// The text shows as written here, whereas Guna2HtmlLabel renders the HTML tags in it.
        /// </summary>
        public Guna2HtmlLabel() { AutoSize = true; }
    }

    public class Guna2CustomGradientPanel : Panel
    {
        /// <summary>
        /// Only FillColor reaches the screen, as BackColor; the other fill colours, the border, the
        /// radius and the shadow are stored but never drawn, unlike Guna2, which paints them.
        /// </summary>
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
        public Color FillColor3 { get; set; }
        public Color FillColor4 { get; set; }
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public int BorderRadius { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2GradientPanel : Panel
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color FillColor2 { get; set; }
    }

    public class Guna2TextBox : TextBox
    {
        // The Guna2 text box draws its own background and takes a transparent one; a WinForms
        // text box refuses it, so a transparent colour leaves the background as it is.
        public override Color BackColor { get => base.BackColor; set { if (value.A == 255) base.BackColor = value; } }
        /// <summary>
        /// Stored only: nothing shows it in an empty box, as Guna2TextBox does.
        /// </summary>
        public string PlaceholderText { get; set; }
        public string DefaultText { get => Text; set => Text = value; }
        public Color FillColor { get => BackColor; set => BackColor = value; }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public bool AutoRoundedCorners { get; set; }
        public bool AutoScroll { get; set; }
        public Point TextOffset { get; set; }
        public StateColors DisabledState { get; } = new StateColors();
        public StateColors HoverState { get; } = new StateColors();
        public StateColors FocusedState { get; } = new StateColors();
    }

    public class Guna2GradientButton : Button
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        /// <summary>
        /// Only stored here; Guna2 draws the gradient, the border and the rounded corners.
        /// </summary>
        public Color FillColor2 { get; set; }
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public int BorderRadius { get; set; }
        public bool AutoRoundedCorners { get; set; }
        public Color PressedColor { get; set; }
        public int PressedDepth { get; set; }
        public StateColors DisabledState { get; } = new StateColors();
        public StateColors HoverState { get; } = new StateColors();
    }

    public class Guna2DataGridView : DataGridView
    {
        public GridThemeStyle ThemeStyle { get; } = new GridThemeStyle();
    }

    public class Guna2ComboBox : ComboBox { }

    public class Guna2RadioButton : RadioButton
    {
        public StateColors CheckedState { get; } = new StateColors();
        public StateColors UncheckedState { get; } = new StateColors();
    }

    public class Guna2CirclePictureBox : PictureBox
    {
        public Color FillColor { get => BackColor; set => BackColor = value; }
        /// <summary>
        /// Stored only; Guna2 rotates the image by this angle.
        /// </summary>
        public float ImageRotate { get; set; }
        public ShadowDecoration ShadowDecoration { get; } = new ShadowDecoration();
    }

    public class Guna2TabControl : TabControl { }
    public class Guna2GroupBox : GroupBox { }
}

namespace Guna.UI2.WinForms.Enums
{
    public enum ShadowMode { Circle, Dropped, ForeColor }
}
