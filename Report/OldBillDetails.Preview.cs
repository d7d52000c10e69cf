/*
 * Opens a print preview of the old bill, picking the print document by paper size and, for A5, by
 * GST mode.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            // The sales printer is set as default first, even when printstatus matches no size and
            // no preview opens.
            printer.SetDefaultPrinter(salesprinter);
            if (printstatus == "3Inch")
            {
                printPreviewDialog1.Document = print3inch;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "4Inch")
            {
                printPreviewDialog1.Document = Print4inch;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "A4")
            {
                printPreviewDialog1.Document = A4GstPrint;
                printPreviewDialog1.ShowDialog();
            }
            else if (printstatus == "A5")
            {
                // For A5, printername replaces the sales printer set above.
                printer.SetDefaultPrinter(printername);
                // Only the exact value NonGst picks the non-GST layout; anything else, null
                // included, gets the GST A5 document.
                if (gstmethod == "NonGst")
                {
                    printPreviewDialog1.Document = A5NONGSTPRINT;
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();
                }
            }
        }
    }
}
