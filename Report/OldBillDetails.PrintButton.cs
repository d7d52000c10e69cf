/*
 * Handles the print button by making salesprinter the default printer, then printing with the
 * document that matches printstatus.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System.Drawing.Imaging;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        private void Print_btn_Click_1(object sender, EventArgs e)
        {
            printer.SetDefaultPrinter(salesprinter);
            // Any printstatus other than these three exact, case-sensitive values prints nothing.
            if (printstatus == "3Inch")
            {
                print3inch.Print();
            }
            else if(printstatus=="4Inch")
            {
                Print4inch.Print();
            }
            else if (printstatus == "A4")
            {
                A4GstPrint.Print();
            }
        }
    }
}
