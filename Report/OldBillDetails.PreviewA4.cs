/*
 * Opens a modal print preview of the A4GstPrint document when the button is clicked.
 */
using Guna.UI2.WinForms;
using RFusionExport;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            // The document is assigned before ShowDialog, because the dialog previews whichever
            // document it holds when it opens.
            printPreviewDialog1.Document = A4GstPrint;
            printPreviewDialog1.ShowDialog();
        }
    }
}
