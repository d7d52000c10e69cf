using Guna.UI2.WinForms;
using QRCoder;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace SalesShop.Report
{
    public partial class PurchaseReport : Form
    {
        /// <summary>
        /// Nested P/Invoke wrapper; changes the Windows default printer for all applications, not
        /// just this form.
        /// </summary>
        public static class printer
        {
            /// <summary>
            /// Returns false on failure; the string is the printer name as Windows lists it.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
