/*
 * Draws a complete quotation receipt onto a narrow PDFsharp page in one top-to-bottom pass. It
 * reads the logo and its print settings from SalesPrintLogo_tbl, then prints the shop header from
 * form fields, the bill number with time and date, an optional customer block, one line per row of
 * SaleBill1_Grid, the totals, an optional tax breakdown switched by GstDetails_tbl, discounts,
 * loyalty points, the customer's balance, terms and a footer. A running vertical cursor (yPos for
 * the header, ypos from the item area on) is advanced before most lines are drawn. Each element's
 * height therefore depends on which optional elements came before it. Rows are walked with the
 * form-level counter i, which must be 0 on entry and is reset at the end; each data reader on the
 * shared DataBase.con is closed before the next query opens one.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;


using QRCoder;


namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Renders the whole receipt onto an XGraphics supplied by the caller and returns nothing;
        /// all output is drawing. Centring uses gfx.PageSize.Width, so the same code adapts to the
        /// page size the caller set up. It also writes back to the form: blank Discount1_txt,
        /// Visit1_lbl and Point1_lbl are set to "0" before they are parsed.
        /// </summary>
        private void print4inch_PrintPage(PdfSharp.Drawing.XGraphics gfx)
        {
            // Counts rows as they are drawn; it starts at 1 and is set back to 1 at the end of the
            // method.
            int ssno = 1;
            // With this format the x passed to DrawString is the right edge of the text, so every
            // numeric column below is right-aligned on a fixed x (140, 175, 220, 270, and 150 for
            // the points).
            var stringFormat = PdfSharp.Drawing.XStringFormats.TopRight;
            // Header cursor in points from the top of the page. Each optional header line adds its
            // own step (27 or 17) before drawing, so missing fields leave no gaps.
            int yPos = 0;
            // These defaults are overwritten either by the logo row or by the else branch, so each
            // path sets all four before use.
            string shopnamewithlogo = "";
            string imgwidth = "";
            string imgheight = "";
            string printheightlogo = "0";
            // Only the first row of the logo table is used; any further rows are ignored.
            string selAcc = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd1 = new SqlCommand(selAcc, DataBase.con);
            // The reader holds the shared connection until it is closed right after the if/else,
            // which has to happen before the next ExecuteReader on DataBase.con.
            SqlDataReader dr1 = cmd1.ExecuteReader();
            if (dr1.Read())
            {
                // The Logo column is cast straight to byte[]; a DBNull value in that column would
                // throw InvalidCastException here.
                byte[] imgarray = (byte[])(dr1["Logo"]);
                shopnamewithlogo = dr1["Shopnamewithlogo"].ToString();
                imgwidth = dr1["ImgWidth"].ToString();
                imgheight = dr1["ImgHeight"].ToString();
                printheightlogo = dr1["Printheightlogoadjustno"].ToString();

                // ImageConverter turns the stored byte array back into a System.Drawing.Image,
                // which is kept in the form-level logoimg field.
                var ic = new System.Drawing.ImageConverter();

                logoimg = (System.Drawing.Image)ic.ConvertFrom(imgarray);

                var imgWidth = Convert.ToDouble(imgwidth);
                var pagewidth = gfx.PageSize.Width;
                // Centres the logo on the page. For example, a page 288 points wide and an
                // ImgWidth of 100 give (288 - 100) / 2 = 94, and after the +5 on the next line the
                // logo starts at x 99.
                var PageCenter = (pagewidth - imgWidth) / 2;
                // Convert.ToInt16 rounds half to even, so 94.5 becomes 94 before the 5-point shift
                // is added.
                var PageCenter2 = Convert.ToInt16(PageCenter) + 5;

                PdfSharp.Drawing.XImage pdfImage;
                // PDFsharp's XImage cannot take the GDI+ image directly, so the image is
                // re-encoded as PNG into a memory stream and loaded from there.
                using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    logoimg.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png); // Save it as PNG
                    // Rewinds the stream after Save has left its position at the end; without
                    // this, FromStream would start reading past the image data.
                    memoryStream.Seek(0, System.IO.SeekOrigin.Begin);
                    pdfImage = PdfSharp.Drawing.XImage.FromStream(memoryStream);
                }
                // The logo's top edge sits 10 points below the top of the page.
                gfx.DrawImage(pdfImage, PageCenter2, 10);
                // Moves the cursor below the logo using the stored ImgHeight. For example, a
                // height of 60 gives yPos 70.
                yPos = 10 + Convert.ToInt16(imgheight);
            }
            else
            {
                // With no logo row, the sizes become "0" and shopnamewithlogo becomes "No", so the
                // shop name is drawn as text and the header starts 10 points from the top.
                imgwidth = "0";
                imgheight = "0";
                shopnamewithlogo = "No";
                yPos = 10;
            }
            // Frees the shared connection for the GST and balance queries further down.
            dr1.Close();
            // When the logo image already carries the shop name, no name text is drawn. Instead
            // the cursor is pulled up by Printheightlogoadjustno to close the gap: yPos 70 with an
            // adjustment of 20 leaves 50, and a negative setting pushes the cursor down.
            if (shopnamewithlogo == "Yes")
            {
                yPos = yPos - Convert.ToInt16(printheightlogo);
            }
            else
            {
                // The shop name is drawn at the current cursor without advancing it; the next
                // header line adds its own 27 points below it.
                if (!string.IsNullOrEmpty(shopname))
                {
                    PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Cambria", 16, PdfSharp.Drawing.XFontStyle.Bold);
                    // Centring used by every header line: page width minus measured text width,
                    // halved. A 120-point-wide name on a 288-point page starts at x 84.
                    var size = gfx.MeasureString(shopname, font).Width;
                    var cpos = (gfx.PageSize.Width - size) / 2;
                    gfx.DrawString(shopname, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(cpos, yPos));
                }
            }
            // shopnamefontsize is parsed even when Shopname1 is empty, so a blank or non-numeric
            // setting throws FormatException here and nothing further is drawn.
            var fontsize = int.Parse(shopnamefontsize);
            // The second shop-name line uses the configurable font size and steps 27 points down.
            if (Shopname1 != "")
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Cambria", fontsize, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString(Shopname1, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                gfx.DrawString(Shopname1, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(cpos, yPos = yPos + 27));
            }
            // The three door-number/address tests are mutually exclusive when both are non-null.
            // Both present prints "doorno, address"; only the door number prints it alone; only
            // the address prints it alone; both empty prints nothing. Each variant steps 27
            // points.
            if (doorno != "" && address != "")
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString(doorno + ", " + address, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                gfx.DrawString(doorno + ", " + address, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(cpos, yPos = yPos + 27));
            }
            if (doorno != "" && address == "")
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString(doorno, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                gfx.DrawString(doorno, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(cpos, yPos = yPos + 27));
            }
            // This last case tests with IsNullOrEmpty, whereas the two before it compare against
            // "".
            if (string.IsNullOrEmpty(doorno) && !string.IsNullOrEmpty(address))
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString(address, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                // Convert.ToInt32 rounds the centred x to a whole point, half to even.
                var XC = Convert.ToInt32(cpos);
                gfx.DrawString(address, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(XC, yPos = yPos + 27));
            }
            // From here the header lines are smaller and step 17 points each instead of 27.
            if (!string.IsNullOrEmpty(area2))
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString(area2, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                var XC = Convert.ToInt32(cpos);
                gfx.DrawString(area2, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(XC, yPos = yPos + 17));
            }
            // Place and pincode are printed together whenever either is present. With a place of
            // "Town" and an empty pincode the line reads "Town - ".
            if (!string.IsNullOrEmpty(place) || !string.IsNullOrEmpty(pincode))
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString(place + " - " + pincode, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                var XC = Convert.ToInt32(cpos);
                gfx.DrawString(place + " - " + pincode, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(XC, yPos = yPos + 17));
            }
            // The contact line is prefixed with "Contact: " and centred with that prefix included
            // in the measured width.
            if (!string.IsNullOrEmpty(shopcontact))
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString("Contact: " + shopcontact, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                var XC = Convert.ToInt32(cpos);
                gfx.DrawString("Contact: " + shopcontact, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(XC, yPos = yPos + 17));
            }
            // A GST number of "0" is treated the same as an empty one, and no line is printed.
            if (!string.IsNullOrEmpty(gstno) && gstno != "0")
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString("GSTIN: " + gstno, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                var XC = Convert.ToInt32(cpos);
                gfx.DrawString("GSTIN: " + gstno, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(XC, yPos = yPos + 17));
            }
            // A license number of "" or "0" prints nothing; only other values take the else
            // branch.
            if (licenseno == "" || licenseno == "0")
            {
            }
            else
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString("License No : " + licenseno, font).Width;
                var cpos = (gfx.PageSize.Width - size) / 2;
                var XC = Convert.ToInt32(cpos);
                gfx.DrawString("License No : " + licenseno, font, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(XC, yPos = yPos + 17));
            }
            // The dash run is longer than a narrow page is wide, so starting at x 0 it reaches the
            // right edge whatever the page width.
            gfx.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------",
                                new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XPoint(0, yPos = yPos + 15));
            // The label sits 13 points below the separator and the bill number in 20-point type 17
            // points below that. The time is then drawn back up beside the label.
            gfx.DrawString("BillNo ",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(5, yPos = yPos + 13));
            // The bill number is whatever text SerialNo_txt holds at print time.
            gfx.DrawString(SerialNo_txt.Text,
                            new PdfSharp.Drawing.XFont("Courier New", 20, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(5, yPos = yPos + 17));
            var DT2 = System.DateTime.Now;
            // The time comes from the system clock at the moment of printing, formatted by the
            // current culture's long time pattern.
            string Stime = DT2.ToLongTimeString();
            // Drawn at yPos - 15, which is 2 points below the "BillNo" label's y (yPos - 17), so
            // the time shares the label's row at x 170 instead of taking a line of its own.
            gfx.DrawString("Time :" + Stime,
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(170, yPos - 15));
            // DateTime.Today is already a DateTime at midnight; Convert.ToDateTime returns it
            // unchanged.
            DateTime dt = Convert.ToDateTime((System.DateTime.Today));
            // In the custom format, "/" is replaced by the current culture's date separator. The
            // date line steps only 10 points, placing it beside the large bill number.
            gfx.DrawString("Date  :" + dt.ToString("dd/MM/yyyy"),
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(170, yPos = yPos + 10));
            gfx.DrawString("-------------------------------------------------------------------------------------------------------------------------",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(0, yPos = yPos + 12));
            // The customer block, with its own closing separator, appears only when a customer
            // name is entered. The contact line appears only inside it.
            if (CustomerName1_txt.Text != "")
            {
                gfx.DrawString("Customer : " + CustomerName1_txt.Text,
                    new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                    new PdfSharp.Drawing.XPoint(5, yPos = yPos + 15));
                if (Contact1_txt.Text != "")
                {
                    gfx.DrawString("Contact    : " + Contact1_txt.Text,
                                    new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                                    new PdfSharp.Drawing.XPoint(5, yPos = yPos + 17));
                }
                gfx.DrawString("------------------------------------------------------------------------------------------------------------------------------",
                                new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                                new PdfSharp.Drawing.XPoint(0, yPos = yPos + 10));
            }
            // Column headings share one y and are left-aligned at x 10, 130, 160, 200 and 240. The
            // right-aligned row values below are placed near the right end of these headings.
            gfx.DrawString("Item",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(10, yPos = yPos + 17));
            gfx.DrawString("Qty",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(130, yPos));
            gfx.DrawString("MRP",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(160, yPos));
            gfx.DrawString("Rate",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(200, yPos));
            gfx.DrawString("Amount", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(240, yPos));
            gfx.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(0, yPos = yPos + 12));
            // The item area switches to a second cursor, ypos, which carries on to the end of the
            // receipt; yPos is not used again after this line.
            int ypos = yPos + 14;
            // Uses the form-level i, so it prints every row only if i is 0 on entry. The reset at
            // the end of the method keeps that true for the next call.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                // Cells are partly picked by index (2, 1, 16) and partly by name, so reordering
                // the grid's columns changes what lands in each printed column. Index 2 is
                // right-aligned at x 175, under the MRP heading.
                gfx.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 175, ypos - 6, stringFormat);
                // Quantity is right-aligned at x 140, just after the "Qty" heading at 130.
                gfx.DrawString(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString(), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 140, ypos - 6, stringFormat);
                // The value at cell index 1 is right-aligned at x 220, under the "Rate" heading.
                gfx.DrawString(SaleBill1_Grid.Rows[i].Cells[1].FormattedValue.ToString(), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 220, ypos - 6, stringFormat);

                // The printed line amount is recomputed as quantity × cell 1 from the displayed
                // text. Quantity "2" and rate "45.50" give 91.00. An empty or non-numeric cell
                // throws FormatException.
                decimal stock = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[1].FormattedValue.ToString());

                string Amount = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();

                double total1 = Convert.ToDouble(stock);
                // Converted to double and formatted with exactly two decimals, then right-aligned
                // at x 270 under "Amount".
                string total = total1.ToString("0.00");
                gfx.DrawString(total, new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 270, ypos - 6, stringFormat);

                string ProductName = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                int ProLength = ProductName.Length;
                {
                    PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold);
                    string ss = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                    // XTextFormatter word-wraps the name inside a box 100 points wide starting at
                    // x 3. The 500-point box height keeps long names from being cut off
                    // vertically; PDFsharp's formatter supports only top-left alignment.
                    PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);
                    double widthLimit = 100;
                    PdfSharp.Drawing.XPoint pointt = new PdfSharp.Drawing.XPoint(3, ypos - 6);
                    tf.DrawString(ss, font, PdfSharp.Drawing.XBrushes.Black,
                          new PdfSharp.Drawing.XRect(pointt, new PdfSharp.Drawing.XSize(widthLimit, 500)),
                          PdfSharp.Drawing.XStringFormats.TopLeft);
                }
                // Row spacing for wrapped names comes from the character count, not from the
                // measured wrap. Names of 24 or more characters get one extra 15-point line, even
                // if they wrap onto more lines.
                if (ProLength >= 24)
                {
                    ypos = ypos + 15;
                }

                decimal sss = 0;
                decimal Neww = 0;
                // Cell 16 holds the row's discount amount and curdis the percentage shown beside
                // it; both must parse as decimals even on rows without a discount.
                sss = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                Neww = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                // A non-zero cell 16 adds a "DISCOUNT :n%" line under the item, with the amount
                // shown as a negative. For example, curdis 10 and cell 16 of 5 print "DISCOUNT
                // :10%" and "-5.00".
                if (sss != 0)
                {
                    gfx.DrawString("DISCOUNT :" + Neww + "%", new PdfSharp.Drawing.XFont("Courier New", 8, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(5, ypos + 15));
                    decimal sss1 = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    gfx.DrawString("-" + sss1.ToString("0.00"), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 270, ypos + 10, stringFormat);
                }
                i = i + 1;
                ssno = ssno + 1;
                // Rows with a discount line take 30 points, others 18. A long-named row with a
                // discount therefore moves the cursor 15 + 30 = 45 points.
                if (sss != 0)
                {
                    ypos = ypos + 30;
                }
                else
                {
                    ypos = ypos + 18;
                }
            }
            // Closes the item list at the cursor left by the last row, without adding a further
            // step.
            gfx.DrawString("---------------------------------------------------------------------------------------------------------------------------------------",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(0, ypos));
            // The item count comes from the NoOfItem1_lbl label text, not from counting grid rows.
            gfx.DrawString("Items : " + NoOfItem1_lbl.Text,
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(10, ypos + 16));
            decimal qty = 0;
            // Sums the raw Value of each row's Qty cell, unlike the row loop, which parsed
            // FormattedValue. A null cell counts as 0 through Convert.ToDecimal(object); a DBNull
            // value throws.
            for (int kll = 0; kll < SaleBill1_Grid.Rows.Count; kll++)
            {
                qty = qty + Convert.ToDecimal(SaleBill1_Grid.Rows[kll].Cells["Qty"].Value);
            }
            String killl = qty.ToString();
            decimal klll = Convert.ToDecimal(killl);
            gfx.DrawString("Qty : " + klll,
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(100, ypos + 16));
            decimal Ex = 0;
            // Gross amount is the sum of cell 1 × Qty over all rows, before any discount. Rows of
            // 2 × 45.50 and 1 × 10 give 101.00.
            for (int ki = 0; ki < SaleBill1_Grid.Rows.Count; ki++)
            {
                Ex = Ex + (Convert.ToDecimal(SaleBill1_Grid.Rows[ki].Cells[1].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[ki].Cells["Qty"].Value));
            }
            String llll = Ex.ToString();
            decimal lllll = Convert.ToDecimal(llll);
            // "Amount : " ends at x 230 and its value at x 270. Both sit 8 points below the
            // separator, while the Items and Qty labels sit 16 below it.
            gfx.DrawString("Amount : ",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            230, ypos + 8, stringFormat);
            gfx.DrawString(lllll.ToString("0.00"),
                           new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                           270, ypos + 8, stringFormat);
            // The separator moves the cursor 27 points to clear the totals line.
            gfx.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(0, ypos = ypos + 27));
            string gstcheck = "";
            // Reads the print switch from the GstDetails_tbl row named 'Sales'. With no such row,
            // gstcheck stays "" and the tax section is skipped.
            string selAcci = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmdi = new SqlCommand(selAcci, DataBase.con);
            SqlDataReader dri = cmdi.ExecuteReader();
            if (dri.Read())
            {
                // A SQL bit column comes back as a bool, whose ToString gives "True" or "False";
                // that is why the test below compares with the text "True".
                gstcheck = dri["gstprint"].ToString();
            }
            dri.Close();
            if (gstcheck == "True")
            {
                // Each rate has two accumulators: taxNN sums SGST amounts for rates 0, 2.5, 6, 9
                // and 14, and tax0/tax005/tax006/tax009/tax0014 sum the taxable values for the
                // same rates. Only the 2.5, 6, 9 and 14 SGST amounts are printed below.
                decimal tax00 = 0;
                decimal tax25 = 0;
                decimal tax6 = 0;
                decimal tax9 = 0;
                decimal tax14 = 0;
                decimal tax0 = 0;
                decimal tax005 = 0;
                decimal tax006 = 0;
                decimal tax009 = 0;
                decimal tax0014 = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    string sgstperc = SaleBill1_Grid.Rows[i].Cells["sgstperc"].Value.ToString();
                    // The rate is matched as exact text, so a cell holding "2.50" or "5" matches
                    // no branch. It falls to the message box and is left out of every bucket.
                    if (sgstperc == "0")
                    {
                        tax00 = tax00 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                        tax0 = tax0 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgstperc == "2.5")
                    {
                        tax25 = tax25 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                        tax005 = tax005 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgstperc == "6")
                    {
                        tax6 = tax6 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                        tax006 = tax006 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgstperc == "9")
                    {
                        tax9 = tax9 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                        tax009 = tax009 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgstperc == "14")
                    {
                        tax14 = tax14 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                        tax0014 = tax0014 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                    }
                    else
                    {
                        // MessageBox.Show is modal, so drawing pauses until the user dismisses it.
                        // One box appears for each row with an unrecognised rate, and this loop
                        // and the two after it can each raise their own.
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                decimal Ctax00 = 0;
                decimal Ctax25 = 0;
                decimal Ctax6 = 0;
                decimal Ctax9 = 0;
                decimal Ctax14 = 0;
                decimal Ctax0 = 0;
                decimal Ctax005 = 0;
                decimal Ctax006 = 0;
                decimal Ctax009 = 0;
                decimal Ctax0014 = 0;
                for (int u = 0; u < SaleBill1_Grid.Rows.Count; u++)
                {
                    // Cess rates 0, 5, 12, 18 and 28 are bucketed into the Ctax variables: "5"
                    // goes to Ctax25/Ctax005, "12" to Ctax6/Ctax006, "18" to Ctax9/Ctax009 and
                    // "28" to Ctax14/Ctax0014, with amount and taxable value kept separately.
                    string cessperc = SaleBill1_Grid.Rows[u].Cells["cessperc"].Value.ToString();
                    if (cessperc == "0")
                    {
                        Ctax00 = Ctax00 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cessamount"].Value);
                        Ctax0 = Ctax0 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cessperc == "5")
                    {
                        Ctax25 = Ctax25 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cessamount"].Value);
                        Ctax005 = Ctax005 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cessperc == "12")
                    {
                        Ctax6 = Ctax6 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cessamount"].Value);
                        Ctax006 = Ctax006 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cessperc == "18")
                    {
                        Ctax9 = Ctax9 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cessamount"].Value);
                        Ctax009 = Ctax009 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cessperc == "28")
                    {
                        Ctax14 = Ctax14 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cessamount"].Value);
                        Ctax0014 = Ctax0014 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                decimal CtPax00 = 0;
                decimal CtPax25 = 0;
                decimal CtPax6 = 0;
                decimal CtPax9 = 0;
                decimal CtPax14 = 0;
                decimal CtPax0 = 0;
                decimal CtPax005 = 0;
                decimal CtPax006 = 0;
                decimal CtPax009 = 0;
                decimal CtPax0014 = 0;
                for (int u = 0; u < SaleBill1_Grid.Rows.Count; u++)
                {
                    // CGST uses the same five rate texts as SGST and the same amount/taxable
                    // split, in the CtPax variables.
                    string cgstperc = SaleBill1_Grid.Rows[u].Cells["cgstperc"].Value.ToString();
                    if (cgstperc == "0")
                    {
                        CtPax00 = CtPax00 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cgstamount"].Value);
                        CtPax0 = CtPax0 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cgstperc == "2.5")
                    {
                        CtPax25 = CtPax25 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cgstamount"].Value);
                        CtPax005 = CtPax005 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cgstperc == "6")
                    {
                        CtPax6 = CtPax6 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cgstamount"].Value);
                        CtPax006 = CtPax006 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cgstperc == "9")
                    {
                        CtPax9 = CtPax9 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cgstamount"].Value);
                        CtPax009 = CtPax009 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else if (cgstperc == "14")
                    {
                        CtPax14 = CtPax14 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["cgstamount"].Value);
                        CtPax0014 = CtPax0014 + Convert.ToDecimal(SaleBill1_Grid.Rows[u].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                // A gstmethod of "NonGst" suppresses every tax line, even when the GST print
                // switch is on.
                if (gstmethod != "NonGst")
                {
                    // There are four rate positions (2.5/5, 6/12, 9/18, 14/28), and at most one
                    // block is printed for each. If the cess bucket for that position has taxable
                    // value, an "IGST n%" line with the cess amount is printed. Otherwise, if the
                    // CGST amount is non-zero, a CGST line and an SGST line are printed.
                    if (Ctax005 != 0)
                    {
                        gfx.DrawString("IGST 5% ",
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(25, ypos = ypos + 20));
                        decimal disfig = Convert.ToDecimal(Ctax005);
                        decimal firstfig = Convert.ToDecimal(Ctax25);
                        // Tax values are right-aligned at x 270 and drawn 6 points above the
                        // label's y, the same offset used for the row amounts and discounts.
                        gfx.DrawString(firstfig.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                    }
                    else if (CtPax25 != 0)
                    {
                        // A CGST/SGST pair takes 20 + 15 points. For example, CGST 2.25 and SGST
                        // 2.25 at 2.5% print "CGST 2.5%  2.25" and then "SGST 2.5%  2.25".
                        gfx.DrawString("CGST 2.5%",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(10, ypos = ypos + 20));
                        gfx.DrawString(CtPax25.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                        gfx.DrawString("SGST 2.5%",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(10, ypos = ypos + 15));
                        gfx.DrawString(tax25.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                    }
                    // Second rate position: the 12% cess bucket is checked first, then the 6% CGST
                    // amount.
                    if (Ctax006 != 0)
                    {
                        gfx.DrawString("IGST 12% ",
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(25, ypos = ypos + 20));
                        decimal secondfig = Convert.ToDecimal(Ctax006);
                        decimal firstfig = Convert.ToDecimal(Ctax6);
                        gfx.DrawString(firstfig.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                    }
                    else if (CtPax6 != 0)
                    {
                        gfx.DrawString("CGST 6%",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(10, ypos = ypos + 20));
                        gfx.DrawString(CtPax6.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                        gfx.DrawString("SGST 6%",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black
                            , new PdfSharp.Drawing.XPoint(10, ypos = ypos + 15));
                        decimal firstfig = Convert.ToDecimal(CtPax006);
                        gfx.DrawString(tax6.ToString("0.00"),
                                   new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                   270, ypos - 6, stringFormat);
                    }
                    // Third rate position: the 18% cess bucket is checked first, then the 9% CGST
                    // amount.
                    if (Ctax009 != 0)
                    {
                        gfx.DrawString("IGST 18% ",
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(25, ypos = ypos + 20));
                        decimal secondfig = Convert.ToDecimal(Ctax009);
                        decimal firstfig = Convert.ToDecimal(Ctax9);
                        gfx.DrawString(firstfig.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                    }
                    else if (CtPax9 != 0)
                    {
                        gfx.DrawString("CGST 9%",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(10, ypos = ypos + 20));
                        gfx.DrawString(CtPax9.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                        gfx.DrawString("SGST 9%",
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(10, ypos = ypos + 15));
                        gfx.DrawString(tax9.ToString("0.00"),
                                  new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular),
                                  PdfSharp.Drawing.XBrushes.Black, 270, ypos - 6, stringFormat);
                    }
                    // Fourth rate position: the 28% cess bucket is checked first, then the 14%
                    // CGST amount.
                    if (Ctax0014 != 0)
                    {
                        gfx.DrawString("IGST 28% ",
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(25, ypos = ypos + 20));
                        decimal secondfig = Convert.ToDecimal(Ctax0014);
                        decimal firstfig = Convert.ToDecimal(Ctax14);
                        gfx.DrawString(firstfig.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                    }
                    else if (CtPax14 != 0)
                    {
                        gfx.DrawString("CGST 14%",
                                        new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                        new PdfSharp.Drawing.XPoint(10, ypos = ypos + 20));
                        gfx.DrawString(CtPax14.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                        gfx.DrawString("SGST 14%",
                                    new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    new PdfSharp.Drawing.XPoint(10, ypos = ypos + 15));
                        gfx.DrawString(tax14.ToString("0.00"),
                                    new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black,
                                    270, ypos - 6, stringFormat);
                    }
                }
            }
            // Both branches sum each row's DisAmnt and print "Item Discount" only when the total
            // is positive. The checked branch draws the amount level with the label's y, while the
            // other draws it 6 points higher like the other values.
            if (IGST_Check.Checked)
            {
                decimal taxa = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    taxa = taxa + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                decimal tx = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    tx = tx + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["DisAmnt"].Value);
                }
                if (tx > 0)
                {
                    gfx.DrawString(("Item Discount : "),
                      new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                      new PdfSharp.Drawing.XPoint(3, ypos = ypos + 22));
                    gfx.DrawString("-" + tx.ToString("0.00"), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 270, ypos, stringFormat);
                }
            }
            else
            {
                decimal tx = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    tx = tx + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["DisAmnt"].Value);
                }
                if (tx > 0)
                {
                    gfx.DrawString(("Item Discount : "),
                      new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                      new PdfSharp.Drawing.XPoint(3, ypos = ypos + 22));
                    gfx.DrawString("-" + tx.ToString("0.00"), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 270, ypos - 6, stringFormat);
                }
            }
            // A blank discount box is written back to the form as "0" so the parse below succeeds.
            // Any other non-numeric text still throws FormatException.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }
            decimal dis = Convert.ToDecimal(Discount1_txt.Text);
            // The bill-level discount prints in 12-point type and only when positive; zero or
            // negative values print nothing.
            if (dis > 0)
            {
                gfx.DrawString(("Discount   : "),
                  new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                  new PdfSharp.Drawing.XPoint(3, ypos = ypos + 25));
                gfx.DrawString("-" + dis.ToString("0.00"), new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 270, ypos - 6, stringFormat);
            }
            // The final total is centred in 14-point type, 33 points below the previous line,
            // using the label text as it stands on the form.
            if (FinalAmount1_lbl.Text != "")
            {
                PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Courier New", 14, PdfSharp.Drawing.XFontStyle.Bold);
                var size = gfx.MeasureString("Total : " + FinalAmount1_lbl.Text, font);
                var cpos = (gfx.PageSize.Width - size.Width) / 2;
                gfx.DrawString("Total : " + FinalAmount1_lbl.Text,
                            font, PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(cpos, ypos = ypos + 33));
            }
            // Same write-back pattern as the discount box: a blank points label becomes "0" on the
            // form before it is parsed.
            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }
            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                // The points values are right-aligned at x 150, nearer the labels than the amount
                // column at 270.
                gfx.DrawString(("Current Bill Point : "),
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(3, ypos = ypos + 33));
                gfx.DrawString(Visit1_lbl.Text,
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            150, ypos - 6, stringFormat);
            }
            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }
            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                gfx.DrawString(("Total Earn Point   : "),
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(3, ypos = ypos + 22));
                gfx.DrawString(Point1_lbl.Text,
                            new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            150, ypos - 6, stringFormat);
            }
            // The balance line needs both an entered customer name and the customerbalance setting
            // of "Yes".
            if (CustomerName1_txt.Text != "")
            {
                if (customerbalance == "Yes")
                {
                    decimal baa = 0;
                    // Adds up the customer's positive remaining amounts only, since negative
                    // values count as 0. Because of GROUP BY, a customer with no rows returns no
                    // row at all rather than a null sum. The name is passed as a parameter.
                    string selAcca = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmda = new SqlCommand(selAcca, DataBase.con);
                    cmda.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader dra = cmda.ExecuteReader();
                    if (dra.Read())
                    {
                        string ccc = dra[0].ToString();
                        // The current bill's Remaining_txt is added only when the query returns a
                        // row. Prior 150.00 plus current 50 gives 200.00, while a customer with no
                        // earlier rows leaves baa at 0.
                        baa = Convert.ToDecimal(ccc) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    dra.Close();
                    // A balance of exactly 0 prints nothing; any other value, including a negative
                    // one, takes the else branch.
                    if (baa == 0)
                    {
                    }
                    else
                    {
                        gfx.DrawString(("Balance : "),
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                            new PdfSharp.Drawing.XPoint(3, ypos = ypos + 22));
                        // This value has no right-align format, so it starts at x 150 instead of
                        // ending there like the points values above.
                        gfx.DrawString(baa.ToString("0.00"),
                            new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                         new PdfSharp.Drawing.XPoint(150, ypos - 6));
                    }

                }
            }
            // The terms section opens when either description is non-null, then checks each one
            // against "" for its own bullet.
            if ((Description1 != null) || (Description2 != null))
            {
                gfx.DrawString("------------------------------------------------------------------------------------",
                   new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                   new PdfSharp.Drawing.XPoint(0, ypos = ypos + 26));
                gfx.DrawString("Terms & Conditions  ",
                    new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                    new PdfSharp.Drawing.XPoint(10, ypos = ypos + 22));
                if (Description1 != "")
                {
                    // Each term takes a bullet at x 15, 28 points down, with its text wrapped in a
                    // 210-point-wide box starting at x 45. The cursor moves only the fixed 28
                    // points whatever the number of wrapped lines.
                    gfx.DrawString("• ",
                        new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                        new PdfSharp.Drawing.XPoint(15, ypos = ypos + 28));
                    var ll = Description1;
                    int a = ll.Length;
                    {
                        PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold);
                        string ss = Description1;
                        PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);
                        double widthLimit = 210;
                        PdfSharp.Drawing.XPoint pointt = new PdfSharp.Drawing.XPoint(45, ypos);
                        tf.DrawString(ss, font, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(pointt, new PdfSharp.Drawing.XSize(widthLimit, 500)));
                    }
                }
                if (Description2 != "")
                {
                    gfx.DrawString("• ",
                        new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                        new PdfSharp.Drawing.XPoint(15, ypos = ypos + 28));
                    var ll1 = Description2;
                    int a1 = ll1.Length;
                    {
                        PdfSharp.Drawing.XFont font = new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold);
                        string ss = Description2;
                        PdfSharp.Drawing.Layout.XTextFormatter tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);
                        double widthLimit = 210;
                        PdfSharp.Drawing.XPoint pointt = new PdfSharp.Drawing.XPoint(45, ypos);
                        tf.DrawString(ss, font, PdfSharp.Drawing.XBrushes.Black,
                              new PdfSharp.Drawing.XRect(pointt, new PdfSharp.Drawing.XSize(widthLimit, 500)));
                    }
                }
            }
            // Closing block: a separator 26 points down, then the thank-you line, another
            // separator and a credit line, each centred or full-width and stepped 12, 12 and 15
            // points.
            gfx.DrawString("------------------------------------------------------------------------------------",
                          new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                          new PdfSharp.Drawing.XPoint(0, ypos = ypos + 26));
            string text = "*** THANK YOU COME AGAIN ***";
            PdfSharp.Drawing.XFont font2 = new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold);
            PdfSharp.Drawing.XSize textSize = gfx.MeasureString(text, font2);
            // Centres the thank-you text by its measured width, the same way as the header lines.
            double xPos = (gfx.PageSize.Width - textSize.Width) / 2;
            gfx.DrawString(text, font2, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(xPos, ypos = ypos + 12));
            gfx.DrawString("------------------------------------------------------------------------------------",
                          new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black,
                          new PdfSharp.Drawing.XPoint(0, ypos = ypos + 12));
            String str = "Technology Partner VELNOMEX - 1800 000 0000";
            // The credit line uses a 7-point font so the fixed text fits the narrow page width.
            PdfSharp.Drawing.XFont font3 = new PdfSharp.Drawing.XFont("Courier New", 7, PdfSharp.Drawing.XFontStyle.Bold);
            PdfSharp.Drawing.XSize tSize = gfx.MeasureString(str, font3);
            double xPoss = (gfx.PageSize.Width - tSize.Width) / 2;
            gfx.DrawString(str, font3, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(xPoss, ypos = ypos + 15));
            // Resets the shared row counter and serial count, so the next call prints from the
            // first grid row. This has to run after every use of i above.
            i = 0; ssno = 1;
        }
    }
}
