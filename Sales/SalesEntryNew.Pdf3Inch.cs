/*
 * Draws a sales bill onto a narrow PDF page with PdfSharp, pushing a running vertical position
 * down the page as each section is placed. The header is built from a logo row read from the
 * database and from shop details held on the form. The body walks the rows of SaleBill1_Grid, and
 * the footer adds totals, an optional GST breakdown, discounts, points, the customer balance and
 * terms. Every query runs on the shared DataBase.con connection, so each reader is closed before
 * the next command is sent. The item loop starts from the current value of i and sets i back to 0
 * when drawing ends, so the next call starts again from the first grid row.
 */
using System.Data.OleDb;
using Newtonsoft.Json;
using System.Drawing;
using System.Data.SqlClient;
using System.IO;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Management;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PrintDialog = System.Windows.Forms.PrintDialog;

namespace SalesShop.Sales
{
    public partial class SalesEntryNew : Form
    {
       


        /// <summary>
        /// Coordinates are in points from the top-left of the page. x carries the header position
        /// and printpagepositiontop carries the body position. Each is moved by assignments written
        /// inside the DrawString calls, such as "x = x + 17", so the position moves first and the
        /// text is then drawn at the new value.
        /// </summary>
        private void print3inch_PrintPage(XGraphics gfx)
        {

            int printpagepositiontop;
            // Starts at 1, goes up by one for each grid row drawn, and is set back to 1 at the
            // end.
            int z = 1;
            // With TopRight the given point is the top-right corner of the text, so every number
            // drawn with this format right-aligns on its X value (110, 150 or 205). That is also
            // why those calls pass printpagepositiontop - 6 rather than the baseline position.
            XStringFormat format = XStringFormats.TopRight;
            // Only a default; both branches of the logo read below replace it.
            int x = 10;
            string logostatus = "";
            string logowidth = "";
            string logoheight = "";
            // Keeps the value "0" when there is no logo row, but it is only read when a row
            // supplied logostatus "Yes".
            string printlogoheight = "0";
            // Only the first row returned is used; any further rows are ignored.
            String my = "select * from SalesPrintLogo_tbl ";
            SqlCommand mz = new SqlCommand(my, DataBase.con);

            // SqlClient allows one open reader per connection by default, which is why ms is
            // closed before the GST and balance queries run on the same connection.
            SqlDataReader ms = mz.ExecuteReader();
            if (ms.Read())
            {

                // The Logo column must hold bytes; a DBNull value cannot be cast to byte[] and
                // throws here.
                byte[] img = (byte[])(ms["Logo"]);
                logostatus = ms["Shopnamewithlogo"].ToString();
                logowidth = ms["ImgWidth"].ToString();
                logoheight = ms["ImgHeight"].ToString();
                printlogoheight = ms["Printheightlogoadjustno"].ToString();
                // The stored bytes are turned into a System.Drawing image, kept in the logoimg
                // field, and then re-encoded for PdfSharp.
                ImageConverter converter = new ImageConverter();
                logoimg = (Image)converter.ConvertFrom(img);
                double logowidth1 = Convert.ToDouble(logowidth);
                // Centers the logo horizontally. For example, a page 230 points wide and ImgWidth
                // 100 give (230 - 100) / 2 = 65.
                double logopositiontopdoublevalue = (gfx.PageSize.Width - logowidth1) / 2;
                // Convert.ToInt16 rounds to the nearest whole number, with ties going to even. The
                // fixed +18 then shifts the logo right, so 65 becomes 83.
                int logopositiontopint = Convert.ToInt16(logopositiontopdoublevalue) + 18;

                XImage ximage;
                using (MemoryStream stream = new MemoryStream())
                {
                    // Writing the image as PNG leaves the stream position at the end. The Seek
                    // rewinds it so XImage.FromStream reads from the first byte.
                    logoimg.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                    stream.Seek(0, SeekOrigin.Begin);
                    ximage = XImage.FromStream(stream);
                }
                // The logo's top edge is fixed at 10 points.
                gfx.DrawImage(ximage, logopositiontopint, 10);
                // Moves the header position below the logo. For example, ImgHeight 60 gives x =
                // 70.
                x = 10 + Convert.ToInt16(logoheight);
            }
            else
            {
                // With no logo row there is no image, logostatus becomes "No" so the shop name is
                // drawn in text, and the header starts at 20.
                logowidth = "0";
                logoheight = "0";
                logostatus = "No";
                x = 20;

            }
            // Must run before cmd3 executes further down, because both use DataBase.con.
            ms.Close();


            // "Yes" means the logo picture already contains the shop name, so no name text is
            // drawn. Instead x is pulled up by the adjustment value: x 70 with
            // Printheightlogoadjustno 20 becomes 50, and the Shopname1 line below lands at 77.
            if (logostatus == "Yes") // Logo with Shopname
            {

                x = x - Convert.ToInt16(printlogoheight);


            }
            else
            {
                // Without a name-bearing logo, shopname is drawn centered in Cambria 16 bold with
                // its baseline at the current x. x itself is not moved here.
                if (!string.IsNullOrEmpty(shopname))
                {
                    XFont fontshopname = new XFont("Cambria", 16, XFontStyle.Bold);
                    double shopnamewidth = gfx.MeasureString(shopname, fontshopname).Width;

                    double xCoordinateShopname = (gfx.PageSize.Width - shopnamewidth) / 2;

                    gfx.DrawString(shopname,
                    fontshopname, XBrushes.Black, new XPoint(xCoordinateShopname, x));

                }

            }
            // Parsed before Shopname1 is checked, so shopnamefontsize must hold integer text even
            // when Shopname1 is empty; otherwise int.Parse throws FormatException.
            int fontsize1 = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {
                XFont fontshopname1 = new XFont("Cambria", fontsize1, XFontStyle.Bold); // Font size or style can be changed here..
                double shopnamewidth1 = gfx.MeasureString(Shopname1, fontshopname1).Width;

                double xCoordinateShopname1 = (gfx.PageSize.Width - shopnamewidth1) / 2;
                gfx.DrawString(Shopname1,
                fontshopname1, XBrushes.Black, new XPoint(xCoordinateShopname1, x = x + 27));
            }
            // This block and the next two are exclusive for non-null text: both doorno and
            // address, doorno alone, or address alone. When both are empty, no address line is
            // drawn and x does not move.
            if (doorno != "" && address != "")
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);// Font size or style can be changed here..
                // The joined text is measured in the same font it is drawn in, so the centering
                // matches the printed width.
                double shopdoornowidth = gfx.MeasureString(doorno + ", " + address, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;

                gfx.DrawString(doorno + ", " + address,
                fontshopdoorno, XBrushes.Black, new XPoint(xCoordinateShopdoorno, x = x + 20));
            }

