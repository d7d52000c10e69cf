/*
 * Saves the current quotation as a PDF in a fixed Quotation folder, named after SalesSerialNo, in
 * the layout chosen by printstatus. For the 3- and 4-inch layouts, Pdf builds one PdfSharp page of
 * that width. It sizes the page height from a grid's row count and the default printer's paper
 * height, then has the one-argument print3inch_PrintPage or print4inch_PrintPage draw on it. For
 * A4 and A5 it saves a blank page, sets the saved field from the form's controls, and passes the
 * A4GstPrint or A5Print document to RFusionExport for the same path. The four PrintPage forwarders
 * at the end pass their events to saved, so saved must be set before any of them runs.
 */
using FontAwesome.Sharp;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.IO;
using RFusionExport;

namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Writes nothing when printstatus is none of "3Inch", "4Inch", "A4" or "A5". The
        /// comparisons are exact and case-sensitive. Errors from creating the folder or writing the
        /// file, such as the PDF being open in another program, are not caught here and reach the
        /// caller.
        /// </summary>
        private void Pdf()
        {

            if (printstatus == "3Inch")
            {
                // Each range below adds a larger margin, in whole inches, on top of the
                // paper-derived part. The margins go 4, 5, 7, 9, 11 and 14 as the row count grows.
                float pagehieght = 0;

                // The 3-inch page counts rows in SaleBill1_Grid, while the 4-inch page counts rows
                // in dataGridView1, the item panel's grid, which (as on the sales screens) nothing
                // fills, so the 4-inch page always takes its first range. With zero rows none of
                // the 3-inch ranges match, so pagehieght stays 0 and the page is given zero height.
                if (SaleBill1_Grid.Rows.Count == 1 || (SaleBill1_Grid.Rows.Count == 2))
                {
                    System.Drawing.Printing.PrintDocument print3inch = new System.Drawing.Printing.PrintDocument();
                    // Only PrinterSettings from this PrintDocument is used, to read the paper
                    // height (Mono reports every printable area as empty, which gave 4-inch pages
                    // cut off above the total). The handler added here is never raised by a Print
                    // call in this method.
                    print3inch.PrintPage += new PrintPageEventHandler(print3inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print3inch.PrinterSettings;

                    // The page height in inches is the whole-number part of the default printer's
                    // paper height divided by a factor, plus a margin that grows with the row
                    // count. For example, a paper height of 1100 divided by 130 is 8.46, which
                    // gives 8; plus 4 makes 12 inches. The result therefore depends on the default
                    // printer of the machine running this.
                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 130f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    // The whole part is cut at the '.' from the "0.00" text, written with the
                    // invariant culture so that the '.' is there whatever the machine's culture.
                    string z = y.Substring(0, y.IndexOf('.'));

                    // The "0.00" format puts only digits before the '.', so z is a plain digit
                    // string that Convert.ToInt16 can parse. The sum is a whole number of inches.
                    pagehieght = Convert.ToInt16(z) + 4;

                }
                else if (SaleBill1_Grid.Rows.Count >= 3 && (SaleBill1_Grid.Rows.Count <= 6))
                {
                    // From this range on, the divisor is 100 instead of 130. With a paper height
                    // of 1100, 1100 / 100 = 11.00 gives "11". So 3 to 6 rows get 11 + 5 = 16
                    // inches, 7 to 14 get 18, 15 to 34 get 20, 35 to 40 get 22, and 41 or more get
                    // 25. The step from 2 rows (12 inches) to 3 rows (16) is larger than the
                    // margin change alone, because the divisor changes too.
                    System.Drawing.Printing.PrintDocument print3inch = new System.Drawing.Printing.PrintDocument();
                    print3inch.PrintPage += new PrintPageEventHandler(print3inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print3inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 5;
                }
                else if (SaleBill1_Grid.Rows.Count >= 7 && (SaleBill1_Grid.Rows.Count <= 14))
                {
                    System.Drawing.Printing.PrintDocument print3inch = new System.Drawing.Printing.PrintDocument();
                    print3inch.PrintPage += new PrintPageEventHandler(print3inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print3inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 7;
                }
                else if (SaleBill1_Grid.Rows.Count >= 15 && SaleBill1_Grid.Rows.Count <= 34)
                {
                    System.Drawing.Printing.PrintDocument print3inch = new System.Drawing.Printing.PrintDocument();
                    print3inch.PrintPage += new PrintPageEventHandler(print3inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print3inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 9;
                }
                else if (SaleBill1_Grid.Rows.Count >= 35 && SaleBill1_Grid.Rows.Count <= 40)
                {
                    System.Drawing.Printing.PrintDocument print3inch = new System.Drawing.Printing.PrintDocument();
                    print3inch.PrintPage += new PrintPageEventHandler(print3inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print3inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 11;
                }
                else if (SaleBill1_Grid.Rows.Count >= 41)
                {
                    // This range is open-ended: 41 rows and 400 rows get the same 14-inch margin,
                    // so past this point the page height no longer grows with the item count.
                    System.Drawing.Printing.PrintDocument print3inch = new System.Drawing.Printing.PrintDocument();
                    print3inch.PrintPage += new PrintPageEventHandler(print3inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print3inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 14;
                }




                // The folder is written with forward slashes and the file path with backslashes.
                // Windows accepts both, so they name the same folder. CreateDirectory also makes
                // any missing parent folders on the way.
                string pdfPath = @"C:/Velnomex/Software/PdfFiles/Quotation";
                if (Directory.Exists(pdfPath))
                {

                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(pdfPath);

                }
                // The file name depends only on SalesSerialNo. Saving the same quotation number
                // again, in any layout, targets the same file.
                string SavePath = @"C:\Velnomex\Software\PdfFiles\Quotation\Bill No - " + SalesSerialNo + ".pdf";

                // The using block disposes the document after Save. If an exception is thrown
                // before Save, no file is written by this branch.
                using (PdfDocument document = new PdfDocument())
                {
                    PdfPage page3inch = document.AddPage();
                    // XUnit.FromInch converts to PDF points at 72 per inch, so 3 inches is 216
                    // points. A 16-inch height would be 1152 points.
                    page3inch.Width = XUnit.FromInch(3);
                    page3inch.Height = XUnit.FromInch(pagehieght);
                    XGraphics gfx = XGraphics.FromPdfPage(page3inch);

                    // This calls the overload that takes an XGraphics, not the PrintPageEventArgs
                    // forwarder further down. The page keeps the size set above, so anything drawn
                    // past its height falls outside the page.
                    print3inch_PrintPage(gfx);

                    document.Save(SavePath);
                }
            }
            else if (printstatus == "4Inch")
            {
                float pagehieght = 0;

                // Unlike the first 3-inch test, this uses <= 2, so a count of 0 also takes this
                // range.
                if ((dataGridView1.Rows.Count <= 2))
                {
                    System.Drawing.Printing.PrintDocument print4inch = new System.Drawing.Printing.PrintDocument();
                    print4inch.PrintPage += new PrintPageEventHandler(print4inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print4inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 130f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 4;




                }
                else if (dataGridView1.Rows.Count >= 3 && dataGridView1.Rows.Count <= 6)
                {
                    System.Drawing.Printing.PrintDocument print4inch = new System.Drawing.Printing.PrintDocument();
                    print4inch.PrintPage += new PrintPageEventHandler(print4inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print4inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 5;
                }
                else if (dataGridView1.Rows.Count >= 7 && dataGridView1.Rows.Count <= 14)
                {
                    System.Drawing.Printing.PrintDocument print4inch = new System.Drawing.Printing.PrintDocument();
                    print4inch.PrintPage += new PrintPageEventHandler(print4inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print4inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 7;
                }
                else if (dataGridView1.Rows.Count >= 15 && dataGridView1.Rows.Count <= 34)
                {
                    System.Drawing.Printing.PrintDocument print4inch = new System.Drawing.Printing.PrintDocument();
                    print4inch.PrintPage += new PrintPageEventHandler(print4inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print4inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 9;
                }
                else if (dataGridView1.Rows.Count >= 35 && dataGridView1.Rows.Count <= 40)
                {
                    System.Drawing.Printing.PrintDocument print4inch = new System.Drawing.Printing.PrintDocument();
                    print4inch.PrintPage += new PrintPageEventHandler(print4inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print4inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 11;
                }
                else if (dataGridView1.Rows.Count >= 41)
                {
                    System.Drawing.Printing.PrintDocument print4inch = new System.Drawing.Printing.PrintDocument();
                    print4inch.PrintPage += new PrintPageEventHandler(print4inch_PrintPage);
                    System.Drawing.Printing.PrinterSettings printersetting = print4inch.PrinterSettings;

                    float x = printersetting.DefaultPageSettings.PaperSize.Height / 100f;
                    string y = x.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture);
                    string z = y.Substring(0, y.IndexOf('.'));

                    pagehieght = Convert.ToInt16(z) + 14;
                }




                string pdfPath = @"C:/Velnomex/Software/PdfFiles/Quotation";
                if (Directory.Exists(pdfPath))
                {

                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(pdfPath);

                }
                string SavePath = @"C:\Velnomex\Software\PdfFiles\Quotation\Bill No - " + SalesSerialNo + ".pdf";

                using (PdfDocument document = new PdfDocument())
                {
                    PdfPage page4inch = document.AddPage();
                    // 4 inches is 288 points. Apart from the width, the grid counted and the draw
                    // call, the page is built exactly as in the 3-inch branch.
                    page4inch.Width = XUnit.FromInch(4);
                    page4inch.Height = XUnit.FromInch(pagehieght);
                    XGraphics gfx = XGraphics.FromPdfPage(page4inch);

                    // The XGraphics overload of print4inch_PrintPage draws the 4-inch layout onto
                    // this page before it is saved.
                    print4inch_PrintPage(gfx);

                    document.Save(SavePath);
                }
            }
            else if (printstatus == "A4")
            {

                string pdfPath = @"C:/Velnomex/Software/PdfFiles/Quotation";
                if (Directory.Exists(pdfPath))
                {

                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(pdfPath);

                }
                string SavePath = @"C:\Velnomex\Software\PdfFiles\Quotation\Bill No - " + SalesSerialNo + ".pdf";

                using (PdfDocument document = new PdfDocument())
                {
                    // A4Page is neither sized nor drawn on here. It exists so that document.Save
                    // has a page to write.
                    PdfPage A4Page = document.AddPage();
                    // The PdfSharp document, whose only content is the blank page added above, is
                    // saved first; RFusionExport then writes A4GstPrint over it at the same path.
                    document.Save(SavePath);
                    // saved is rebuilt before the export because the PrintPage forwarders at the
                    // end read it. If it were still null, a forwarder would throw
                    // NullReferenceException. Rebuilding it on every save keeps it in step with
                    // the controls as they are at that moment.
                    saved = SavedQuotation();
                    var a = new RFusionExport.RFusionExport();
                    // ToPDF is given the path of the file just saved, so the blank PdfSharp file
                    // already exists at that path when the export starts.
                    a.ToPDF(A4GstPrint, SavePath);
                }
            }
            else if (printstatus == "A5")
            {

                string pdfPath = @"C:/Velnomex/Software/PdfFiles/Quotation";
                if (Directory.Exists(pdfPath))
                {

                }
                else
                {
                    DirectoryInfo di = Directory.CreateDirectory(pdfPath);

                }
                string SavePath = @"C:\Velnomex\Software\PdfFiles\Quotation\Bill No - " + SalesSerialNo + ".pdf";

                using (PdfDocument document = new PdfDocument())
                {
                    // A5Page, like A4Page, gets no size or drawing of its own.
                    PdfPage A5Page = document.AddPage();
                    // Same order as the A4 branch: the blank page first, then the export of
                    // A5Print over it.
                    document.Save(SavePath);
                    // The forwarders read saved, so it is refreshed here too before A5Print is
                    // exported.
                    saved = SavedQuotation();
                    var a5 = new RFusionExport.RFusionExport();
                    a5.ToPDF(A5Print, SavePath);
                }
            }
        }

        // The printed pages are the quotation details screen's: they draw the quotation just
        // saved under this number, as that screen shows it. (The 3- and 4-inch PDFs are drawn by
        // the XGraphics pages above.)
        Report.QuotationDetails saved;

        /// <summary>
        /// Builds a new QuotationDetails from SalesSerialNo and the form's control texts, read at
        /// the moment of the call. Later edits to the controls do not change strings already
        /// passed. The time argument is DateTime.Now in the current culture's long time pattern, so
        /// it records when this call ran, not when the quotation was entered.
        /// </summary>
        Report.QuotationDetails SavedQuotation()
        {
            return new Report.QuotationDetails(SalesSerialNo, dateTimePicker1.Text, CustomerName1_txt.Text, NoOfItem1_lbl.Text, FinalAmount1_lbl.Text, DateTime.Now.ToLongTimeString(), Contact1_txt.Text);
        }

        /// <summary>
        /// Forwards the print event unchanged to saved. It relies on SavedQuotation having set
        /// saved first; otherwise the call throws NullReferenceException.
        /// </summary>
        private void print3inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            saved.print3inch_PrintPage(sender, e);
        }

        /// <summary>
        /// Forwards to saved.Print4inch_PrintPage, spelled with a capital P on that side, with the
        /// same need for saved to be set.
        /// </summary>
        private void print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            saved.Print4inch_PrintPage(sender, e);
        }

        /// <summary>
        /// Forwards A4 page events to saved. The A4 branch of Pdf sets saved just before exporting
        /// A4GstPrint.
        /// </summary>
        private void A4GstPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            saved.A4GstPrint_PrintPage(sender, e);
        }

        /// <summary>
        /// Forwards A5 page events to saved. The A5 branch of Pdf sets saved just before exporting
        /// A5Print.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            saved.A5Print_PrintPage(sender, e);
        }
    }
}
