/*
 * Exposes the Windows spooler's SetDefaultPrinter to the quotation form, so code can change the
 * system-wide default printer by name.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static SalesShop.Quotation.Quotationentry;
using System.Net.NetworkInformation;


namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        public static class printer
        {
            /// <summary>
            /// Returns false if Windows refuses the change; SetLastError is not requested here, so
            /// the Win32 error code is not kept.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]

            public static extern bool SetDefaultPrinter(String printer);
        }
    }
}
