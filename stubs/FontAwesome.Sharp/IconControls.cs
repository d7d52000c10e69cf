// Stand-in for the FontAwesome.Sharp icon library (not served by any registry here):
// an icon button is a plain Button and an icon picture box a plain PictureBox; the icon draws as
// a plain outline holding the initials of its IconChar name, in its IconColor.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconFont { Auto, Solid, Regular, Brands }

    static class IconImage
    {
        // A square of the icon's size: its outline and the capitals of the glyph's name (ArrowRotateLeft: ARL).
        public static Image Draw(object icon, Color color, int size)
        {
            if (size <= 0) return null;
            var image = new Bitmap(size, size);
            using (var g = Graphics.FromImage(image))
            using (var pen = new Pen(color))
            using (var brush = new SolidBrush(color))
            using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(size * 0.35f, 6f), FontStyle.Bold, GraphicsUnit.Pixel))
            using (var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                g.DrawRectangle(pen, 1, 1, size - 3, size - 3);
                g.DrawString(new string(Convert.ToString(icon).Where(char.IsUpper).ToArray()), font, brush, new RectangleF(0, 0, size, size), centre);
            }
            return image;
        }
    }

    public class IconButton<TEnum> : Button
    {
        private TEnum iconChar;
        private Color iconColor;
        private int iconSize;
        public TEnum IconChar { get => iconChar; set { iconChar = value; Image = IconImage.Draw(iconChar, iconColor, iconSize); } }
        public Color IconColor { get => iconColor; set { iconColor = value; Image = IconImage.Draw(iconChar, iconColor, iconSize); } }
        public int IconSize { get => iconSize; set { iconSize = value; Image = IconImage.Draw(iconChar, iconColor, iconSize); } }
    }

    public class IconButton : IconButton<IconChar>
    {
        public IconFont IconFont { get; set; }
    }

    public class IconPictureBox : PictureBox
    {
        private IconChar iconChar;
        private Color iconColor;
        private int iconSize;
        public IconChar IconChar { get => iconChar; set { iconChar = value; Image = IconImage.Draw(iconChar, iconColor, iconSize); } }
        public Color IconColor { get => iconColor; set { iconColor = value; Image = IconImage.Draw(iconChar, iconColor, iconSize); } }
        public IconFont IconFont { get; set; }
        public int IconSize { get => iconSize; set { iconSize = value; Image = IconImage.Draw(iconChar, iconColor, iconSize); } }
    }
}
