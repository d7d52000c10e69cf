using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SalesShop.Stock;

public partial class AddStockReport : Form
{
    /// <summary>
    /// Nested wrapper exposing Winspool's SetDefaultPrinter to this form.
    /// </summary>
    public static class printer
    {
        /// <summary>
        /// Changes the Windows default printer for the user; returns false on failure.
        /// </summary>
        [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
        public static extern bool SetDefaultPrinter(string printer);
    }
}