            // Door number without an address prints alone, centered, 20 points lower.
            if (doorno != "" && address == "")
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);
                double shopdoornowidth = gfx.MeasureString(doorno, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;

                gfx.DrawString(doorno,
                fontshopdoorno, XBrushes.Black, new XPoint(xCoordinateShopdoorno, x = x + 20));
            }
            // Address without a door number. Its centered X is rounded to a whole point before
            // drawing.
            if (string.IsNullOrEmpty(doorno) && !string.IsNullOrEmpty(address))
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);
                double shopdoornowidth = gfx.MeasureString(address, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;
                int shopdoorno = Convert.ToInt32(xCoordinateShopdoorno);
                gfx.DrawString(address,
                fontshopdoorno, XBrushes.Black, new XPoint(shopdoorno, x = x + 20));
            }

            // Each of the following optional lines moves down 17 points, a smaller step than the
            // 20 used for the address line.
            if (!string.IsNullOrEmpty(area2))
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);
                double shopdoornowidth = gfx.MeasureString(area2, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;
                int shopdoorno = Convert.ToInt32(xCoordinateShopdoorno);
                gfx.DrawString(area2,
                fontshopdoorno, XBrushes.Black, new XPoint(shopdoorno, x = x + 17));
            }
            // Printed when either part is present. A place with no pincode still prints with the "
            // - " separator after it.
            if (!string.IsNullOrEmpty(place) || !string.IsNullOrEmpty(pincode))
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);
                double shopdoornowidth = gfx.MeasureString(place + " - " + pincode, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;
                int shopdoorno = Convert.ToInt32(xCoordinateShopdoorno);
                gfx.DrawString(place + " - " + pincode,
                fontshopdoorno, XBrushes.Black, new XPoint(shopdoorno, x = x + 17));
            }
            // The contact label is part of the measured text, so the whole line stays centered.
            if (!string.IsNullOrEmpty(shopcontact))
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);
                double shopdoornowidth = gfx.MeasureString("Contact: " + shopcontact, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;
                int shopdoorno = Convert.ToInt32(xCoordinateShopdoorno);
                gfx.DrawString("Contact: " + shopcontact,
                fontshopdoorno, XBrushes.Black, new XPoint(shopdoorno, x = x + 17));

            }
            // Skipped both when empty and when the stored value is "0".
            if (!string.IsNullOrEmpty(gstno) && gstno != "0")
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);
                double shopdoornowidth = gfx.MeasureString("GSTIN: " + gstno, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;
                int shopdoorno = Convert.ToInt32(xCoordinateShopdoorno);
                gfx.DrawString("GSTIN: " + gstno,
                fontshopdoorno, XBrushes.Black, new XPoint(shopdoorno, x = x + 17));
            }
            // The same rule as GSTIN: an empty value or "0" hides the license line.
            if (licenseno != "" && licenseno != "0")
            {
                XFont fontshopdoorno = new XFont("Calibri", 11, XFontStyle.Bold);
                double shopdoornowidth = gfx.MeasureString("License No : " + licenseno, fontshopdoorno).Width;

                double xCoordinateShopdoorno = (gfx.PageSize.Width - shopdoornowidth) / 2;
                int shopdoorno = Convert.ToInt32(xCoordinateShopdoorno);
                gfx.DrawString("License No : " + licenseno,
                fontshopdoorno, XBrushes.Black, new XPoint(shopdoorno, x = x + 17));
            }
            // The dash run is longer than a narrow page, so the rule reaches the right edge
            // whatever the page width; dashes past the edge are not seen.
            gfx.DrawString("------------------------------------------------------------------------------------",
                new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, x = x + 15));
            // The bill number block: the label sits 13 points below the rule, and the serial
            // number in size 20 sits 18 points below the label.
            gfx.DrawString("BillNo :", new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(5, x = x + 13));
            gfx.DrawString(SerialNo_txt.Text, new XFont("Courier New", 20, XFontStyle.Bold), XBrushes.Black, new XPoint(5, x = x + 18));
            DateTime now = DateTime.Now;
            string timewithmin = now.ToLongTimeString();
            // Drawn at x - 17 without moving x. After the +13 and +18 steps this is 1 point below
            // the "BillNo :" label, so the time sits to the right of the label at X 100.
            gfx.DrawString("Time : " + timewithmin, new XFont("Courier New", 8, XFontStyle.Bold), XBrushes.Black, new XPoint(100, x - 17));

            DateTime date = DateTime.Now;
            // In a custom format string "/" stands for the current culture's date separator, so
            // the printed separator follows the machine settings.
            gfx.DrawString("Date : " + date.ToString("dd/MM/yyyy"), new XFont("Courier New", 8, XFontStyle.Bold), XBrushes.Black, new XPoint(100, x = x + 1));

            // The payment type sits 15 points below the date, in the same right-hand column as the
            // time and date.
            gfx.DrawString("Paytype :" + PaymentType_txt.Text, new XFont("Courier New", 8, XFontStyle.Bold), XBrushes.Black, new XPoint(100, x = x + 15));
            gfx.DrawString("------------------------------------------------------------------------------------",
                new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, x = x + 8));

            // The customer block only appears when a name is entered. The contact line is nested
            // inside it, so a contact without a name is not printed.
            if (CustomerName1_txt.Text != "")
            {
                gfx.DrawString("Customer : " + CustomerName1_txt.Text, new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(5, x = x + 13));
                if (Contact1_txt.Text != "")
                {
                    gfx.DrawString("Contact  : " + Contact1_txt.Text, new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(5, x = x + 17));
                }
                gfx.DrawString("------------------------------------------------------------------------------------",
                    new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, x = x + 10));
            }

            // The column headings share one baseline. The item values below right-align at 110,
            // 150 and 205 under "Qty", "Rate" and "Amount".
            gfx.DrawString("Item", new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(10, x = x + 13));
            gfx.DrawString("Qty", new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(95, x));
            gfx.DrawString("Rate", new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(130, x));
            gfx.DrawString("Amount", new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(170, x));
            gfx.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, x = x + 13));
            // The item rows start 14 points below the rule under the headings.
            printpagepositiontop = x + 14;

            // Ends when i reaches the grid's row count, and i goes up by one per row. Because the
            // loop starts from whatever value i holds, the reset at the end of the method matters
            // for the next call.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                // Column index 2 is drawn under "Rate" and is also the second factor of the amount
                // computed below.
                gfx.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(150, printpagepositiontop - 6), format);
                // The raw Value is read rather than the formatted text, so the minus-sign handling
                // works on the stored number's text.
                string qtyparse = SaleBill1_Grid.Rows[i].Cells["qty"].Value.ToString();
                decimal qtyeparseint = Convert.ToDecimal(qtyparse);

                if (qtyeparseint < 0)
                {
                    // Moves the sign to the end of the number, for example "-2" prints as "2-".
                    // This depends on the text starting with "-", which holds for a negative
                    // decimal's ToString.
                    string getminusqty = qtyparse.Remove(0, 1);
                    gfx.DrawString(getminusqty + "-", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(110, printpagepositiontop - 6), format);
                }
                else
                {
                    gfx.DrawString(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString(), new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(110, printpagepositiontop - 6), format);
                }
                // The printed amount is recomputed as quantity times rate rather than read from
                // the "amount" column. For example, 3 × 12.50 = 37.50.
                decimal tax = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString());
                string amnt = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();
                double amntdouble = Convert.ToDouble(tax);
                // "0.00" always gives two decimals, using the current culture's decimal mark.
                string amounttwodigitafterdotstr = amntdouble.ToString("0.00"); // convert string with 2digit after the dot
                if (amntdouble < 0)
                {
                    // The same trailing-sign layout as quantities: -91 becomes "-91.00" and prints
                    // as "91.00-".
                    string getminusamount = amounttwodigitafterdotstr.Remove(0, 1);
                    gfx.DrawString(getminusamount + "-", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                }
                else
                {
                    gfx.DrawString(amounttwodigitafterdotstr, new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                }
                string printitemname = SaleBill1_Grid.Rows[i].Cells[0].FormattedValue.ToString();
                int itemlength = printitemname.Length;
                XFont fontitem = new XFont("Courier New", 9, XFontStyle.Bold); // Font size or style can be changed here..
                string itemnameprint = SaleBill1_Grid.Rows[i].Cells[0].FormattedValue.ToString();
                XTextFormatter tfitem = new XTextFormatter(gfx);
                double itemprintwidth = 100;
                XPoint itemprintcoordinate = new XPoint(3, printpagepositiontop - 6); // item position top change
                // The name wraps inside a box 100 points wide at X 3. The 500-point height only
                // bounds the box; it does not move the position.
                tfitem.DrawString(itemnameprint, fontitem, XBrushes.Black, new XRect(itemprintcoordinate, new XSize(itemprintwidth, 500)), XStringFormats.TopLeft);
                // Names of 24 or more characters get 15 extra points, enough for one wrapped line.
                // The check counts characters, not the measured width.
                if (itemlength >= 24)
                {
                    printpagepositiontop = printpagepositiontop + 15;

                }

                decimal itemdiscountvalue = 0;
                decimal itemdiscountper = 0;

                // Column 16 holds the item's discount amount and "curdis" its percentage; a
                // non-zero amount adds a discount line under the item.
                itemdiscountvalue = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                itemdiscountper = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                if (itemdiscountvalue != 0)
                {
                    // The percentage text sits 15 points below the row. Its amount is
                    // right-aligned at 205 with a leading minus and two decimals.
                    gfx.DrawString("DISCOUNT :" + itemdiscountper.ToString() + "%", new XFont("Courier New", 8, XFontStyle.Bold), XBrushes.Black, new XPoint(5, printpagepositiontop + 15));
                    decimal itemdiscountamount = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    gfx.DrawString("-" + itemdiscountamount.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop + 10), format);
                }

                i++;
                z++;
                // A row with a discount takes 30 points, a plain row 18. For example, rows
                // starting at 150 put the next row at 168, or at 180 after a discount. A long,
                // discounted name gives 150 + 15 + 30 = 195.
                if (itemdiscountvalue != 0)
                {
                    printpagepositiontop = printpagepositiontop + 30;
                }
                else
                {
                    printpagepositiontop += 18;
                }



            }

            // The closing rule is drawn where the next row would have started.
            gfx.DrawString("---------------------------------------------------------------------------------------------------------------------------------------",
                new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printpagepositiontop));

            // The item count is the label's text as shown on the form, not a count taken here.
            gfx.DrawString("Items : " + NoOfItem1_lbl.Text, new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(10, printpagepositiontop + 15));

            decimal gt = 0;
            // Sales-return rows, with negative quantity, are left out of this total, but zero rows
            // are included. Quantities 3, -1 and 2.0 give 5.0, which prints as "5.0" because
            // decimal addition keeps the larger scale.
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++) //this code get only positive qty not sales return qty
            {
                string qty3 = SaleBill1_Grid.Rows[i].Cells["Qty"].Value.ToString();
                decimal qtyint = Convert.ToDecimal(qty3);
                if (qtyint >= 0)
                {
                    gt += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Qty"].Value);

                }
            }
            // The round trip through a string gives the same decimal value back, so the printed
            // text matches gt.
            string nnoiioi = gt.ToString();
            decimal jjkjjk = Convert.ToDecimal(nnoiioi);

            gfx.DrawString("Qty : " + jjkjjk.ToString(), new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(90, printpagepositiontop + 15));




            // Unlike the quantity total, this sums column index 1 times quantity over all rows,
            // including returns. For example, 2 × 10 + (-1) × 10 = 10.
            decimal ff = 0;
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
            {
                ff += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[1].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Qty"].Value);
            }
            //this count get total amount
            string fgg = ff.ToString(); // convert decimal to string
            decimal gh = Convert.ToDecimal(fgg);
            // The total sits at the top of the summary line, 9 points lower, right-aligned at 205.
            gfx.DrawString(gh.ToString("0.00"), new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop + 9), format);



            // Leaves 30 points below the totals before the rule, which starts the tax section.
            gfx.DrawString("----------------------------------------------------------------------------------------------------------------------------------",
              new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printpagepositiontop = printpagepositiontop + 30));

            // An empty taxable amount prints as "0.00" rather than as blank.
            string taxableamt = string.IsNullOrEmpty(FinalTaxableAmt_txt.Text) ? "0.00" : FinalTaxableAmt_txt.Text;


            // The value is right-aligned at x 205, with the other amounts.
            gfx.DrawString("Taxable Amt : ", new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 15));
            gfx.DrawString(taxableamt,
                 new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, 205, printpagepositiontop, format);

            string gstprint = "";
            // Decides whether the GST breakdown prints. With no 'Sales' row, gstprint stays "" and
            // the whole breakdown is skipped.
            String query3 = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);

            SqlDataReader dr3 = cmd3.ExecuteReader();
            if (dr3.Read())
            {
                gstprint = dr3["gstprint"].ToString();
            }
            // Closed before any later query, such as the balance query, uses the connection.
            dr3.Close();


            // Compared as text; a bit column read through ToString gives "True" or "False".
            if (gstprint == "True")
            {
                // Each tax amount has a matching taxable sum. The number in a name marks a slot,
                // not always the rate: sgst5 and stax5 collect the rows whose SGST rate is "6".
                decimal sgst0 = 0;
                decimal sgst2 = 0;
                decimal sgst5 = 0;
                decimal sgst9 = 0;
                decimal sgst14 = 0;
                decimal stax0 = 0;
                decimal stax2 = 0;
                decimal stax5 = 0;
                decimal stax9 = 0;
                decimal stax14 = 0;
                // Only rows with quantity above zero feed the tax totals, so returns and
                // zero-quantity rows are left out.
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++) //this code get only positive qty not sales return qty
                {
                    string qty3 = SaleBill1_Grid.Rows[i].Cells["Qty"].Value.ToString();
                    decimal qtyint = Convert.ToDecimal(qty3);
                    if (qtyint > 0)
                    {
                        string sgstper = (SaleBill1_Grid.Rows[i].Cells["sgstperc"].Value).ToString();
                        // Matched on exact text. A value such as "2.50" or "6.0" does not equal
                        // "2.5" or "6" and goes to the message branch.
                        if (sgstper == "0")
                        {
                            sgst0 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                            stax0 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (sgstper == "2.5")
                        {
                            sgst2 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                            stax2 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (sgstper == "6")
                        {
                            sgst5 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                            stax5 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (sgstper == "9")
                        {
                            sgst9 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                            stax9 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (sgstper == "14")
                        {
                            sgst14 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                            stax14 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else
                        {
                            // Shown once for each row that matches no rate. That row adds nothing
                            // to any total, and drawing continues.
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                }

                // Cess is collected on its own rates (0, 5, 12, 18, 28). Its taxable sums later
                // decide between an IGST line and a CGST/SGST pair.
                decimal cess0 = 0;
                decimal cess5 = 0;
                decimal cess12 = 0;
                decimal cess18 = 0;
                decimal cess28 = 0;
                decimal ctax0 = 0;
                decimal ctax5 = 0;
                decimal ctax12 = 0;
                decimal ctax18 = 0;
                decimal ctax28 = 0;
                string cessper = "";
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++) //this code get only positive qty not sales return qty
                {
                    string qty3 = SaleBill1_Grid.Rows[i].Cells["Qty"].Value.ToString();
                    decimal qtyint = Convert.ToDecimal(qty3);
                    if (qtyint > 0)
                    {
                        // Declared outside the loop, so it holds the last examined row's text
                        // after the loop ends.
                        cessper = (SaleBill1_Grid.Rows[i].Cells["cessperc"].Value).ToString();
                        if (cessper == "0")
                        {
                            cess0 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                            ctax0 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cessper == "5")
                        {
                            cess5 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                            ctax5 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cessper == "12")
                        {
                            cess12 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                            ctax12 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cessper == "18")
                        {
                            cess18 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                            ctax18 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cessper == "28")
                        {
                            cess28 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                            ctax28 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                }
                // The CGST totals use the same rate slots as SGST. The taxable sums are named
                // ctax00 to ctax144 so they do not clash with the cess totals.
                decimal cgst0 = 0;
                decimal cgst2 = 0;
                decimal cgst5 = 0;
                decimal cgst9 = 0;
                decimal cgst14 = 0;
                decimal ctax00 = 0;
                decimal ctax22 = 0;
                decimal ctax55 = 0;
                decimal ctax99 = 0;
                decimal ctax144 = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++) //this code get only positive qty not sales return qty
                {
                    string qty3 = SaleBill1_Grid.Rows[i].Cells["Qty"].Value.ToString();
                    decimal qtyint = Convert.ToDecimal(qty3);
                    if (qtyint > 0)
                    {
                        string cgstper = (SaleBill1_Grid.Rows[i].Cells["cgstperc"].Value).ToString();
                        if (cgstper == "0")
                        {
                            cgst0 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                            ctax00 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cgstper == "2.5")
                        {
                            cgst2 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                            ctax22 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cgstper == "6")
                        {
                            cgst5 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                            ctax55 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cgstper == "9")
                        {
                            cgst9 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                            ctax99 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else if (cgstper == "14")
                        {
                            cgst14 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                            ctax144 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                }
                // Only rates with taxable sales get a line. Within each pairing (cess 5 with 2.5,
                // 12 with 6, 18 with 9, 28 with 14), a non-zero cess taxable sum prints the IGST
                // line instead of the CGST/SGST pair.
                if (gstmethod != "NonGst")
                {
                    if (ctax5 != 0) //IGst 5 and Cess
                    {
                        // The value is already decimal, so this is the same number. The > 0 check
                        // means a negative total prints nothing even though the outer test passed.
                        decimal ctax5print = Convert.ToDecimal(ctax5);
                        if (ctax5print > 0)
                        {
                            gfx.DrawString("IGST 5%", new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 20));
                            // The IGST line shows the taxable sum for the rate at 150 and the cess
                            // total for that rate at 205, both 6 points above the new position.
                            gfx.DrawString(ctax5print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(150, printpagepositiontop - 6), format);

                            decimal cess5print = Convert.ToDecimal(cess5);
                            gfx.DrawString(cess5print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }

                    }
                    else if (cgst2 != 0) //CGST2 + sgst 2
                    {
                        // The pair is gated on the taxable sum being positive, while the amounts
                        // printed are the CGST and SGST tax totals.
                        decimal cgst22print = Convert.ToDecimal(ctax22);
                        if (cgst22print > 0)
                        {
                            // The CGST/SGST pair prints the tax amounts, while the IGST lines
                            // print the taxable sum at x 150 and the IGST amount at x 205.
                            gfx.DrawString("CGST 2.5%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 20));
                            gfx.DrawString(cgst2.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);

                            // The second line of a pair is 15 points below the first; each pair or
                            // IGST line begins 20 points below the previous content.
                            gfx.DrawString("SGST 2.5%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 15));

                            gfx.DrawString(sgst2.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }

                    }
                    // A separate if, not an else of the 5% block, so several rate groups can print
                    // one after another on the same bill.
                    if (ctax12 != 0) //IGst 12 and Cess
                    {
                        decimal ctax12print = Convert.ToDecimal(ctax12);
                        if (ctax12print > 0)
                        {
                            gfx.DrawString("IGST 12%", new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 20));
                            gfx.DrawString(ctax12print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(150, printpagepositiontop - 6), format);

                            decimal cess12print = Convert.ToDecimal(cess12);
                            gfx.DrawString(cess12print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }

                    }
                    else if (cgst5 != 0)        //CGST6 + sgst 6
                    {
                        // The cgst5 slot holds the 6% rows, so this branch prints the CGST 6% and
                        // SGST 6% pair.
                        decimal cgst00005print = Convert.ToDecimal(ctax55);
                        if (cgst00005print > 0)
                        {
                            gfx.DrawString("CGST 6%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 20));
                            gfx.DrawString(cgst5.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);

                            gfx.DrawString("SGST 6%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 15));

                            gfx.DrawString(sgst5.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }

                    }

                    // The 18% cess slot pairs with the 9% CGST/SGST slot.
                    if (ctax18 != 0)		 //IGst 18 and Cess
                    {
                        decimal ctax18print = Convert.ToDecimal(ctax18);
                        if (ctax18print > 0)
                        {
                            gfx.DrawString("IGST 18%", new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 20));
                            gfx.DrawString(ctax18print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(150, printpagepositiontop - 6), format);

                            decimal cess18print = Convert.ToDecimal(cess18);
                            gfx.DrawString(cess18print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }

                    }
                    else if (cgst9 != 0)       //CGST9 + sgst 9
                    {
                        decimal cgst9print = Convert.ToDecimal(ctax99);
                        if (cgst9print > 0)
                        {
                            gfx.DrawString("CGST 9%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 20));
                            gfx.DrawString(cgst9.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);

                            gfx.DrawString("SGST 9%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 15));

                            gfx.DrawString(sgst9.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }
                    }
                    // The 28% cess slot pairs with the 14% CGST/SGST slot.
                    if (ctax28 != 0)    //IGst 28 and Cess
                    {
                        decimal ctax28print = Convert.ToDecimal(ctax28);
                        if (ctax28print > 0)
                        {
                            // The label starts at X 25, while the other IGST labels start at 10.
                            gfx.DrawString("IGST 28%", new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(25, printpagepositiontop = printpagepositiontop + 20));
                            gfx.DrawString(ctax28print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(150, printpagepositiontop - 6), format);

                            decimal cess28print = Convert.ToDecimal(cess28);
                            gfx.DrawString(cess28print.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }

                    }
                    else if (cgst14 != 0)     //CGST14 + sgst 14
                    {
                        // Printed only when no 28% cess taxable sum exists and the 14% taxable sum
                        // is positive.
                        decimal cgsr14print = Convert.ToDecimal(ctax144);
                        if (cgsr14print > 0)
                        {
                            gfx.DrawString("CGST 14%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 20));
                            gfx.DrawString(cgst14.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);

                            gfx.DrawString("SGST 14%", new XFont("Courier New", 10, XFontStyle.Regular), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 15));

                            gfx.DrawString(sgst14.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Regular), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                        }
                    }
                }
            }

            // Both paths take the item discount total from the "DisAmnt" column.
            if (IGST_Check.Checked == true)
            {
                // Sums column index 1 over every row, the same column the summary total multiplies
                // by quantity.
                decimal ff3 = 0;

                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    ff3 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[1].Value);
                }

                decimal gtdp1 = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    gtdp1 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["DisAmnt"].Value);
                }
                // A zero or negative discount total hides the line. The position only moves when
                // the line is drawn.
                if (gtdp1 > 0)
                {
                    gfx.DrawString("Item Discount : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                    gfx.DrawString("-" + gtdp1.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                }

                // Redeem1_txt must hold numeric text; Convert.ToDecimal throws on empty or
                // non-numeric input.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {
                    gfx.DrawString("Redeem Amount : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                    // The redeem figure prints as typed, with a minus added, and without
                    // reformatting to two decimals.
                    gfx.DrawString("-" + Redeem1_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                }
                // Drawn 20 points above the current position without moving it, so the next
                // section's spacing counts from the last line drawn.
                gfx.DrawString("------------------------------------------------------------------------------------------------------------------------------",
                    new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printpagepositiontop - 20));


            }
            else
            {
                // ITEM DISCOUNT AMOUNT
                decimal res = 0;
                // Adds the discount of every row, returns included.
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    res += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["DisAmnt"].Value);
                }

                if (res > 0)
                {
                    gfx.DrawString("Item Discount : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                    gfx.DrawString("-" + res.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                }
                // The same redeem rule as the IGST path: numeric text required and a line drawn
                // only above zero.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {

                    gfx.DrawString("Redeem Amount : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                    gfx.DrawString("-" + Redeem1_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
                }
            }

            // Writes "0" back into the form's text box, so the screen shows 0 after printing as
            // well as on the bill.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }
            // Printed as an amount, with a minus and two decimals; for example 25 prints as
            // "-25.00".
            decimal discountper = Convert.ToDecimal(Discount1_txt.Text);
            if (discountper > 0)
            {
                gfx.DrawString("Discount : ", new XFont("Courier New", 12, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 25));
                gfx.DrawString("-" + discountper.ToString("0.00"), new XFont("Courier New", 12, XFontStyle.Bold), XBrushes.Black, new XPoint(205, printpagepositiontop - 6), format);
            }


            // The final amount is centered in size 14 bold, 33 points down, and is measured
            // together with its "Total : " label.
            if (FinalAmount1_lbl.Text != "")
            {
                XFont fontshopdoorno = new XFont("Courier New", 14, XFontStyle.Bold);// Font size or style can be changed here..

                XSize textSize = gfx.MeasureString("Total : " + FinalAmount1_lbl.Text, fontshopdoorno);
                double xCoordinate = (gfx.PageSize.Width - textSize.Width) / 2;

                gfx.DrawString("Total : " + FinalAmount1_lbl.Text,
                               fontshopdoorno, XBrushes.Black, new XPoint(xCoordinate, printpagepositiontop = printpagepositiontop + 33));
            }
            // As with the discount, an empty label is set to "0" on the form before it is parsed.
            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }
            // When no bill points are shown, a 10-point gap still separates the total from
            // whatever follows.
            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                gfx.DrawString("Current Bill Point : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 33));
                gfx.DrawString(Visit1_lbl.Text, new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(120, printpagepositiontop));
            }
            else
            {
                printpagepositiontop += 10;
            }
            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }

            // Shown only above zero; the value is left-aligned at X 120 beside its label.
            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                gfx.DrawString("Total Earn Point : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                gfx.DrawString(Point1_lbl.Text, new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(120, printpagepositiontop));
            }


            // A balance needs both a customer name on the bill and the customerbalance setting
            // "Yes".
            if (CustomerName1_txt.Text != "")
            {
                if (customerbalance == "Yes")
                {
                    decimal cusbal = 0;
                    // Adds only the non-negative remaining values of this customer's past bills.
                    // The name is passed as a parameter, and grouping by name gives at most one
                    // row.
                    string pz = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmd1 = new SqlCommand(pz, DataBase.con);
                    cmd1.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader dr7 = cmd1.ExecuteReader();

                    // With no stored rows for the name, nothing is read and cusbal stays 0, so no
                    // balance line prints. Otherwise the current bill's Remaining_txt, which must
                    // be numeric, is added: 150 stored plus 50 now gives 200.00.
                    if (dr7.Read())
                    {
                        string cancel1 = dr7[0].ToString();
                        cusbal = Convert.ToDecimal(cancel1) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    dr7.Close();


                    // A zero balance prints nothing, while a negative one is still printed.
                    if (cusbal == 0)
                    {

                    }
                    else
                    {
                        gfx.DrawString("Balance : ", new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                        gfx.DrawString(cusbal.ToString("0.00"), new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(65, printpagepositiontop));
                    }

                }
            }

            // Needs both the CustomerAmountChange setting "Yes" and an entered amount. The change
            // figure comes from Change_txt as shown on the form, not from a calculation here.
            if (CustomerAmountChange == "Yes")
            {
                if (CustomerAmount_txt.Text != "")
                {
                    gfx.DrawString("Customer Amount : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                    // TopRight alignment at 120 makes the values end at 120 while their labels
                    // start at X 3.
                    gfx.DrawString(CustomerAmount_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(120, printpagepositiontop), format);
                    gfx.DrawString("Change  : ", new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(3, printpagepositiontop = printpagepositiontop + 22));
                    gfx.DrawString(Change_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), XBrushes.Black, new XPoint(120, printpagepositiontop), format);
                }
            }







            // The terms block appears when either description is non-null. Each bullet below is
            // checked against the empty string only.
            if (Description1 != null || Description2 != null)
            {
                gfx.DrawString("------------------------------------------------------------------------------------",
                    new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printpagepositiontop = printpagepositiontop + 26));
                gfx.DrawString("Terms & Conditions  ", new XFont("Courier New", 12, XFontStyle.Bold), XBrushes.Black, new XPoint(10, printpagepositiontop = printpagepositiontop + 22));

                if (Description1 != "")
                {
                    // Each bullet moves down 25 points. Its text wraps in a 180-wide box at X 35,
                    // starting 8 points above the bullet's baseline so the first line lines up
                    // with it.
                    gfx.DrawString("• ", new XFont("Courier New", 12, XFontStyle.Bold), XBrushes.Black, new XPoint(15, printpagepositiontop = printpagepositiontop + 25));
                    string ghhg = Description1;
                    int length = ghhg.Length;

                    XFont fontdes = new XFont("Courier New", 9, XFontStyle.Bold); // Font size or style can be changed here..
                    string itemnamedes = Description1;
                    XTextFormatter tfdes = new XTextFormatter(gfx);
                    double itemdes = 180;
                    XPoint itemdescoordinate = new XPoint(35, printpagepositiontop - 8); // item position top change
                    tfdes.DrawString(itemnamedes, fontdes, XBrushes.Black, new XRect(itemdescoordinate, new XSize(itemdes, 500)));
                }

                if (Description2 != "")
                {
                    // The second bullet is placed 25 points below the first whatever number of
                    // lines the first text wrapped to, because the wrapped height is not added to
                    // the position.
                    gfx.DrawString("• ", new XFont("Courier New", 12, XFontStyle.Bold), XBrushes.Black, new XPoint(15, printpagepositiontop = printpagepositiontop + 25));
                    string ghhg = Description2;
                    int length = ghhg.Length;

                    XFont fontde = new XFont("Courier New", 9, XFontStyle.Bold); // Font size or style can be changed here..
                    string itemnamede = Description2;
                    XTextFormatter tfde = new XTextFormatter(gfx);
                    double itemde = 180;
                    XPoint itemdecoordinate = new XPoint(35, printpagepositiontop - 8); // item position top change
                    tfde.DrawString(itemnamede, fontde, XBrushes.Black, new XRect(itemdecoordinate, new XSize(itemde, 500)));
                }



            }
            else { }


            // The closing rule sits 26 points below the last content, whether or not terms were
            // printed.
            gfx.DrawString("------------------------------------------------------------------------------------",
                new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printpagepositiontop = printpagepositiontop + 26));

            // Centered by measuring in the same font it is drawn with, 12 points below the rule.
            string text = "*** THANK YOU COME AGAIN ***";

            // Define font
            XFont font = new XFont("Courier New", 10, XFontStyle.Bold);

            // Measure the width of the text
            XSize textSize2 = gfx.MeasureString(text, font);

            // Calculate X position to center the text
            double xCoordinate2 = (gfx.PageSize.Width - textSize2.Width) / 2;

            // Draw the string at the calculated X position
            gfx.DrawString(text, font, XBrushes.Black, new XPoint(xCoordinate2, printpagepositiontop = printpagepositiontop + 12));




            // A second rule encloses the thank-you line.
            gfx.DrawString("------------------------------------------------------------------------------------",
                new XFont("Courier New", 10, XFontStyle.Bold), XBrushes.Black, new XPoint(0, printpagepositiontop = printpagepositiontop + 12));


            // A small size 7 line, centered 15 points below the last rule, closes the page.
            string text2 = "Technology Partner VELNOMEX - 1800 000 0000";

            // Define font
            XFont font3 = new XFont("Courier New", 7, XFontStyle.Bold);

            // Measure the width of the text
            XSize textSize3 = gfx.MeasureString(text2, font3);

            // Calculate X position to center the text
            double xCoordinate3 = (gfx.PageSize.Width - textSize3.Width) / 2;

            // Draw the string at the calculated X position
            gfx.DrawString(text2, font3, XBrushes.Black, new XPoint(xCoordinate3, printpagepositiontop = printpagepositiontop + 15));

            // Sets the row cursor back to the start so the next call to this method draws the grid
            // from its first row again.
            i = 0;
            z = 1;
        }
    }
}
