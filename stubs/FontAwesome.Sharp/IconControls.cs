// Stand-in for the FontAwesome.Sharp icon library (not served by any registry here):
// an icon button is a plain Button and an icon picture box a plain PictureBox; the icon is kept, not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconFont { Auto, Solid, Regular, Brands }

    public class IconButton<TEnum> : Button
    {
        private int iconSize;
        public TEnum IconChar { get; set; }
        public Color IconColor { get; set; }

        // The glyph is not drawn: a blank image of the icon's size keeps its place in the layout.
        public int IconSize
        {
            get => iconSize;
            set { iconSize = value; Image = value > 0 ? new Bitmap(value, value) : null; }
        }
    }

    public class IconButton : IconButton<IconChar>
    {
        public IconFont IconFont { get; set; }
    }

    public class IconPictureBox : PictureBox
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
    }
}
