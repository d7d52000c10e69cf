/*
 * Draws a quotation receipt for a three-inch roll onto one PdfSharp page, working from top to
 * bottom. It prints the shop header from a logo table and form fields, then the bill number with
 * the current time and date, the customer, one block per grid row, and the totals. After that come
 * an optional GST slab summary driven by a settings table, the discounts, points, the customer
 * balance queried from a sales table, the terms and a footer. One running y position carries the
 * layout: linelength in the header, then ii from the item list down. Each section adds its own gap
 * before drawing, so dropping a section shifts everything below it up. Item rows are walked with
 * the form-level counter i, which is reset to zero at the end; empty discount, visit and point
 * fields are written back as "0".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Everything lands on the single page behind gfx with no page break, so a long quotation
        /// keeps drawing past the bottom edge. All queries run on DataBase.con, so that connection
        /// has to be open before this is called, or ExecuteReader throws.
        /// </summary>
        private void print3inch_PrintPage(PdfSharp.Drawing.XGraphics gfx)
        {
            int linecount = 1;
            // Every numeric column value is drawn with this right-aligned format, so its x is the
            // right edge: an amount at x=205 ends at 205 whatever its width. With a Top format the
            // point's y is the top of the text rather than the baseline, which is why values at ii
            // - 6 sit level with item names laid out TopLeft at ii - 6.
            PdfSharp.Drawing.XStringFormat format = PdfSharp.Drawing.XStringFormats.TopRight;
            // Running y of the header; the 10 here is always replaced, by 10 + logo height when a
            // logo row exists or by 20 when it does not.
            int linelength = 10;
            string Shoplogo = "";
            string Imgwidth = "";
            string Imgheight = "";
            // Stays "0" when no logo row exists; in that case Shoplogo becomes "No" and this
            // adjustment is never applied.
            string Printheightlogoadjustno = "0";
            // Reads the whole logo table but only its first row is used; a second row would be
            // ignored.
            string queimg = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmdimg = new SqlCommand(queimg, DataBase.con);
            SqlDataReader drimg = cmdimg.ExecuteReader();
            if (drimg.Read())
            {
                // The cast needs Logo to hold bytes; a DBNull value throws InvalidCastException
                // here.
                byte[] img = (byte[])drimg["Logo"];
                Shoplogo = drimg["Shopnamewithlogo"].ToString();
                Imgwidth = drimg["ImgWidth"].ToString();
                Imgheight = drimg["ImgHeight"].ToString();
                Printheightlogoadjustno = drimg["Printheightlogoadjustno"].ToString();
                ImageConverter converter = new ImageConverter();
                // The decoded image is kept in the form field logoimg, not in a local, so it
                // outlives this call.
                logoimg = (Image)converter.ConvertFrom(img);
                double width = Convert.ToDouble(Imgwidth);
                // Centres the logo from the stored ImgWidth, not the image's own pixel width. For
                // example, a page 216 wide and ImgWidth 100 give (216 - 100) / 2 = 58, and the +18
                // below moves it to x = 76.
                double logomiddle = (gfx.PageSize.Width - width) / 2;
                int middle1 = Convert.ToInt16(logomiddle) + 18;
                PdfSharp.Drawing.XImage barnamestamp;
                using (MemoryStream ms = new MemoryStream())
                {
                    // The image is re-encoded as PNG into memory so PdfSharp can load it; the Seek
                    // back to 0 is required because Save leaves the stream position at the end,
                    // where FromStream would find nothing to read.
                    logoimg.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    ms.Seek(0, SeekOrigin.Begin);
                    barnamestamp = PdfSharp.Drawing.XImage.FromStream(ms);
                }
                // The logo's top edge is fixed at y = 10 and is not affected by linelength.
                gfx.DrawImage(barnamestamp, middle1, 10);
                // Header text starts below the logo: with ImgHeight 60, linelength becomes 70.
                linelength = 10 + (Convert.ToInt16(Imgheight));
            }
            else
            {
                Imgwidth = "0";
                Imgheight = "0";
                Shoplogo = "No";
                // Without a logo row the shop name baseline sits at y = 20.
                linelength = 20;
            }
            // "Yes" means the logo image already carries the shop name, so no text name is drawn.
            // The stored adjustment pulls the following lines up: with linelength 70 and
            // adjustment 30, the next line starts from 40.
            if (Shoplogo == "Yes")
            {
                linelength = linelength - Convert.ToInt16(Printheightlogoadjustno);
            }
            else
            {
                // The 16pt name is centred by measuring it and halving the leftover page width; it
                // is drawn at the current linelength, which is not advanced here. The next line's
                // += 27 provides the gap below it.
                if (!string.IsNullOrEmpty(shopname))
                {
                    var fontshop = new PdfSharp.Drawing.XFont("Cambria", 16, PdfSharp.Drawing.XFontStyle.Bold);
                    double shopnamex = gfx.MeasureString(shopname, fontshop).Width;
                    double shopx = (gfx.PageSize.Width - shopnamex) / 2;
                    gfx.DrawString(shopname, fontshop, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(shopx, linelength));
                }
            }

            // shopnamefontsize must hold an integer string; int.Parse throws on empty or
            // non-numeric text before anything below is drawn.
            int shopfontsize = int.Parse(shopnamefontsize);
            // The second shop name uses the configurable font size and starts 27 below the
            // previous line.
            if (Shopname1 != "")
            {

                var fontshop1 = new PdfSharp.Drawing.XFont("Cambria", shopfontsize, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex1 = gfx.MeasureString(Shopname1, fontshop1).Width;
                double shopx1 = (gfx.PageSize.Width - shopnamex1) / 2;
                gfx.DrawString(Shopname1, fontshop1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(shopx1, linelength += 27));
            }
            // The three door-number/address blocks are mutually exclusive cases: both present
            // print "door, address", only the door number prints alone, and only the address
            // prints alone. Each advances 20.
            if (doorno != "" && address != "")
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString(doorno + ", " + address, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                gfx.DrawString(doorno + ", " + address, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(shopx5, linelength += 20));
            }
            if (doorno != "" && address == "")
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString(doorno, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                gfx.DrawString(doorno, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(shopx5, linelength += 20));
            }
            // This case tests for null as well as empty, while the two above compare with "" only.
            // Each later header line is centred the same way and advances 17.
            if (string.IsNullOrEmpty(doorno) && !string.IsNullOrEmpty(address))
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString(address, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                int pp5 = Convert.ToInt32(shopx5);
                gfx.DrawString(address, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(pp5, linelength += 20));
            }
            if (!string.IsNullOrEmpty(area2))
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString(area2, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                int pp5 = Convert.ToInt32(shopx5);
                gfx.DrawString(area2, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(pp5, linelength += 17));
            }
            // One line covers both fields, so with a place and no pincode the text still carries
            // the separator, for example "Town - ".
            if (!string.IsNullOrEmpty(place) || !string.IsNullOrEmpty(pincode))
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString(place + " - " + pincode, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                int pp5 = Convert.ToInt32(shopx5);
                gfx.DrawString(place + " - " + pincode, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(pp5, linelength += 17));
            }
            if (!string.IsNullOrEmpty(shopcontact))
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString("Contact: " + shopcontact, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                int pp5 = Convert.ToInt32(shopx5);
                gfx.DrawString("Contact: " + shopcontact, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(pp5, linelength += 17));
            }
            // A GST number stored as "0" is treated as absent and its line is skipped, the same as
            // an empty one.
            if (!string.IsNullOrEmpty(gstno) && gstno != "0")
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString("GSTIN: " + gstno, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                int pp5 = Convert.ToInt32(shopx5);
                gfx.DrawString("GSTIN: " + gstno, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(pp5, linelength += 17));
            }
            // The license line follows the same rule: empty or "0" means no line.
            if (licenseno != "" && licenseno != "0")
            {
                var fontname = new PdfSharp.Drawing.XFont("Calibri", 11, PdfSharp.Drawing.XFontStyle.Bold);
                double shopnamex5 = gfx.MeasureString("License No : " + licenseno, fontname).Width;
                double shopx5 = (gfx.PageSize.Width - shopnamex5) / 2;
                int pp5 = Convert.ToInt32(shopx5);
                gfx.DrawString("License No : " + licenseno, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(pp5, linelength += 17));
            }

            // The dashed rules are fixed strings drawn from x = 0; anything beyond the page width
            // is clipped rather than wrapped.
            gfx.DrawString("------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, linelength += 15));
            gfx.DrawString("BillNo :", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(5, linelength += 13));
            // The bill number is printed large, 18 below its label. From a linelength of L, the
            // label sits at L+13 and the number at L+31.
            gfx.DrawString("" + SerialNo_txt.Text + "", new PdfSharp.Drawing.XFont("Courier New", 20, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(5, linelength += 18));

            DateTime now = DateTime.Now;
            string strDate = now.ToLongTimeString();
            // The time is placed at linelength - 15, so it goes back up beside the "BillNo :"
            // label. With the example above that is L+16 at x=100, and the date then sits at L+39,
            // next to the large number.
            gfx.DrawString("Time : " + strDate + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(100, linelength - 15));
            DateTime date = DateTime.Now;
            gfx.DrawString("Date : " + date.ToString("dd/MM/yyyy") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(100, linelength += 8));

            gfx.DrawString("------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, linelength += 8));

            //Billing

            if (CustomerName1_txt.Text != "")
            {
                // Customer lines and their closing rule appear only when a customer name was
                // entered; the contact line also needs the contact field filled.
                gfx.DrawString("Customer : " + CustomerName1_txt.Text + "", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(5, linelength += 13));
                if (Contact1_txt.Text != "")
                {
                    gfx.DrawString("Contact  : " + Contact1_txt.Text + "", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(5, linelength += 17));
                }
                gfx.DrawString("------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, linelength += 10));
            }

            //Headings

            gfx.DrawString("Item", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, linelength += 13));
            // Heading labels are left-aligned at x 10, 95, 130 and 170. The row values below are
            // right-aligned at 110, 150 and 205, so each value ends under or just past its
            // heading.
            gfx.DrawString("Qty", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(95, linelength));
            gfx.DrawString("Rate", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(130, linelength));
            gfx.DrawString("Amount", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(170, linelength));
            gfx.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, linelength += 13));

            //Billing Items

            int ii = linelength + 14;
            // Starts from the form-level row counter i rather than a local, and relies on i being
            // 0 on entry, which the reset at the end of this method provides. Item text begins 14
            // below the heading rule.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                // Cell 2 is printed in the Rate column, using its formatted grid text.
                gfx.DrawString("" + SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString() + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(150, ii - 6), format);

                string qtt = SaleBill1_Grid.Rows[i].Cells["qty"].Value.ToString();
                decimal qttt = Convert.ToDecimal(qtt);
                // Negative quantities are printed with a trailing minus: a raw value "-2" has its
                // first character removed and becomes "2-". This relies on the minus being the
                // first character of the raw text.
                if (qttt < 0)
                {
                    string n = qtt.Remove(0, 1);
                    gfx.DrawString("" + n + "-", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(110, ii - 6), format);
                }
                else
                {
                    gfx.DrawString("" + SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString() + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(110, ii - 6), format);
                }
                // The printed amount is recomputed as qty times cell 2 instead of being read from
                // the grid. For example, qty -2 and rate 50 give -100, formatted "-100.00" and
                // printed "100.00-".
                decimal amo = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString());
                string amo1 = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();
                double dbl = Convert.ToDouble(amo);
                string dblamo678 = dbl.ToString("0.00");
                if (dbl < 0)
                {
                    string n = dblamo678.Remove(0, 1);
                    gfx.DrawString("" + n + "-", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                }
                else
                {
                    gfx.DrawString("" + dblamo678 + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                }

                string titm1 = SaleBill1_Grid.Rows[i].Cells[0].FormattedValue.ToString();
                int titm = titm1.Length;

                var fontname = new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold);
                // The item name is wrapped by XTextFormatter inside a box 100 wide starting at x =
                // 3, so long names break onto further lines within the Item column.
                string ttx = "" + SaleBill1_Grid.Rows[i].Cells[0].FormattedValue.ToString() + "";
                var tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);
                var width1 = 100F;
                var pp555 = new PdfSharp.Drawing.XPoint(3, ii - 6);
                tf.DrawString(ttx, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(pp555, new PdfSharp.Drawing.XSize(width1, 500)), PdfSharp.Drawing.XStringFormats.TopLeft);

                // A name of 24 or more characters is assumed to take a second line, so the row is
                // pushed down another 15. This is a character count, not a measurement of the
                // wrapped text.
                if (titm >= 24)
                {
                    ii = ii + 15;
                }

                //some temperory variables
                decimal chek = 0;
                decimal chek1 = 0;
                // Cell 16 holds the discount amount and decides whether a discount line is shown;
                // curdis supplies only the percentage text.
                chek = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                chek1 = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());//percentage

                if (chek != 0)
                {
                    // The discount label goes 15 below the row's y in a smaller font, and the
                    // amount, prefixed with "-", is right-aligned in the Amount column, 10 below
                    // it.
                    gfx.DrawString("DISCOUNT :" + chek1.ToString() + "%", new PdfSharp.Drawing.XFont("Courier New", 8, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(5, ii + 15));

                    decimal discc = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    gfx.DrawString("-" + discc.ToString("0.00"), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii + 10), format);
                }
                // i advances the shared counter, so by the time the loop exits it equals the
                // grid's row count.
                i++;
                linecount++;
                // Rows with a discount line take 30 points, and plain rows take 18.
                if (chek != 0)
                {
                    ii = ii + 30;
                }
                else
                {
                    ii = ii + 18;
                }
            }

            // The summary row shares one y: the rule is at ii, item and quantity counts at ii +
            // 15, and the amount total at ii + 9.
            gfx.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, ii));
            gfx.DrawString("Items : " + NoOfItem1_lbl.Text + "", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii + 15));

            // The quantity total adds only rows with a quantity of zero or more; return rows with
            // negative quantity are left out. For quantities 3, 2 and -1 it prints "Qty : 5".
            decimal qty1 = 0;
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; ++i)
            {
                string t = SaleBill1_Grid.Rows[i].Cells["Qty"].Value.ToString();
                decimal f = Convert.ToDecimal(t);//to check if the no is -ve
                if (f >= 0)
                {
                    qty1 += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Qty"].Value);
                }
            }
            string ty1 = qty1.ToString();
            decimal ty = Convert.ToDecimal(ty1);
            gfx.DrawString("Qty : " + ty + "", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(90, ii + 15));

            decimal amoun = 0;
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; ++i)
            {
                // The amount total multiplies cell 1 by Qty for every row, negative ones included,
                // and is printed with two decimals in the Amount column.
                amoun += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[1].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Qty"].Value);
            }
            string am = amoun.ToString();
            decimal am1 = Convert.ToDecimal(am);
            gfx.DrawString("" + am1.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii + 9), format);

            gfx.DrawString("----------------------------------------------------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, ii += 30));
            // An empty taxable field prints as "0.00" instead of a blank.
            string tblamt = String.IsNullOrEmpty(FinalTaxableAmt_txt.Text) ? "0.00" : FinalTaxableAmt_txt.Text;
            gfx.DrawString("Taxable Amt : ", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(3, ii += 15));
            // The taxable amount is right-aligned at x = 205, with the other amounts.
            gfx.DrawString("" + tblamt + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, 205, ii, format);

            //GST CALCULATION
            string qq = "";
            // The GST summary is printed only when the Quotation row of GstDetails_tbl has
            // gstprint text equal to "True". With no such row, qq stays empty and the whole
            // section is skipped.
            string qq1 = "select * from GstDetails_tbl where name = 'Quotation'";
            SqlCommand cq6 = new SqlCommand(qq1, DataBase.con);
            SqlDataReader dq4 = cq6.ExecuteReader();
            if (dq4.Read())
            {
                qq = dq4["gstprint"].ToString();
            }
            if (qq == "True")
            {
                // One running total and one taxable sum per rate slab, for each of three passes
                // over the grid: SGST, cess and CGST. The cess buckets carry csgst names, and
                // their slabs are printed further down under the IGST labels.
                decimal sgsttotal5p = 0;
                decimal sgsttotal25p = 0;
                decimal sgsttotal6p = 0;
                decimal sgsttotal9p = 0;
                decimal sgsttotal14p = 0;
                decimal sgsttaxable5p = 0;
                decimal sgsttaxable25p = 0;
                decimal sgsttaxable6p = 0;
                decimal sgsttaxable9p = 0;
                decimal sgsttaxable14p = 0;

                decimal csgsttotal5p = 0;
                decimal csgsttotal12p = 0;
                decimal csgsttotal18p = 0;
                decimal csgsttotal28p = 0;
                decimal cesstotal28p = 0;
                decimal csgsttaxable5p = 0;
                decimal csgsttaxable12p = 0;
                decimal csgsttaxable18p = 0;
                decimal csgsttaxable28p = 0;
                decimal cesstaxable28p = 0;

                decimal cgsttotal5p = 0;
                decimal cgsttotal25p = 0;
                decimal cgsttotal6p = 0;
                decimal cgsttotal9p = 0;
                decimal cgsttotal14p = 0;
                decimal cgsttaxable5p = 0;
                decimal cgsttaxable25p = 0;
                decimal cgsttaxable6p = 0;
                decimal cgsttaxable9p = 0;
                decimal cgsttaxable14p = 0;
                // Only rows with a quantity above zero are counted, so returns and zero-quantity
                // rows add no tax. The rate cell is compared as exact text, so a value such as
                // "2.50" matches no slab.
                for (int k = 0; k < SaleBill1_Grid.Rows.Count; k++)
                {
                    string s = SaleBill1_Grid.Rows[k].Cells["Qty"].Value.ToString();
                    decimal df = Convert.ToDecimal(s);//to check if the no is -ve
                    if (df > 0)
                    {
                        string vt5 = SaleBill1_Grid.Rows[k].Cells["sgstperc"].Value.ToString();
                        if (vt5 == "0")
                        {
                            sgsttotal5p = sgsttotal5p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["sgstamount"].Value);
                            sgsttaxable5p = sgsttaxable5p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt5 == "2.5")
                        {
                            sgsttotal25p = sgsttotal25p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["sgstamount"].Value);
                            sgsttaxable25p = sgsttaxable25p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt5 == "6")
                        {
                            sgsttotal6p = sgsttotal6p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["sgstamount"].Value);
                            sgsttaxable6p = sgsttaxable6p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt5 == "9")
                        {
                            sgsttotal9p = sgsttotal9p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["sgstamount"].Value);
                            sgsttaxable9p = sgsttaxable9p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt5 == "14")
                        {
                            sgsttotal14p = sgsttotal14p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["sgstamount"].Value);
                            sgsttaxable14p = sgsttaxable14p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else
                        {
                            // An unmatched rate raises one message box per offending row during
                            // drawing; the row's tax is then left out of every SGST bucket.
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                }

                string vt9 = "";
                for (int k = 0; k < SaleBill1_Grid.Rows.Count; k++)
                {
                    string s = SaleBill1_Grid.Rows[k].Cells["Qty"].Value.ToString();
                    decimal df = Convert.ToDecimal(s);//to check if the no is -ve
                    if (df > 0)
                    {
                        // The second pass buckets cessamount by the cessperc text "0", "5", "12",
                        // "18" or "28". The positive-quantity rule and the message on unknown
                        // values are the same as in the first pass.
                        vt9 = SaleBill1_Grid.Rows[k].Cells["cessperc"].Value.ToString();
                        if (vt9 == "0")
                        {
                            csgsttotal5p = csgsttotal5p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cessamount"].Value);
                            csgsttaxable5p = csgsttaxable5p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt9 == "5")
                        {
                            csgsttotal12p = csgsttotal12p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cessamount"].Value);
                            csgsttaxable12p = csgsttaxable12p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt9 == "12")
                        {
                            csgsttotal18p = csgsttotal18p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cessamount"].Value);
                            csgsttaxable18p = csgsttaxable18p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt9 == "18")
                        {
                            csgsttotal28p = csgsttotal28p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cessamount"].Value);
                            csgsttaxable28p = csgsttaxable28p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt9 == "28")
                        {
                            cesstotal28p = cesstotal28p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cessamount"].Value);
                            cesstaxable28p = cesstaxable28p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                }

                string vt10 = "";
                for (int k = 0; k < SaleBill1_Grid.Rows.Count; k++)
                {
                    string s = SaleBill1_Grid.Rows[k].Cells["Qty"].Value.ToString();
                    decimal df = Convert.ToDecimal(s);//to check if the no is -ve
                    if (df > 0)
                    {
                        // The third pass mirrors the SGST pass for the cgstperc and cgstamount
                        // columns, with the same slab strings.
                        vt10 = SaleBill1_Grid.Rows[k].Cells["cgstperc"].Value.ToString();
                        if (vt10 == "0")
                        {
                            cgsttotal5p = cgsttotal5p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cgstamount"].Value);
                            cgsttaxable5p = cgsttaxable5p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt10 == "2.5")
                        {
                            cgsttotal25p = cgsttotal25p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cgstamount"].Value);
                            cgsttaxable25p = cgsttaxable25p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt10 == "6")
                        {
                            cgsttotal6p = cgsttotal6p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cgstamount"].Value);
                            cgsttaxable6p = cgsttaxable6p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt10 == "9")
                        {
                            cgsttotal9p = cgsttotal9p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cgstamount"].Value);
                            cgsttaxable9p = cgsttaxable9p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else if (vt10 == "14")
                        {
                            cgsttotal14p = cgsttotal14p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["cgstamount"].Value);
                            cgsttaxable14p = cgsttaxable14p + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["taxable"].Value);
                        }
                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                }

                // Nothing in the summary prints when gstmethod is "NonGst". The "0" buckets of all
                // three passes are collected but never printed.
                if (gstmethod != "NonGst")
                {
                    // Each rate level prints either an IGST line or a CGST/SGST pair, never both.
                    // When a cess/IGST bucket has taxable value, the else-if skips the matching
                    // CGST/SGST pair. The pairs are 5% with 2.5%, 12% with 6%, 18% with 9% and 28%
                    // with 14%.
                    if (csgsttaxable12p != 0)
                    {
                        decimal cs12 = Convert.ToDecimal(csgsttaxable12p);
                        if (cs12 > 0)
                        {
                            // The IGST line shows the taxable value in the Rate column and the tax
                            // in the Amount column. For example, taxable 1000 and cess amount 50
                            // print "IGST 5%", "1000.00" at 150 and "50.00" at 205.
                            gfx.DrawString("IGST 5%", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 20));
                            gfx.DrawString("" + cs12.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(150, ii - 6), format);
                            decimal sga12 = Convert.ToDecimal(csgsttotal12p);
                            gfx.DrawString("" + sga12.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }
                    else if (cgsttotal25p != 0)
                    {
                        // The CGST branch is entered on a nonzero CGST amount but prints only when
                        // the CGST taxable sum is positive. Its two lines print only the amounts:
                        // CGST from the CGST pass and SGST from the SGST pass.
                        decimal cg25 = Convert.ToDecimal(cgsttaxable25p);
                        if (cg25 > 0)
                        {
                            gfx.DrawString("CGST 2.5%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 20));
                            gfx.DrawString("" + cgsttotal25p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                            gfx.DrawString("SGST 2.5%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 15));
                            gfx.DrawString("" + sgsttotal25p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }

                    if (csgsttaxable18p != 0)
                    {
                        decimal cs18 = Convert.ToDecimal(csgsttaxable18p);
                        if (cs18 > 0)
                        {
                            gfx.DrawString("IGST 12%", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 20));
                            gfx.DrawString("" + cs18.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(150, ii - 6), format);
                            decimal sga18 = Convert.ToDecimal(csgsttotal18p);
                            gfx.DrawString("" + sga18.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }
                    else if (cgsttotal6p != 0)
                    {
                        decimal cg625 = Convert.ToDecimal(cgsttaxable6p);
                        if (cg625 > 0)
                        {
                            gfx.DrawString("CGST 6%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 20));
                            gfx.DrawString("" + cgsttotal6p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                            gfx.DrawString("SGST 6%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 15));
                            gfx.DrawString("" + sgsttotal6p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }

                    if (csgsttaxable28p != 0)
                    {
                        decimal sg25 = Convert.ToDecimal(csgsttaxable28p);
                        if (sg25 > 0)
                        {
                            gfx.DrawString("IGST 18%", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 20));
                            gfx.DrawString("" + sg25.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(150, ii - 6), format);
                            decimal csga25 = Convert.ToDecimal(csgsttotal28p);
                            gfx.DrawString("" + csga25.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }
                    else if (cgsttotal9p != 0)
                    {
                        decimal cg925 = Convert.ToDecimal(cgsttaxable9p);
                        if (cg925 > 0)
                        {
                            gfx.DrawString("CGST 9%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 20));
                            gfx.DrawString("" + cgsttotal9p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                            gfx.DrawString("SGST 9%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 15));
                            gfx.DrawString("" + sgsttotal9p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }

                    if (cesstaxable28p != 0)
                    {
                        decimal sg25 = Convert.ToDecimal(cesstaxable28p);
                        if (sg25 > 0)
                        {
                            // This IGST label starts at x = 25, while the other IGST labels start
                            // at 10; its values use the same columns.
                            gfx.DrawString("IGST 28%", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(25, ii += 20));
                            gfx.DrawString("" + sg25.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(150, ii - 6), format);
                            decimal csga25 = Convert.ToDecimal(cesstotal28p);
                            gfx.DrawString("" + csga25.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }
                    else if (cgsttotal14p != 0)
                    {
                        decimal cg1425 = Convert.ToDecimal(cgsttaxable14p);
                        if (cg1425 > 0)
                        {
                            gfx.DrawString("CGST 14%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 20));
                            gfx.DrawString("" + cgsttotal14p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                            gfx.DrawString("SGST 14%", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 15));
                            gfx.DrawString("" + sgsttotal14p.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Regular), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                        }
                    }
                }
            }
            // The item discount comes from the "DisAmnt" column, with or without IGST, and prints
            // only when the total is above zero.
            if (IGST_Check.Checked == true)
            {
                // With the IGST box ticked, the DisAmnt total prints as "Item Discount" only when
                // above zero. A rule is then drawn 20 above the current y, whether or not the
                // discount line appeared.
                decimal row = 0;
                for (int k = 0; k < SaleBill1_Grid.Rows.Count; k++)
                {
                    row = row + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells[1].Value);
                }
                decimal result1 = 0;
                for (int k = 0; k < SaleBill1_Grid.Rows.Count; k++)
                {
                    result1 = result1 + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["DisAmnt"].Value);
                }
                if (result1 > 0)
                {
                    gfx.DrawString("Item Discount : ", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(3, ii += 22));
                    gfx.DrawString("-" + result1.ToString("0.00"), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                }
                gfx.DrawString("------------------------------------------------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, ii - 20));
            }
            else
            {
                // Without IGST, the same DisAmnt total is printed with no extra rule.
                decimal toti1 = 0;
                for (int k = 0; k < SaleBill1_Grid.Rows.Count; k++)
                {
                    toti1 = toti1 + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["DisAmnt"].Value);
                }
                if (toti1 > 0)
                {
                    gfx.DrawString("Item Discount : ", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(3, ii += 22));
                    gfx.DrawString("-" + toti1.ToString("0.00"), new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
                }
            }
            // An empty bill discount is written back into the form field as "0" before parsing, so
            // the form shows 0 after printing. Non-numeric text would make Convert.ToDecimal
            // throw.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }
            decimal discost = Convert.ToDecimal(Discount1_txt.Text);
            if (discost > 0)
            {
                // The bill discount is printed in 12pt, larger than the item discounts, and only
                // when above zero.
                gfx.DrawString("Discount : ", new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(3, ii += 25));
                gfx.DrawString("-" + discost.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(205, ii - 6), format);
            }

            // The final total is centred in 14pt by measuring the whole "Total : …" string. It
            // advances 33, and is skipped when the label is empty.
            if (FinalAmount1_lbl.Text != "")
            {
                var fontname = new PdfSharp.Drawing.XFont("Courier New", 14, PdfSharp.Drawing.XFontStyle.Bold);
                var ppf = gfx.MeasureString("Total : " + FinalAmount1_lbl.Text + "", fontname);
                var shopx5 = (gfx.PageSize.Width - ppf.Width) / 2;
                gfx.DrawString("Total : " + FinalAmount1_lbl.Text + "", fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(shopx5, ii += 33));
            }
            //Visit Count

            if (Visit1_lbl.Text == "")
            {
                // As with the discount, an empty visit label is set to "0" on the form so the
                // comparison below can parse it.
                Visit1_lbl.Text = "0";
            }
            // Points lines print only for positive values; the value is placed at x = 120, on the
            // same baseline as its label.
            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                gfx.DrawString("Current Bill Point : ", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(3, ii += 33));
                gfx.DrawString("" + Visit1_lbl.Text + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(120, ii));
            }
            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }
            // Earned points follow the same rule, with a smaller step of 22.
            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                gfx.DrawString("Total Earn Point : ", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(3, ii += 22));
                gfx.DrawString("" + Point1_lbl.Text + "", new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(120, ii));
            }
            //Customer Balance Display

            if (CustomerName1_txt.Text != "")
            {
                // The balance is looked up only for a named customer, and only when the
                // customerbalance setting is "Yes".
                if (customerbalance == "Yes")
                {
                    decimal balam = 0;
                    // Only positive remaining amounts are summed for the customer. Because of the
                    // GROUP BY, a customer with no rows returns no row at all, so balam stays 0
                    // and no balance prints.
                    string cmd7 = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmd8 = new SqlCommand(cmd7, DataBase.con);
                    // The customer name is passed as a parameter rather than spliced into the SQL
                    // text.
                    cmd8.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader dr4 = cmd8.ExecuteReader();
                    if (dr4.Read())
                    {
                        string tblamt1 = dr4[0].ToString();
                        // The current quotation's remaining amount is added to the stored total:
                        // 300 outstanding plus 150 now prints "450.00". Remaining_txt has to be
                        // numeric, or the conversion throws.
                        balam = Convert.ToDecimal(tblamt1) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    // A balance of exactly zero is not printed; a negative sum would still print.
                    if (balam != 0)
                    {
                        gfx.DrawString("Balance : ", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(3, ii += 22));
                        gfx.DrawString("" + balam.ToString("0.00") + "", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(65, ii));
                    }
                }
            }
            //Term Conditions

            if (Description1 != null || Description2 != null)
            {
                // The block is entered when either description is non-null, so an empty one still
                // produces the heading. Each description prints only when it is not "".
                gfx.DrawString("------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, ii += 26));
                gfx.DrawString("Terms & Conditions  ", new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(10, ii += 22));
                if (Description1 != "")
                {
                    // Each term gets a bullet at x = 15. The text is wrapped into a 180-wide box
                    // at x = 35, starting 8 above the bullet's baseline so the first line sits
                    // beside it.
                    gfx.DrawString("• ", new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(15, ii += 25));
                    string te = Description1;
                    int tek = te.Length;

                    var fontname = new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold);
                    string ttx = Description1;
                    var tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);
                    var width1 = 180F;
                    var pp555 = new PdfSharp.Drawing.XPoint(35, ii - 8);
                    tf.DrawString(ttx, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(pp555, new PdfSharp.Drawing.XSize(width1, 500)));
                }

                if (Description2 != "")
                {
                    // The second term repeats the layout 25 below the first bullet; the offset
                    // does not depend on how many lines the first text wrapped to.
                    gfx.DrawString("• ", new PdfSharp.Drawing.XFont("Courier New", 12, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(15, ii += 25));

                    string te = Description2;
                    int tek = te.Length;

                    var fontname = new PdfSharp.Drawing.XFont("Courier New", 9, PdfSharp.Drawing.XFontStyle.Bold);
                    string ttx = Description2;
                    var tf = new PdfSharp.Drawing.Layout.XTextFormatter(gfx);
                    var width1 = 180F;
                    var pp555 = new PdfSharp.Drawing.XPoint(35, ii - 8);
                    tf.DrawString(ttx, fontname, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XRect(pp555, new PdfSharp.Drawing.XSize(width1, 500)));
                }
            }
            // The closing rule is drawn for every quotation, with or without terms.
            gfx.DrawString("------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, ii += 26));

            //Thank You Note

            string thankyounote = "*** THANK YOU COME AGAIN ***";
            // The thank-you line is centred by measuring it in its 10pt font and halving the
            // remaining page width.
            var fontname1 = new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold);
            var size = gfx.MeasureString(thankyounote, fontname1);
            var middle = (gfx.PageSize.Width - size.Width) / 2;
            gfx.DrawString(thankyounote, fontname1, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(middle, ii += 12));

            gfx.DrawString("------------------------------------------------------------------------------------", new PdfSharp.Drawing.XFont("Courier New", 10, PdfSharp.Drawing.XFontStyle.Bold), PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(0, ii += 12));

            //Technology Partner
            string tech_partner = "Technology Partner Example Soft - 1800 000 0000";
            // The footer credit is centred the same way in 7pt, 15 below the last rule, and is the
            // last thing drawn.
            var fontnameaa = new PdfSharp.Drawing.XFont("Courier New", 7, PdfSharp.Drawing.XFontStyle.Bold);
            var sizetextaa = gfx.MeasureString(tech_partner, fontnameaa);
            var marginaa = (gfx.PageSize.Width - sizetextaa.Width) / 2;
            gfx.DrawString(tech_partner, fontnameaa, PdfSharp.Drawing.XBrushes.Black, new PdfSharp.Drawing.XPoint(marginaa, ii += 15));
            // Resetting the shared row counter lets the next call start again from the first grid
            // row; without it, a second print would find i at the row count and draw no items.
            i = 0;
            linecount = 1;
        }
    }
}
