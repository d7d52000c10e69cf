using System;
using System.Windows.Forms;

namespace SalesShop.Report
{
    partial class QuotationDetails
    {
        private void Pdf_btn_Click(object sender, EventArgs e)
        {
            try
            {
                using (var Filename = new System.Drawing.Printing.PrintDocument())
                {
                    Filename.PrinterSettings.PrinterName = "Microsoft Print to PDF";

                    Filename.PrinterSettings.PrintToFile = false;

                    Filename.PrintController = new System.Drawing.Printing.StandardPrintController();
                    if (printstatus == "3Inch")
                    {
                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(print3inch_PrintPage);
                    }
                    else if (printstatus == "4Inch")
                    {


                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(Print4inch_PrintPage);
                    }
                    else if (printstatus == "A4")
                    {


                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(A4GstPrint_PrintPage);
                    }
                    else if (printstatus == "A5")
                    {
                        
                        Filename.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(A5Print_PrintPage);
                    }
                    Filename.Print();

                    MessageBox.Show("PDF Exported Successfully!", "Success",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show("Error exporting PDF:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
