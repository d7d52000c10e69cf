using EAM;
using PRIROTECADMIN.UpdateManager;
using PRIROTECADMIN.Webreport;
using PRIROTECSHOP;
using PRIROTECSTOCK.EMAILCON.CM;
using PRIROTECSHOP.SHOP.EMAILCON.CM;
using PRIROTECSTOCK.EMAILCON.SUBCON.CM;
using PRIROTECSTOCK.SQLCON.SUBCON.CM;
using PartnerStockManagement.Web;
using PriroTecDAL;
using PRIROTECSTOCK;
using PRIROTECSTOCK.SOLLATO;
using PRIROTECSHOP.SHOP.DEALER.CM;
using PRIROTECSTOCK.SQLCON.CM;
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PRIROTECSHOP.SHOP.SAMEWHCU.CM;
using static SalesShop.Quotation.Quotationentry;
using PRIROTECSHOP.BANKCON.CM;
using PRIROTECSTOCK.EMAILCON;
using System.Net.NetworkInformation;


namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Wraps the Win32 SetDefaultPrinter call so the screen can switch the Windows default
        /// printer before printing a quotation; the change is user-wide and persists after the form
        /// closes.
        /// </summary>
        public static class printer
        {
            /// <summary>
            /// Returns false on failure, for example an unknown printer name.
            /// </summary>
            [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]

            public static extern bool SetDefaultPrinter(String printer);
        }
    }
}
