/*
 * Exposes the Windows spooler's SetDefaultPrinter to QuickSales through a nested static class,
 * letting code change the system default printer by name.
 */
using Guna.UI2.WinForms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static SalesShop.Sales.QuickSales.printer;
using Printer = System.Drawing.Printing;

namespace SalesShop.Sales
{
    public partial class QuickSales : Form
    {
        #region setup printer
        public static class printer
        {
            /// <summary>
            /// Returns false when Windows cannot make the named printer the default.
            /// </summary>
            [DllImport("Winspool.drv")]
            public static extern bool SetDefaultPrinter(string printer);
        }
        #endregion
    }
}
