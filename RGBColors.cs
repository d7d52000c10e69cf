using System.Drawing;

namespace SalesShop
{
    /// <summary>
    /// The colours the main windows hand to ActivateButton and its sub-menu kin for the chosen
    /// menu button.
    /// </summary>
    internal struct RGBColors
    {
        public static Color color1 = Color.FromArgb(0, 120, 175);
    }
}
