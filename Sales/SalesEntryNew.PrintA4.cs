/*
 * Draws one A4 page of a sales invoice and is called again for each further page. Every call
 * redraws the full frame from the start: the border, the shop header and logo, the customer and
 * invoice box, the column titles, the tax summary, the totals, the bank details, an optional UPI
 * QR code and the terms. Only after all of that does it print item rows from SaleBill1_Grid. The
 * row index m, the page counter pg and the running serial number serialno1 are class fields, so
 * they keep their values between calls. A page that runs out of room sets HasMorePages and
 * returns, and the next call carries on from row m. Once the last row is printed, the three fields
 * are reset for the next print job.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using Newtonsoft.Json.Linq;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Windows.Forms;
using static SalesShop.Sales.SalesEdit;


namespace SalesShop.Sales
{
    public partial class SalesEntryNew : Form
    {
        /// <summary>
        /// Handles the PrintPage event. The printing system keeps calling it while e.HasMorePages
        /// is left true, so each call must draw one whole page and must not depend on local state
        /// from an earlier call.
        /// </summary>
        private void A4GstPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Runs before any drawing on every page, including continuation pages.
            customerDetails();
            // This is the Y coordinate of the first item row on the page. It restarts at 355 on
            // each call, just below the column-title underline at 340.
            int yPos = 355;
            // Despite its name, xPos is passed as the Y coordinate of the stacked shop header
            // lines. Each header line below the shop name adds its own step to it.
            int xPos = 25;


            // horizontal line
            Pen blackPen = new Pen(Color.Black, 1);
            PointF blackpoint1 = new PointF(20.0F, 20.0F);
            PointF blackpoint2 = new PointF(800.0F, 20.0F);
            e.Graphics.DrawLine(blackPen, blackpoint1, blackpoint2);

            // bill rectangle

            PointF test1 = new PointF(20.0F, 20.0F);
            PointF test2 = new PointF(20.0F, 1130.0F);
            e.Graphics.DrawLine(blackPen, test1, test2);

            PointF test3 = new PointF(800.0F, 20.0F);
            PointF test4 = new PointF(800.0F, 1130.0F);
            e.Graphics.DrawLine(blackPen, test3, test4);



            // The title switches to "Sales Invoice" only when gstmethod is exactly "NonGst". Any
            // other value, including an empty one, prints "Tax Invoice".
            if (gstmethod != "NonGst")
            {
                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));
            }
            else
            {
                e.Graphics.DrawString("Sales Invoice", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));

            }

            // Filled from the logo table below, with fallbacks when no row exists. The header text
            // starts at xlocation, which begins at 50.
            string PrintLogoPosition = "";
            string logImgWidth = "";
            string logImgHeight = "";
            int fontsize;
            int xlocation = 50;


            // Only the first row returned is read. This query runs again on every page, so each
            // page shows the same logo.
            string Logoquery = "select * from SalesPrintLogo_tbl ";
            SqlCommand Logocmd = new SqlCommand(Logoquery, DataBase.con);
            SqlDataReader Logodr = Logocmd.ExecuteReader();
            if (Logodr.Read())
            {
                // The cast throws if the Logo column is DBNull, so a logo row must carry image
                // bytes.
                byte[] imageData = (byte[])Logodr["Logo"];

                PrintLogoPosition = Logodr["Shopnamewithlogo"].ToString();
                logImgWidth = Logodr["ImgWidth"].ToString();
                logImgHeight = Logodr["ImgHeight"].ToString();

                // Shifts the header text to the right of the logo. For example, a stored width of
                // 80 gives xlocation 130. When no logo row exists, xlocation stays at 50.
                xlocation += Convert.ToInt32(logImgWidth);

                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(imageData))
                {
                    // GDI+ needs an image's source stream to stay open while the image is in use.
                    // Copying the decoded image into a new Bitmap lets both the stream and srcimg
                    // be disposed here, while logoimg stays valid.
                    using (Image srcimg = Image.FromStream(ms)) logoimg = new Bitmap(srcimg);

                }

                // Centres the logo vertically in the header band above the customer box line at y
                // 156. For example, a height of 100 gives (156 - 100) / 2 = 28.
                float height = float.Parse(logImgHeight);
                float yz = (156 - height) / 2;
                // Convert.ToInt16 rounds half to even, so 27.5 becomes 28. A logo taller than 156
                // gives a negative Y and is drawn partly above the page.
                int ymmh = Convert.ToInt16(yz);
                Image img1 = logoimg;

                e.Graphics.DrawImage(img1, 30, ymmh);



            }
            else
            {
                // With no logo row, these "0" values keep the later logic consistent with a header
                // that has no image.
                logImgWidth = "0";
                logImgHeight = "0";
                PrintLogoPosition = "No";
            }
            // The reader must be closed before the per-row HSN query reuses DataBase.con. By
            // default a SqlConnection allows only one open reader at a time.
            Logodr.Close();


            // The main shop name is drawn at the header's starting Y (25) and does not move xPos.
            if (shopname != "")
            {
                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos));

            }

            // int.Parse throws if shopnamefontsize is empty or not an integer. That happens even
            // when Shopname1 is empty and the value is never used.
            fontsize = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {
                // The second name line sits 28 units below the first.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", fontsize, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos += 28));

            }



            // These three checks pick one of three layouts for door number and address: both
            // joined with a comma, door number only, or address only. When both are empty, nothing
            // is drawn and xPos does not advance.
            if (doorno != "" && address != "")
            {
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos += 28));

            }
            if (doorno != "" && address == "")
            {
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos += 28));

            }
            if (doorno == "" && address != "")
            {
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos += 28));

            }




            // Area, place/pincode and contact lines use a tighter 18-unit step than the lines
            // above them.
            if (area2 != "")
            {
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos += 18));

            }
            // This prints when either part is non-empty, so one missing part still leaves the
            // separator. For example, an empty place and pincode 600001 print " - 600001".
            if (place != "" || pincode != "")
            {
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos += 18));

            }

            if (shopcontact != "")
            {
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(xlocation, xPos += 18));

            }

            // The GSTIN is printed only when it is set and is not "0".
            if (gstno == "" || gstno == "0")
            {
            }
            else
            {
                // Both this line and the licence line use the shared format field at x 780, near
                // the right border at 800. The same field is used for the right-hand amount
                // columns.
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 100), format);
            }
            // The licence number follows the same empty-or-"0" rule as the GSTIN, one line lower
            // at y 125.
            if (licenseno == "" || licenseno == "0")
            {
            }
            else
            {
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 125), format);
            }

            // customer details box
            PointF point1 = new PointF(20.0F, 156.0F);
            // Draws the customer/invoice box from y 156 to 300. The divider at x 550 separates the
            // customer details on the left from the invoice date and number on the right.
            PointF point2 = new PointF(20.0F, 270.0F);
            PointF point3 = new PointF(20.0F, 156.0F);
            PointF point4 = new PointF(800.0F, 156.0F);
            PointF point5 = new PointF(800.0F, 156.0F);
            PointF point6 = new PointF(800.0F, 270.0F);
            PointF point7 = new PointF(20.0F, 300.0F);
            PointF point8 = new PointF(800.0F, 300.0F);
            PointF point9 = new PointF(550.0F, 156.0F);
            PointF point10 = new PointF(550.0F, 300.0F);

            e.Graphics.DrawLine(blackPen, point1, point2);
            e.Graphics.DrawLine(blackPen, point3, point4);
            e.Graphics.DrawLine(blackPen, point5, point6);
            e.Graphics.DrawLine(blackPen, point7, point8);
            e.Graphics.DrawLine(blackPen, point9, point10);

            // The labels are at x 35 and their values at x 170, so each colon and value lines up
            // in a single column.
            e.Graphics.DrawString("Customer Name  ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 163));
            e.Graphics.DrawString("Customer ID ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 183));
            e.Graphics.DrawString("Address  ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 203));
            e.Graphics.DrawString("Phone   ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 250));
            e.Graphics.DrawString("Customer GST No    ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 270));

            // The customer name and phone are read from the form's text boxes at print time, so
            // edits made after saving still appear on the printout.
            e.Graphics.DrawString(":  " + CustomerName1_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 163));
            e.Graphics.DrawString(":  " + CusId, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 183));

            Graphics graphics = e.Graphics;
            // Measuring with a 250-unit width lets a long address wrap onto several lines inside
            // the rectangle. The space down to the Phone label at y 250 leaves room for about
            // three lines at size 9.
            SizeF size = graphics.MeasureString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), 250);
            graphics.DrawString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(170, 203), size), StringFormat.GenericTypographic);

            e.Graphics.DrawString(":  " + Contact1_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 250));
            e.Graphics.DrawString(":  " + Gst, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 270));



            // date and invoice details

            PointF point5dfg = new PointF(410.0F, 155.0F);
            // These two points are built but not drawn.
            PointF point7sdf = new PointF(410.0F, 300.0F);



            // The invoice date and number sit to the right of the x 550 divider.
            e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
            // The picker's display text is parsed back into a date and reformatted as
            // day/month/year. Parsing depends on the text matching the current culture's date
            // format.
            e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));

            e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
            e.Graphics.DrawString(SalesSerialNo, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));




            // column titles


            e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 320));
            // Each column title is followed by its right-hand border, drawn from y 300 to 800. The
            // borders fall at x 60, 335, 415, 475, 550, 600, 670 and 720.
            PointF th1 = new PointF(60.0F, 300.0F);
            PointF th2 = new PointF(60.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th1, th2);


            e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(65, 320));
            PointF th3 = new PointF(335.0F, 300.0F);
            PointF th4 = new PointF(335.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th3, th4);

            e.Graphics.DrawString("Hsn", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(340, 320));
            PointF th5 = new PointF(415.0F, 300.0F);
            PointF th6 = new PointF(415.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th5, th6);

            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(420, 320));
            PointF th7 = new PointF(475.0F, 300.0F);
            PointF th8 = new PointF(475.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th7, th8);

            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(480, 320));
            PointF th9 = new PointF(550.0F, 300.0F);
            PointF th10 = new PointF(550.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th9, th10);

            e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(555, 320));
            PointF th11 = new PointF(600.0F, 300.0F);
            PointF th12 = new PointF(600.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th11, th12);

            e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(605, 320));
            PointF th13 = new PointF(670.0F, 300.0F);
            PointF th14 = new PointF(670.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th13, th14);

            e.Graphics.DrawString("Tax%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(675, 320));
            PointF th15 = new PointF(720.0F, 300.0F);
            // The Tax% border runs down to 840, past the 800 line, through the amount-in-words
            // band.
            PointF th16 = new PointF(720.0F, 840.0F);
            e.Graphics.DrawLine(blackPen, th15, th16);

            e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(725, 320));
            // The underline below the titles at y 340. Item rows start 15 units below it.
            PointF th17 = new PointF(20.0F, 340.0F);
            PointF th18 = new PointF(800.0F, 340.0F);
            e.Graphics.DrawLine(blackPen, th17, th18);





            // tax summary heading
            Pen blackPen1 = new Pen(Color.Black, 1);
            // The tax summary grid occupies the left half of the footer, from x 20 to 470.
            PointF th19 = new PointF(20.0F, 870.0F);
            PointF th20 = new PointF(470.0F, 870.0F);
            e.Graphics.DrawLine(blackPen1, th19, th20);

            // Each rate row prints its label, then the CGST value at x 100, the SGST value at x
            // 170 and the IGST value at x 240.
            e.Graphics.DrawString("CGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(95, 880));
            e.Graphics.DrawString("SGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(165, 880));
            e.Graphics.DrawString("IGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(230, 880));

            e.Graphics.DrawString("0%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 900));
            // The same CGST text box fills both the CGST and SGST cells of each rate row.
            e.Graphics.DrawString(CGST0_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 900));
            e.Graphics.DrawString(CGST0_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 900));
            e.Graphics.DrawString(IGST0_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 900));

            e.Graphics.DrawString("5%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 920));
            e.Graphics.DrawString(CGST25_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 920));
            e.Graphics.DrawString(CGST25_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 920));
            e.Graphics.DrawString(IGST5_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 920));

            e.Graphics.DrawString("12%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 940));
            e.Graphics.DrawString(CGST6_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 940));
            e.Graphics.DrawString(CGST6_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 940));
            e.Graphics.DrawString(IGST12_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 940));

            e.Graphics.DrawString("18%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 960));
            e.Graphics.DrawString(CGST9_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 960));
            e.Graphics.DrawString(CGST9_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 960));
            e.Graphics.DrawString(IGST18_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 960));

            e.Graphics.DrawString("28%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 980));
            e.Graphics.DrawString(CGST14_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 980));
            e.Graphics.DrawString(CGST14_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 980));
            e.Graphics.DrawString(IGST28_txt.Text.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 980));




            // Tally
            PointF th21 = new PointF(20.0F, 840.0F);
            // The line at 840 closes the amount-in-words band, which starts at the 800 line below,
            // and begins the footer.
            PointF th22 = new PointF(800.0F, 840.0F);
            e.Graphics.DrawLine(blackPen, th21, th22);




            PointF th23 = new PointF(20.0F, 800.0F);
            PointF th24 = new PointF(800.0F, 800.0F);
            e.Graphics.DrawLine(blackPen, th23, th24);




            // The product count is drawn with the shared format field at x 160, beside its label.
            e.Graphics.DrawString("NoOf Prod :", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 847));
            e.Graphics.DrawString(NoOfItem1_lbl.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);

            // Parse errors in FinalAmount1_lbl surface here as an exception before any total is
            // drawn.
            decimal RoundOff = Convert.ToDecimal(FinalAmount1_lbl.Text);
            // The "00" custom format rounds to a whole number, with halves rounded away from zero,
            // and pads to at least two digits. For example, 1234.50 gives "1235" and 7.2 gives
            // "07", which parses back to 7.
            string roundoffval = RoundOff.ToString("00");

            // The rounded whole amount, not the amount with paise, is spelled out in words.
            string amountword = ConvertNumbertoWords(Convert.ToInt32(roundoffval));
            e.Graphics.DrawString("Amount In Words :  " + amountword + "   Only", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 820));

            double val = Convert.ToDouble(FinalAmount1_lbl.Text);
            // The "N" format with the en-IN culture uses Indian digit grouping. For example,
            // 123456.5 becomes "1,23,456.50".
            var indianCurr = new CultureInfo("en-IN");
            string indianCurrency = string.Format(indianCurr, "{0:N}", val);
            string finalamt = indianCurrency;





            // Writes "0" back into the form's discount box so the totals block below prints a
            // number. This change persists on the form after printing.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }
            decimal tot = 0;
            // Sums the Amount column over every grid row. Convert.ToDecimal returns 0 for a null
            // cell, so blank rows add nothing. For example, 100.5 and 200 total 300.50.
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
            {

                tot += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Amount"].Value);
            }
            string suval = tot.ToString();
            decimal taxableval = Convert.ToDecimal(suval);

            // The grid total is printed at the right end of the amount-in-words band.
            e.Graphics.DrawString(taxableval.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

            decimal taxamt;
            // Convert.ToDecimal throws on empty text, so the three tax total boxes must each hold
            // a number.
            taxamt = Convert.ToDecimal(CGSTTot_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(TotIgst_txt.Text);


            // "ExcludeGst" prints five lines, 30 units apart: Sub Total from NetAmount1_txt,
            // Discount, Tax Amount, Round Off and Final Amount. Any other method prints four
            // lines, 35 units apart, takes Sub Total from SubTotal1_txt, and has no tax line.
            if (gstmethod == "ExcludeGst")
            {
                // With 30-unit steps the lines fall at 852, 882, 912, 942 and 972, all above the
                // bank section line at 1005.
                int yp = 852;
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, yp));
                e.Graphics.DrawString(NetAmount1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, yp += 30));
                e.Graphics.DrawString(Discount1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

                e.Graphics.DrawString("Tax Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, yp += 30));
                e.Graphics.DrawString(taxamt.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

                // An empty round-off box is set to "0" so it parses, and this change also stays on
                // the form.
                if (RoundOff1_txt.Text == "")
                {
                    RoundOff1_txt.Text = "0";
                }
                decimal checkneg = Convert.ToDecimal(RoundOff1_txt.Text);

                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, yp += 30));
                // A negative round-off moves the sign to the end of the number. Remove(0, 1) drops
                // the leading minus, so "-0.25" prints as "0.25-".
                if (checkneg >= 0)
                {
                    e.Graphics.DrawString(RoundOff1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);
                }
                else
                {
                    e.Graphics.DrawString(RoundOff1_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

                }


                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, yp += 30));
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);


            }
            else
            {
                // With 35-unit steps the four lines fall at 852, 887, 922 and 957.
                int yp = 852;
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, yp));
                e.Graphics.DrawString(SubTotal1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, yp += 35));
                e.Graphics.DrawString(Discount1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

                // Uses the same round-off handling as the other branch: empty becomes "0", and a
                // negative value shows its minus sign at the end.
                if (RoundOff1_txt.Text == "")
                {
                    RoundOff1_txt.Text = "0";
                }
                decimal checkneg = Convert.ToDecimal(RoundOff1_txt.Text);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, yp += 35));

                if (checkneg >= 0)
                {
                    e.Graphics.DrawString(RoundOff1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);
                }
                else
                {
                    e.Graphics.DrawString(RoundOff1_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

                }



                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, yp += 35));
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, yp), format);

            }



            // The line at 1005 starts the bottom band, which holds the bank details on the left
            // and the signatory and terms on the right.
            PointF rrangea = new PointF(20.0F, 1005.0F);
            PointF rrangeb = new PointF(800.0F, 1005.0F);
            e.Graphics.DrawLine(blackPen1, rrangea, rrangeb);


            e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));

            // The bank section repeats the main shop name above the bank, account and IFSC lines.
            e.Graphics.DrawString(shopname, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1037));



            e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
            e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
            e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

            // The bank values are printed at x 120, beside the labels at x 40.
            e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
            e.Graphics.DrawString(AccountNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
            e.Graphics.DrawString(IfscCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));



            // qr vertical lines
            PointF hh1 = new PointF(470.0F, 840.0F);
            // The divider at x 470 runs from 840 to the bottom border and separates the tax
            // summary and bank details from the totals and terms.
            PointF hh2 = new PointF(470.0F, 1130.0F);
            e.Graphics.DrawLine(blackPen1, hh1, hh2);

            // The divider at x 280 encloses the QR area between x 280 and 470.
            PointF hh3 = new PointF(280.0F, 870.0F);
            PointF hh4 = new PointF(280.0F, 1130.0F);
            e.Graphics.DrawLine(blackPen1, hh3, hh4);

            PointF hh5 = new PointF(270.0F, 1005.0F);
            // These points are built but not drawn.
            PointF hh6 = new PointF(270.0F, 1130.0F);



            // qrstatus is checked first, so when it is "Yes" the amount-bearing code is never
            // drawn, whatever qramtstatus holds.
            if (qrstatus == "Yes")
            {

                QRCoder.QRCodeGenerator upiqr = new QRCoder.QRCodeGenerator();
                // The UPI payment URI carries only the payee address (pa) and payee name (pn). The
                // payer enters the amount in the payment app. Error-correction level Q lets the
                // code still scan when part of it is damaged.
                QRCoder.QRCodeData upiqrCodeD = upiqr.CreateQrCode(("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " "), QRCoder.QRCodeGenerator.ECCLevel.Q);

                QRCoder.QRCode upiqrcode = new QRCoder.QRCode(upiqrCodeD);
                // GetGraphic(3) draws each QR module as 3 pixels, which gives a larger image than
                // the amount variant.
                Bitmap qrCodeImage1 = upiqrcode.GetGraphic(3);


                e.Graphics.DrawImage(qrCodeImage1, 300, 875);

            }
            else if (qramtstatus == "Yes")
            {

                // Parsing the final amount again here throws if the label is not numeric.
                var FinalAmt = Convert.ToDecimal(FinalAmount1_lbl.Text);



                QRCoder.QRCodeGenerator upiqrgen = new QRCoder.QRCodeGenerator();
                // Adds the amount (am) and currency INR (cu) to the URI, so a scan pre-fills the
                // payment. The amount text comes from decimal.ToString() under the current
                // culture.
                QRCoder.QRCodeData upiqrcodGd = upiqrgen.CreateQrCode(("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + FinalAmt.ToString() + "&cu=INR"), QRCoder.QRCodeGenerator.ECCLevel.Q);

                QRCoder.QRCode upiqrcodegenratr = new QRCoder.QRCode(upiqrcodGd);
                // Each module is 2 pixels here, so the image is smaller than the amount-free code
                // and is placed at 330, 888 to stay inside the 280–470 box.
                Bitmap qrCodeImage = upiqrcodegenratr.GetGraphic(2);


                e.Graphics.DrawImage(qrCodeImage, 330, 888);

            }



            // The signatory label sits at the top of the x 280–470 cell below the 1005 line.
            e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));



            e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));



            // Each description is printed as a bullet with text wrapped to 320 units from x 492.
            // The second bullet starts 35 units below the first, so a long first description can
            // run into it.
            if (Description1 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1053));
                Graphics graphics1 = e.Graphics;
                SizeF size1 = graphics1.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                graphics1.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1054), size1), StringFormat.GenericTypographic);

            }
            if (Description2 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1088));
                Graphics graphics2 = e.Graphics;
                SizeF size2 = graphics2.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                graphics2.DrawString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1089), size2), StringFormat.GenericTypographic);

            }






            // This line at 1040 separates the signatory and terms headings from the space below
            // them.
            PointF qrth1 = new PointF(280.0F, 1040.0F);
            PointF qrth2 = new PointF(800.0F, 1040.0F);
            e.Graphics.DrawLine(blackPen1, qrth1, qrth2);


            // The bottom border at 1130 closes the frame started at the top.
            PointF thak1 = new PointF(20.0F, 1130.0F);
            PointF thak2 = new PointF(800.0F, 1130.0F);
            e.Graphics.DrawLine(blackPen1, thak1, thak2);



            // Continues from row m, which the previous page left at the first row it did not
            // print.
            while (m < SaleBill1_Grid.Rows.Count)
            {

                // The room check happens before a row is drawn, so a row never starts below 790.
                // Rows step 25 units, so with short names the first page holds 18 rows, at 355
                // through 780. The page number is printed, pg advances, and the method returns
                // with m unchanged so the next call starts from this row.
                if (yPos > 790)
                {
                    e.HasMorePages = true;
                    yPos = 315;
                    e.Graphics.DrawString("Page " + pg.ToString(),
                    new Font("cambria", 8, FontStyle.Bold),
                    Brushes.Black,
                    new Point(790, 1132),
                    format);
                    pg++;
                    return;

                }

                // Cells are read by position, not by name. The values are taken from
                // FormattedValue, the text as the grid displays it.
                string col1 = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                string col2 = SaleBill1_Grid.Rows[m].Cells[1].FormattedValue.ToString();
                string col3 = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                string col4 = SaleBill1_Grid.Rows[m].Cells[16].FormattedValue.ToString();
                string col5 = SaleBill1_Grid.Rows[m].Cells[7].FormattedValue.ToString();
                string col6 = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                string col7 = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string col8 = SaleBill1_Grid.Rows[m].Cells[5].FormattedValue.ToString();
                string col9 = SaleBill1_Grid.Rows[m].Cells[15].FormattedValue.ToString();
                string col10 = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string col11 = SaleBill1_Grid.Rows[m].Cells[11].FormattedValue.ToString();
                string col12 = SaleBill1_Grid.Rows[m].Cells[8].FormattedValue.ToString();
                string col13 = SaleBill1_Grid.Rows[m].Cells[9].FormattedValue.ToString();
                string col14 = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();
                string col15 = SaleBill1_Grid.Rows[m].Cells[14].FormattedValue.ToString();
                string col16 = SaleBill1_Grid.Rows[m].Cells[10].FormattedValue.ToString();
                string col17 = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string col18 = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();



                RectangleF theArea = new RectangleF(10, 10, 200, 30);




                // The serial number comes from the serialno1 field, so numbering continues across
                // pages.
                e.Graphics.DrawString(serialno1.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, yPos));



                // The item name from cell 0 is wrapped to 210 units wide. Its length in characters
                // decides how much extra height the row gets below.
                string ItemvariablAA = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                int ab = ItemvariablAA.Length;


                Graphics graphicsname = e.Graphics;
                SizeF size1name = graphicsname.MeasureString(ItemvariablAA, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);
                graphicsname.DrawString(ItemvariablAA, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, yPos), size1name), StringFormat.GenericTypographic);



                string itmhsn = "";
                // Looks up the HSN code by exact item name through a parameter. An unmatched name
                // prints "0". The reader is closed before the next row's query on the same
                // connection.
                string hsnquery = "select * from Item_tbl where name=@name";
                SqlCommand hsncmd = new SqlCommand(hsnquery, DataBase.con);
                hsncmd.Parameters.AddWithValue("@name", col1);
                SqlDataReader hsndr = hsncmd.ExecuteReader();
                if (hsndr.Read())
                {
                    itmhsn = hsndr["hsn"].ToString();

                }
                else
                {
                    itmhsn = "0";
                }
                hsndr.Close();

                Graphics graphicshsn1 = e.Graphics;
                SizeF size1hsn1 = graphicshsn1.MeasureString(itmhsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                graphicshsn1.DrawString(itmhsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340, yPos), size1hsn1), StringFormat.GenericTypographic);


                // Quantity, price, discount and taxable value are each drawn with the shared
                // format field at an x just inside the right border of their column. Price and
                // taxable value are parsed and shown with two decimals.
                e.Graphics.DrawString(col5, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 470, yPos, format);
                e.Graphics.DrawString(Convert.ToDecimal(col6).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 545, yPos, format);
                e.Graphics.DrawString(col8, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 595, yPos, format);
                e.Graphics.DrawString(Convert.ToDecimal(col10).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 665, yPos, format);

                decimal gstalin = 0;
                // Uses cell 15 as the tax rate unless its text is exactly "0". In that case it
                // doubles cell 11; for example, 9 gives 18. The comparison is on text, so "0.00"
                // does not take the doubling path.
                if (col15 != "0")
                {
                    gstalin = Convert.ToDecimal(col15);
                }
                else
                {
                    gstalin = Convert.ToDecimal(col11) * 2;
                }
                // The rate is printed as a whole number, so 18.00 shows as "18".
                e.Graphics.DrawString(gstalin.ToString("0"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 715, yPos, format);
                e.Graphics.DrawString(Convert.ToDecimal(col18).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 795, yPos, format);
                // Names longer than 32 characters are taken to wrap onto a second line, so the row
                // gets 15 extra units, 40 in all, instead of 25.
                if (ab > 32)
                {
                    yPos += 15;
                }
                yPos += 25;
                m++;
                serialno1++;


            }

            // Only reached after every row is printed. Resetting the shared fields makes the next
            // print or preview start again at row 0, page 1 and serial 1.
            m = 0;
            pg = 1;
            serialno1 = 1;


        }
    }
}
