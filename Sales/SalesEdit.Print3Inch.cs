/*
 * Draws a one-page sales receipt from the bill grid, the form's text boxes and labels, the shop
 * fields, and a logo row read from the database. CA1416 is disabled because System.Drawing
 * printing is Windows-only. The header is laid out with the vertical cursor y, and every centred
 * line uses (printable width − measured text width) / 2. From the item table to the footer a
 * second cursor, c, carries the layout. Item rows are walked with the shared field i, which must
 * be 0 on entry and is reset to 0 at the end along with count. Tax lines come from per-rate
 * buckets filled from the grid's GST and cess columns, followed by discounts, points, customer
 * balance, terms, an optional UPI QR code and the footer.
 */
#pragma warning disable CA1416



using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using QRCoder;



using System.Data.Common;
using System.Windows.Forms;
using System.Net.Http;
using System.Security.Permissions;

using System.Management;

using FontStyle = System.Drawing.FontStyle;
using Font = System.Drawing.Font;

using System.Security.Cryptography.X509Certificates;



namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        #region 3inch paper print

        /// <summary>
        /// Handles one PrintPage event and draws the whole receipt in that call. HasMorePages is
        /// never set here, so the print job ends after this page however many rows the grid holds.
        /// </summary>
        private void print3inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Called before any drawing. Every shop field this handler reads (shopname, Shopname1,
            // shopnamefontsize, doorno, address and the rest) is read only after this call
            // returns.
            getshopinfo();

            // Counts item rows as they are drawn, starting at 1. It is set back to 1 at the end of
            // the handler.
            int count = 1;

            // y is the header cursor. img ends up "Yes" only when the logo row says the logo
            // already contains the shop name. imgadjust starts at "0" so that a missing logo row
            // gives no vertical shift.
            int y = 0; string img = ""; string imgwidth = "";
            string imgheight = ""; string imgadjust = "0";

            // Only the first row returned is used, because the reader is read once.
            string selectnewlogo = @"select * from SalesPrintLogo_tbl ";
            SqlCommand cmdl = new SqlCommand(selectnewlogo, DataBase.con);
            // The reader uses the shared connection DataBase.con. It must be closed (as drl.Close
            // does below) before the next ExecuteReader on the same connection, because a
            // connection normally allows only one open reader at a time.
            SqlDataReader drl = cmdl.ExecuteReader();
            if (drl.Read())
            {
                // A DBNull in Logo fails this cast with InvalidCastException, so a logo row must
                // always carry image bytes.
                byte[] imag = (byte[])drl["Logo"];
                img = drl["Shopnamewithlogo"].ToString();
                imgwidth = drl["ImgWidth"].ToString();
                imgheight = drl["ImgHeight"].ToString();
                imgadjust = drl["Printheightlogoadjustno"].ToString();
                // The stream stays open for as long as the image uses it.
                var ms = new MemoryStream(imag);
                // The image is kept in the field logoimg and replaced on every page event. The
                // MemoryStream is not disposed, so the image can keep reading from it.
                logoimg = Image.FromStream(ms);

                // float.Parse uses the current culture and throws on an empty ImgWidth. The value
                // is used only to centre the image. For example, a printable width of 280
                // (hundredths of an inch) and ImgWidth 200 give x = 40.
                float width3 = float.Parse(imgwidth);
                float center3 = (e.PageSettings.PrintableArea.Width - width3) / 2;
                // Convert.ToInt16 rounds to the nearest whole number and throws OverflowException
                // outside ±32767. If the configured width is wider than the paper, the result is
                // negative and the image starts left of the printable edge.
                int x3 = Convert.ToInt16(center3);
                Image returnImage = logoimg;
                // DrawImage with only a position draws at the image's own physical size. The
                // stored width and height affect only placement, not scaling.
                e.Graphics.DrawImage(returnImage, x3, 10);

                // Moves the cursor below the logo by the stored height. For example, ImgHeight 80
                // puts y at 90.
                y = 10 + Convert.ToInt16(imgheight);
            }
            else
            {
                // With no logo row the widths are zero, img becomes "No" so the text shop name is
                // drawn instead, and the header starts 10 from the top.
                imgwidth = "0";
                imgheight = "0";

                img = "No";
                y = 10;
            }
            drl.Close();

            // When the logo already shows the shop name, the stored adjustment pulls the cursor
            // back up. For example, y = 90 with an adjustment of 20 gives 70, so the next line
            // sits closer to the logo.
            if (img == "Yes")
            {
                y = y - Convert.ToInt16(imgadjust);
            }
            else
            {
                // Without a name-bearing logo, the plain shop name is drawn centred at the current
                // y without advancing it. The +27 of the following line supplies the gap.
                if (shopname != "")
                {
                    var fontshopnameeee = new Font("Cambria", 16, FontStyle.Bold);
                    float stringWidshopnameeee = e.Graphics.MeasureString(shopname, fontshopnameeee).Width;
                    float xshopname = (e.PageSettings.PrintableArea.Width - stringWidshopnameeee) / 2;
                    int shopnamecenterx = Convert.ToInt16(xshopname);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnamecenterx, y));
                
                }
            }


            // int.Parse runs even when Shopname1 is empty, so an empty or non-numeric
            // shopnamefontsize throws FormatException and stops the page.
            int fs = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {
                var fontshopnameee = new Font("Cambria", fs, FontStyle.Bold);
                float stringWidShopname = e.Graphics.MeasureString(Shopname1, fontshopnameee).Width;
                float shopnamex = (e.PageSettings.PrintableArea.Width - stringWidShopname) / 2;
                int shopnameposition = Convert.ToInt16(shopnamex);
                // The pattern y = y + 27 inside the argument advances the cursor first, and then
                // draws at the new value. Every later header line follows the same idea: each
                // drawn line adds its own spacing, and skipped lines add none.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", fs, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameposition, y = y + 27));

            }

          

            // These three blocks are mutually exclusive. Both values print as "door, address",
            // either one prints alone, and none prints when both are empty. Each uses a 27-unit
            // step.
            if (doorno != "" && address != "")
            {
                var fontdoor = new Font("Calibri", 11, FontStyle.Bold);
                float stringWiddoor = e.Graphics.MeasureString(doorno + ", " + address, fontdoor).Width;
                float centerdoor = (e.PageSettings.PrintableArea.Width - stringWiddoor) / 2;
                int doorcenter = Convert.ToInt16(centerdoor);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorcenter, y = y + 27));
              
            }
            if (doorno != "" && address == "")
            {
                var fontdoor = new Font("Calibri", 11, FontStyle.Bold);
                float stringWiddoor = e.Graphics.MeasureString(doorno, fontdoor).Width;
                float centerdoor = (e.PageSettings.PrintableArea.Width - stringWiddoor) / 2;
                int doorcenter = Convert.ToInt16(centerdoor);
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorcenter, y = y + 27));
                
            }
            if (doorno == "" && address != "")
            {
                var fontdoor = new Font("Calibri", 11, FontStyle.Bold);
                float stringWiddoor = e.Graphics.MeasureString(address, fontdoor).Width;
                float centerdoor = (e.PageSettings.PrintableArea.Width - stringWiddoor) / 2;
                int doorcenter = Convert.ToInt16(centerdoor);
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorcenter, y = y + 27));
              
            }
            // From this line down, the header steps 17 units per line instead of 27.
            if (area2 != "")
            {
                var fontarea2 = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidarea2 = e.Graphics.MeasureString(area2, fontarea2).Width;
                float xarea2 = (e.PageSettings.PrintableArea.Width - stringWidarea2) / 2;
                int area2center = Convert.ToInt16(xarea2);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(area2center, y = y + 17));
            }

                   
            // Printed when either part is present. The " - " separator is always included, so a
            // lone pincode prints as " - 600001"-style text with a leading dash.
            if (place != "" || pincode != "")
            {
                var fontplacee = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidplacee = e.Graphics.MeasureString(place + " - " + pincode, fontplacee).Width;
                float placeee = (e.PageSettings.PrintableArea.Width - stringWidplacee) / 2;
                int placeeeposition = Convert.ToInt16(placeee);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(placeeeposition, y = y + 17));

            }

            // The label "Contact :" is part of the measured string, so the whole line, not just
            // the number, is centred.
            if (shopcontact != "")
            {
                var fontplace = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidplace = e.Graphics.MeasureString("Contact :" + shopcontact, fontplace).Width;
                float place = (e.PageSettings.PrintableArea.Width - stringWidplace) / 2;
                int placeposition = Convert.ToInt16(place);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(placeposition, y = y + 17));

            }
            // An empty GST number and the text "0" are both treated as absent, and no line is
            // drawn for either.
            if (gstno == "" || gstno == "0")
            {
            }
            else
            {
                
                var fontgst = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidgst = e.Graphics.MeasureString("GSTIN : " + gstno, fontgst).Width;
                float centergst = (e.PageSettings.PrintableArea.Width - stringWidgst) / 2;
                int gstcenter = Convert.ToInt16(centergst);

                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(gstcenter, y = y + 17));
            }
            // The licence number follows the same empty-or-"0" rule as the GST number.
            if (licenseno == "" || licenseno == "0")
            {
                
            }
            else
            {
                var fontlicno = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidlicno = e.Graphics.MeasureString("License No : " + licenseno, fontlicno).Width;
                float centerlicno = (e.PageSettings.PrintableArea.Width - stringWidlicno) / 2;
                int licnocenter = Convert.ToInt16(centerlicno);
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(licnocenter, y = y + 17));
            }
           
            // Custom text is printed here only when its position setting is "Top". Any alignment
            // value other than "Left" or "Center" draws nothing and leaves y unchanged.
            if (content != null)
            {
                if (topbottom == "Top")
                {
                    if (centerleft == "Left")
                    {
                        // Left-aligned content is drawn at a fixed x of 20 with no wrapping, so
                        // long text runs past the right edge.
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, y= y + 17));
                    }
                    else if (centerleft == "Center")
                    {
                        var fontcontentt = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidcontentt = e.Graphics.MeasureString(content, fontcontentt).Width;
                        float xcontentt = (e.PageSettings.PrintableArea.Width - stringWidcontentt) / 2;
                        int contenttcenterx = Convert.ToInt16(xcontentt);
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(contenttcenterx, y = y + 17));
                    }
                }
            }


          

            // The dash string is longer than the paper is wide. Drawn from x = 0, it fills the
            // full width and whatever lies beyond the page is simply not printed.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, y = y + 15));
            // The "BillNo :" label and the number below it occupy the left column. The time, date
            // and pay type are placed in a right column at x = 150, aligned against these rows.
            e.Graphics.DrawString("BillNo :", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, y = y + 13));
            // The bill number is printed in 20-point type on the line below the label. y now
            // points at this number row, and the right-column positions are taken from it.
            e.Graphics.DrawString(SerialNo_txt.Text, new System.Drawing.Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, y = y + 13));

            // The time printed is the clock time at printing, not a time stored with the bill.
            DateTime t = DateTime.Now;
            string tt = t.ToLongTimeString();


            // y − 17 places the time 4 units above the "BillNo :" label row. For example, label at
            // 100, number at 113, time at 96.
            e.Graphics.DrawString("Time :" + tt, new System.Drawing.Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(150, y - 17));
            DateTime Date = dateTimePicker1.Value;
            // In a .NET custom format, "/" is replaced by the current culture's date separator.
            // The date comes from the picker, not from the clock.
            e.Graphics.DrawString("Date :" + Date.ToString("dd/MM/yyyy"), new System.Drawing.Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(150, y = y + 1));


            // The pay type sits 15 below the date, still in the right column.
            e.Graphics.DrawString("Paytype :" + PaymentType_txt.Text, new System.Drawing.Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(150, y = y + 15));

            // The separator follows at y + 12. Because the 20-point bill number is taller than
            // that, the number and the rule can meet on tall fonts.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, y = y + 12));

            // The customer block is printed only when a name is entered. A contact number without
            // a name is never printed.
            if (CustomerName1_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerName1_txt.Text, new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, y = y + 13));

                if (Contact1_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact  : " + Contact1_txt.Text, new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, y = y + 17));

                }

                // The rule under the customer block uses only a 10-unit step, tighter than the 13
                // used elsewhere.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, y = y + 10));
            }

           


            // Column headers share one y. The x positions 10, 130, 175 and 225 set the visual
            // columns that the row values below are aligned to.
            e.Graphics.DrawString("Item", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, y = y + 13));
            e.Graphics.DrawString("Qty", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(130, y));
            e.Graphics.DrawString("Rate", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(175, y));
            e.Graphics.DrawString("Amount", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(225, y));

            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, y = y + 13));

            // From here on, c is the only cursor. Item rows start 14 below the header rule.
            int c = y + 14;


            // The loop relies on the field i being 0 on entry. The end of this handler sets it
            // back to 0, so a preview followed by a print starts from the first row both times.
            while (i<SaleBill1_Grid.Rows.Count)
            {
                // Column index 2 holds the rate. Row values are drawn at fixed x anchors with the
                // shared StringFormat field format, which controls how each string sits relative
                // to its anchor.
                e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 205, c, format);
                // The raw cell Value is used here so that the sign can be checked before
                // formatting.
                string qry = SaleBill1_Grid.Rows[i].Cells["qty"].Value.ToString();
                var q = Convert.ToDecimal(qry);
                // Negative quantities are printed with a trailing minus. For example, "-2" has its
                // first character removed and becomes "2-". It is drawn at x = 160 instead of 150.
                if (q < 0)
                {
                    string fff = qry.Remove(0, 1);
                    e.Graphics.DrawString(fff + "-", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 160, c, format);
                }
                else
                {
                    // Non-negative quantities use the grid's formatted text at x = 150.
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString(), new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 150, c, format);

                }


                // The line amount is recomputed as quantity × rate from the formatted cell text
                // rather than read from the amount cell. For example, 3 × 12.50 = 37.50.
                decimal amt = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString());
                string qty = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString(); ;
                // "0.00" always gives two decimals. For example, -37.5 becomes "-37.50", and the
                // branch below turns it into "37.50-".
                double d = Convert.ToDouble(amt);
                string de = d.ToString("0.00");
                if (d < 0)
                {
                    string rr = de.Remove(0, 1);
                    e.Graphics.DrawString(rr + "-", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c, format);
                }
                else
                {
                    e.Graphics.DrawString(de, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c, format);
                }


                // The character count of the product name decides whether a second line is
                // reserved.
                string width = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                int wid = width.Length;

                // MeasureString with a width of 152 returns the wrapped size. Drawing into a
                // rectangle of that size lets long names wrap inside the item column instead of
                // running into the quantity.
                SizeF sizePro = e.Graphics.MeasureString(SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString(), new System.Drawing.Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 152);
                e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString(), new System.Drawing.Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new System.Drawing.RectangleF(new System.Drawing.PointF(6, c), sizePro), System.Drawing.StringFormat.GenericTypographic);

                // Names of 24 characters or more get one extra 15-unit step. The step is based on
                // character count alone, so a name that wraps to a third line still gets only one
                // extra step.
                if (wid >= 24)
                {
                    c = c + 15;
                }

                // Column 16 holds the row's discount amount and "curdis" holds its percentage.
                // Both are read as decimals from the formatted text, so an empty cell throws
                // FormatException.
                decimal t1 = 0; decimal t2 = 0;
                t1 = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                t2 = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                if (t1 != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + t2 + "%", new System.Drawing.Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, c + 15));
                    var tt1 = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());

                    e.Graphics.DrawString(tt1 + "-", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c + 15, format);
                }



               

                // Advances the shared row index. Without this step the loop would never end.
                i = i + 1;
                
             
                count = count + 1;
                // A row with a discount line takes 35 units, and other rows take 25, so the next
                // row starts below whatever this one printed.
                if (t1 != 0)
                {
                    c = c + 35;
                }
                else
                {
                    c = c + 25;
                }
                
            }


            // After the loop, c points just below the last row. The totals rule is drawn there.
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, c));
            // The item count comes straight from the label text, not from the grid row count.
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, c + 15));
            decimal total = 0;

            // The quantity total skips negative quantities, so returned items are not counted. For
            // example, 2, 3 and -1 give 5.
            for (int w = 0; w < SaleBill1_Grid.Rows.Count; w++)
            {
                string Ssqty1 = SaleBill1_Grid.Rows[w].Cells["Qty"].Value.ToString();
                var q = Convert.ToDecimal(Ssqty1);
                if (q >= 0)
                {
                    total = total + Convert.ToDecimal(SaleBill1_Grid.Rows[w].Cells["Qty"].Value);

                }

            }
            string beforconv1 = total.ToString();
            decimal final1qty = Convert.ToDecimal(beforconv1);


            // Printed on the same row as the item count, at x = 130.
            e.Graphics.DrawString("Qty : " + final1qty.ToString(), new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(130, c + 15));


            // The amount total multiplies column 2 by column 7 for every row, including negative
            // rows. This differs from the quantity total above.
            decimal totalamt = 0;
            for (int z = 0; z < SaleBill1_Grid.Rows.Count; z++)
            {
                totalamt = totalamt + Convert.ToDecimal(SaleBill1_Grid.Rows[z].Cells[2].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[z].Cells[7].Value);
            }
            string beforconvamt = totalamt.ToString();
            decimal totammt = Convert.ToDecimal(beforconvamt);

            // Drawn at c + 16, one unit lower than the Items and Qty text beside it.
            e.Graphics.DrawString(totammt.ToString("0.00"), new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 280, c + 16, format);



            // The rule after the totals moves c down 30, clearing the totals row.
            e.Graphics.DrawString("----------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0,c= c + 30));

            // An empty taxable amount prints as "0.00". Any other text is printed exactly as
            // typed.
            string tttt = string.IsNullOrEmpty(FinalTaxableAmt_txt.Text) ? "0.00" : FinalTaxableAmt_txt.Text;
            e.Graphics.DrawString("Taxable Amt : ", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 15));

            e.Graphics.DrawString(tttt, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c, format);

          


           
            // Only the first GstDetails_tbl row named 'Sales' is read. The printing flag must be
            // exactly the text "True" to enable the tax breakdown.
            string getGsttt = "";
            string getgst = @"select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmddd = new SqlCommand(getgst, DataBase.con);
            // This reader on the shared connection is closed right after the single read, so later
            // queries can open their own.
            SqlDataReader drrrr = cmddd.ExecuteReader();
            if (drrrr.Read())
            {
                getGsttt = drrrr["gstprint"].ToString();
            }
            drrrr.Close();



            // When the flag is set, each tax type is grouped into per-rate buckets before anything
            // is drawn.
            if (getGsttt == "True")
            {
                
            // Each bucket pair holds the tax amount and the taxable amount for one exact
            // percentage text. Rates that are not listed fall through to the message below and are
            // counted nowhere.
            decimal sgstamt2p5 = 0; decimal sgstamt6 = 0; decimal sgstamt = 0; decimal sgstamt9 = 0; decimal sgstamt14 = 0; 
            decimal taxable0 = 0; decimal taxable2p5 = 0; decimal taxable6 = 0; decimal taxable9 = 0; decimal taxable14 = 0;
            // Only rows with quantity above 0 are grouped. Zero and negative rows add nothing to
            // any tax bucket.
            for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
            {
                string qry = SaleBill1_Grid.Rows[r].Cells["Qty"].Value.ToString();
                var q = Convert.ToDecimal(qry);
                if (q > 0)
                {
                    string sgstperc = SaleBill1_Grid.Rows[r].Cells["sgstperc"].Value.ToString();
                    // Matching is by exact text, so "2.50" or "9.00" does not match "2.5" or "9"
                    // and falls to the warning.
                    if (sgstperc == "0")
                    {
                        sgstamt = sgstamt + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["sgstamount"].Value);
                        taxable0= taxable0 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (sgstperc == "2.5")
                    {
                        sgstamt2p5 = sgstamt2p5 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["sgstamount"].Value);
                        taxable2p5= taxable2p5 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (sgstperc == "6")
                    {
                        sgstamt6 = sgstamt6 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["sgstamount"].Value);
                        taxable6 = taxable6 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (sgstperc == "9")
                    {
                        sgstamt9 = sgstamt9 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["sgstamount"].Value);
                        taxable9 = taxable9 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (sgstperc == "14")
                    {
                        sgstamt14 = sgstamt14 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["sgstamount"].Value);
                        taxable14 = taxable14 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else
                    {
                        // The message box opens inside the print handler once per unmatched row
                        // and blocks printing until it is dismissed.
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }


            }

            // The cess buckets, keyed 0, 5, 12, 18 and 28, are the ones printed below under the
            // IGST labels.
            decimal cessamt5 = 0; decimal cessamt12 = 0; decimal cessamt0 = 0; decimal cessamt18 = 0; decimal cessamt28 = 0;
            decimal taxablecess0 = 0; decimal taxablecess5 = 0; decimal taxablecess12 = 0; decimal taxablecess18 = 0; decimal taxablecess28 = 0;
            string cess = "";
            for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
            {
                string qry = SaleBill1_Grid.Rows[r].Cells["Qty"].Value.ToString();

                var q = Convert.ToDecimal(qry);
                if (q > 0)
                {
                    // The same qty > 0 filter and exact-text matching as the SGST loop apply here.
                    cess = SaleBill1_Grid.Rows[r].Cells["cessperc"].Value.ToString();
                    if (cess == "0")
                    {
                        cessamt0 = cessamt0 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cessamount"].Value);
                        taxablecess0 = taxablecess0 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (cess == "5")
                    {
                        cessamt5 = cessamt5 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cessamount"].Value);
                        taxablecess5 = taxablecess5 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (cess == "12")
                    {
                        cessamt12 = cessamt12 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cessamount"].Value);
                        taxablecess12 = taxablecess12 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (cess == "18")
                    {
                        cessamt18 = cessamt18 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cessamount"].Value);
                        taxablecess18 = taxablecess18 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (cess == "28")
                    {
                        cessamt28 = cessamt28 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cessamount"].Value);
                        taxablecess28 = taxablecess28 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
            }


            // The CGST buckets use the same keys as the SGST buckets, so each CGST rate pairs with
            // the SGST rate of the same value when printing.
            decimal cgstamt2p51 = 0; decimal cgstamt61 = 0; decimal cgstamt1 = 0; decimal cgstamt91 = 0; decimal cgstamt141 = 0;
            decimal taxablecgs0 = 0; decimal taxablecgs2p5 = 0; decimal taxablecgs6 = 0; decimal taxablecgs9 = 0; decimal taxablecgs14 = 0;
            string cgstperc = "";
            for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
            {
                string qry = SaleBill1_Grid.Rows[r].Cells["Qty"].Value.ToString();

                var q = Convert.ToDecimal(qry);
                if (q > 0)
                {
                    // An unmatched CGST percentage shows the same warning text as the other two
                    // loops.
                    cgstperc = SaleBill1_Grid.Rows[r].Cells["cgstperc"].Value.ToString();
                    if (cgstperc == "0")
                    {
                        cgstamt1 = cgstamt1 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cgstamount"].Value);
                        taxablecgs0 = taxablecgs0 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                     else if (cgstperc == "2.5")
                    {
                        cgstamt2p51 = cgstamt2p51 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cgstamount"].Value);
                        taxablecgs2p5= taxablecgs2p5+ Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (cgstperc == "6")
                    {
                        cgstamt61 = cgstamt61 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cgstamount"].Value);
                        taxablecgs6= taxablecgs6+ Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (cgstperc == "9")
                    {
                        cgstamt91 = cgstamt91 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cgstamount"].Value);
                        taxablecgs9= taxablecgs9+ Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    else if (cgstperc == "14")
                    {
                        cgstamt141 = cgstamt141 + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cgstamount"].Value);
                        taxablecgs14= taxablecgs14+ Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["taxable"].Value);

                    }
                    
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
            }




            // CGST and SGST..........

            if(gstmethod != "NonGst")
            {

            

            // Each whole rate pairs with the half rate that is half of it: 5 with 2.5, 12 with 6,
            // 18 with 9, 28 with 14. A non-zero cess taxable prints one IGST line; otherwise, a
            // non-zero CGST amount prints matching CGST and SGST lines. For example, 9% rows on
            // 100 taxable print CGST 9% 9.00 and SGST 9% 9.00. The 0% buckets are never printed.
            if (taxablecess5 != 0)
            {
                var a = Convert.ToDecimal(taxablecess5);
                // A negative taxable sum for this rate prints nothing, even though the bucket is
                // non-zero.
                if (a > 0)
                {
                    e.Graphics.DrawString("IGST 5%", new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(10, c = c + 20));

                    var aa = Convert.ToDecimal(cessamt5);
                    e.Graphics.DrawString(aa.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }
            }
            else if (cgstamt2p51 != 0)
            {
                // The CGST and SGST lines step 20 and then 15, so each pair occupies two
                // consecutive lines.
                var a = Convert.ToDecimal(taxablecgs2p5);
                if (a > 0)
                {
                    e.Graphics.DrawString("CGST 2.5%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 20);

                    e.Graphics.DrawString(cgstamt2p51.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                    e.Graphics.DrawString("SGST 2.5%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 15);
                    e.Graphics.DrawString(sgstamt2p5.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }

            }
            // Because each rate uses its own if, several rates can print one after another on a
            // bill with mixed rates.
            if (taxablecess12 != 0)
            {
                var a = Convert.ToDecimal(taxablecess12);
                if (a > 0)
                {
                    e.Graphics.DrawString("IGST 12% ", new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(10, c = c + 20));

                    var aa = Convert.ToDecimal(cessamt12);
                    e.Graphics.DrawString(aa.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }
            }
            else if (cgstamt61 != 0)
            {
                var a = Convert.ToDecimal(taxablecgs6);
                if (a > 0)
                {
                    e.Graphics.DrawString("CGST 6%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 20);

                    e.Graphics.DrawString(cgstamt61.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                    e.Graphics.DrawString("SGST 6%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 15);
                    e.Graphics.DrawString(sgstamt6.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }

            }
            if (taxablecess18 != 0)
            {
                var a = Convert.ToDecimal(taxablecess18);
                if (a > 0)
                {
                    e.Graphics.DrawString("IGST 18% ", new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(10, c = c + 20));

                    var aa = Convert.ToDecimal(cessamt18);
                    e.Graphics.DrawString(aa.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }
            }
            else if (cgstamt91 != 0)
            {
                var a = Convert.ToDecimal(taxablecgs9);
                if (a > 0)
                {
                    e.Graphics.DrawString("CGST 9%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 20);

                    e.Graphics.DrawString(cgstamt91.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                    e.Graphics.DrawString("SGST 9%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 15);
                    e.Graphics.DrawString(sgstamt9.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }

            }
            // The 28% pairing follows the same rule as the lower rates.
            if (taxablecess28 != 0)
            {
                var a = Convert.ToDecimal(taxablecess28);
                if (a > 0)
                {
                    // This IGST line alone uses x = 20 and a 25-unit step, unlike the 10 and 20 of
                    // the other rates.
                    e.Graphics.DrawString("IGST 28% ", new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new System.Drawing.Point(20, c = c + 25));

                    var aa = Convert.ToDecimal(cessamt28);
                    e.Graphics.DrawString(aa.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }
            }
            else if (cgstamt141 != 0)
            {
                var a = Convert.ToDecimal(taxablecgs14);
                if (a > 0)
                {
                    e.Graphics.DrawString("CGST 14%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 20);

                    e.Graphics.DrawString(cgstamt141.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                    e.Graphics.DrawString("SGST 14%", new System.Drawing.Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, c = c + 15);
                    e.Graphics.DrawString(sgstamt14.ToString("0.00"), new System.Drawing.Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, c, format);
                }

            }


        }
    }

            //........................ IGST POrtion....................

            if (IGST_Check.Checked == true)
            {
                // Both branches of the IGST check print the same item-discount and redeem lines.
                // The discount total adds the DisAmnt cell of every row, regardless of quantity
                // sign.
                decimal Tax = 0;
                for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
                {
                    Tax = Tax + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells[1].Value);
                }

                decimal DisAmnt = 0;
                for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
                {
                    DisAmnt = DisAmnt + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["DisAmnt"].Value);
                }

                // The item-discount line is printed only for a positive total, and it is shown
                // with a trailing minus.
                if(DisAmnt>0)
                {

                e.Graphics.DrawString("Item Discount : ", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 22));

                e.Graphics.DrawString(DisAmnt.ToString("0.00")+"-", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c, format);
                }
                // Convert.ToDecimal throws FormatException on an empty redeem box, so the box must
                // hold a number when printing.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {

                    e.Graphics.DrawString("Redeem Amount : ", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 22));

                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c, format);

                }



                // This rule is drawn 20 above the current cursor without moving c, so it lands
                // between lines that were already printed.
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 0, c - 20, format);
               
            }
            else
            {
                // The discount and redeem lines below match the IGST branch exactly, including the
                // 22-unit steps.
                decimal tottalCgst = 0;
                for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
                {
                    tottalCgst = tottalCgst + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["cgstamount"].Value);
                }
                decimal tottalsgst = 0;
                for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
                {
                    tottalsgst = tottalsgst + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["sgstamount"].Value);
                }

                decimal Tax = 0;
                for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
                {
                    Tax = Tax + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells[1].Value);
                }

                decimal DisAmnt = 0;
                for (int r = 0; r < SaleBill1_Grid.Rows.Count; r++)
                {
                    DisAmnt = DisAmnt + Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["DisAmnt"].Value);
                }

                // As in the other branch, only a positive discount total is printed.
                if (DisAmnt > 0)
                {

                    e.Graphics.DrawString("Item Discount : ", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 22));

                    e.Graphics.DrawString(DisAmnt.ToString("0.00") + "-", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c, format);
                }
                // Again, an empty redeem box throws FormatException here.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {

                    e.Graphics.DrawString("Redeem Amount : ", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 22));

                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, c, format);

                }


               
            }

          
            // An empty discount box is written back as "0" on the form itself, so printing changes
            // what the user sees.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }

            // The bill-level discount is printed in 12-point type, and only when it is above zero.
            var disPrint = Convert.ToDecimal(Discount1_txt.Text);
            if(disPrint>0)
            {
            e.Graphics.DrawString("Discount  : ", new System.Drawing.Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 25));
            e.Graphics.DrawString(disPrint.ToString("0.00")+"-", new System.Drawing.Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 280, c, format);

            }
            // The total is centred using its 14-point width. An empty final-amount label skips the
            // line entirely.
            if (FinalAmount1_lbl.Text != "")
            {
                var fontplaceeeee = new Font("Courier New", 14, FontStyle.Bold);
                float stringWidplaceeeee = e.Graphics.MeasureString("Total : " + FinalAmount1_lbl.Text, fontplaceeeee).Width;
                float placeeeeee = (e.PageSettings.PrintableArea.Width - stringWidplaceeeee) / 2;
                // Same centring formula as the header. For example, a printable width of 280 and a
                // text width of 200 give x = 40.
                int placeeeeeecetnter = Convert.ToInt16(placeeeeee);
                e.Graphics.DrawString("Total : " + FinalAmount1_lbl.Text, new System.Drawing.Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(placeeeeeecetnter,c = c + 33));

            }




            // As with the discount box, an empty points label is written back as "0" so the
            // conversion below cannot fail on empty text.
            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }

            // Point values are placed at x = 200, to the left of the 280 amount column.
            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Current Bill Point : ", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 33));

                e.Graphics.DrawString(Visit1_lbl.Text, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, c, format);
            }

            // The earned-points label gets the same empty-to-"0" treatment as the previous label.
            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }
            // Total earned points print only when above zero, 22 below the previous line.
            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 22));
                e.Graphics.DrawString(Point1_lbl.Text, new System.Drawing.Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, c, format);
            }

            // The balance line needs both a customer name and the customerbalance setting "Yes".
            if (CustomerName1_txt.Text != "")
            {
                if (customerbalance == "Yes")
                {

                    decimal balanceprint = 0;
                    // Negative remaining amounts count as 0 in the sum, so the SUM is never null
                    // when the customer has rows. With GROUP BY, a customer without rows returns
                    // no row at all, and the balance stays 0.
                    string itemssss = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmdssss = new SqlCommand(itemssss, DataBase.con);
                    cmdssss.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader datessss = cmdssss.ExecuteReader();
                    // Adds the current bill's remaining amount to the stored total. For example,
                    // 150 already owed plus 50 on this bill prints 200.00. An empty remaining box
                    // throws FormatException.
                    if (datessss.Read())
                    {
                        string rrtweewwwwww2 = datessss[0].ToString();
                        balanceprint = Convert.ToDecimal(rrtweewwwwww2) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    datessss.Close();


                    // A balance of exactly zero prints nothing. Any non-zero value prints,
                    // including a negative result.
                    if (balanceprint == 0)
                    {
                    }
                    else
                    {
                        e.Graphics.DrawString("Balance   : ", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(3, c = c + 22));
                        // The balance value is drawn at a plain point without the shared format,
                        // starting at x = 150.
                        e.Graphics.DrawString(balanceprint.ToString("0.00"), new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 150, c);



                    }
                }
            }
            


          



            // The bottom position of the custom text uses the same alignment rules as the top,
            // with 22-unit steps on c.
            if (content != null)
            {
                if (topbottom == "Bottom")
                {
                    if (centerleft == "Left")
                    {
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, c = c + 22));
                    }
                    else if (centerleft == "Center")
                    {
                        var fontcontenttt = new Font("Calibri", 11, FontStyle.Bold);
                        float stringWidcontenttt = e.Graphics.MeasureString(content, fontcontenttt).Width;
                        float xcontenttt = (e.PageSettings.PrintableArea.Width - stringWidcontenttt) / 2;
                        int contenttcenterxx = Convert.ToInt16(xcontenttt);
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(contenttcenterxx, c = c + 22));
                    }
                }
            }

            // The terms block, with its rule and heading, appears when either description is
            // non-null. Each bullet is then printed only when its text is not empty.
            if (Description1 != null || Description2 != null)
            {
                // The rule and heading use steps of 26 and 22 before the first bullet.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, c = c + 26));
                e.Graphics.DrawString("Terms & Conditions  ", new System.Drawing.Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, c = c + 22));

                // The bullet sits at x = 15, and the text is wrapped to a width of 250 starting at
                // x = 45.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new System.Drawing.Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(15, c = c + 28));
                    // The measured size sets the wrapping rectangle. c still advances only 28 per
                    // bullet, whatever the number of wrapped lines.
                    SizeF size = e.Graphics.MeasureString(Description1, new System.Drawing.Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    e.Graphics.DrawString(Description1, new System.Drawing.Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(45, c), size), StringFormat.GenericTypographic);


                }
                // The second description is placed 28 below the first description's starting line.
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new System.Drawing.Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(15, c = c + 28));
                    SizeF size2 = e.Graphics.MeasureString(Description2, new System.Drawing.Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    e.Graphics.DrawString(Description2, new System.Drawing.Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(45, c), size2), StringFormat.GenericTypographic);
                }

            }


          

                // A plain QR takes priority. The amount QR is considered only when the plain QR
                // setting is not "Yes".
                if (qrstatus == "Yes")
                {
                    var qrGenerator = new QRCodeGenerator();
                    // Builds a UPI payment URI with the payee address and name only, so the payer
                    // enters the amount. Q error correction is used.
                    var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    var qrCode = new QRCode(qrCodeData);

                    // GetGraphic(2) draws each QR module 2 pixels wide.
                    var qrCodeImage = qrCode.GetGraphic(2);


                    // The bitmap's width is subtracted from the printable width to centre the code
                    // horizontally.
                    float width = e.PageSettings.PrintableArea.Width;
                    float width3 = qrCodeImage.Width;
                    float center3 = (width - width3) / 2;
                    // The code is placed 10 below the current line.
                    e.Graphics.DrawImage(qrCodeImage, center3, c = c + 10);

                // Skips 77 more units to pass over the image before the closing rule.
                c = c + 77;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, c = c + 12));


            }
                else if (qramtstatus == "Yes")
                {

                    // Convert.ToDecimal throws on an empty total label. This path has no empty
                    // check, unlike the total line above.
                    decimal amt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                    var qrGenerator = new QRCodeGenerator();

                    // Adds the bill total as the amount and the currency code, so a scan can
                    // pre-fill the payment.
                    var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    var qrCode = new QRCode(qrCodeData);

                    var qrCodeImage = qrCode.GetGraphic(2);
                    float width = e.PageSettings.PrintableArea.Width;
                    float width3 = qrCodeImage.Width;
                    float center3 = (width - width3) / 2;
                    e.Graphics.DrawImage(qrCodeImage, center3, c = c + 10);

               
                    // This path skips 80 units past the image, 3 more than the plain QR path.
                    c = c + 80;


                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, c = c + 12));

            }
                else
                {

                    // Without a QR code, only a rule 30 below the last line separates the body
                    // from the footer.
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, c = c + 30));


            }
            
            // The thank-you line is centred at 10-point size, and a closing rule follows 12 below
            // it.
            var fontco = new Font("Courier New", 10, FontStyle.Bold);
            float stringWidco = e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", fontco).Width;
            float xco = (e.PageSettings.PrintableArea.Width - stringWidco) / 2;
            int coposition = Convert.ToInt16(xco);
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(coposition,c = c + 12));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new System.Drawing.Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, c = c + 12));

           
            // The credit line uses 7-point type and is centred by the same formula as the header
            // lines.
            var fontre = new Font("Courier New", 7, FontStyle.Bold);
            float stringWidre = e.Graphics.MeasureString("Technology Partner Northwind - 1800 555 0100", fontre).Width;
            float xre = (e.PageSettings.PrintableArea.Width - stringWidre) / 2;
            int reposition = Convert.ToInt16(xre);
            e.Graphics.DrawString("Technology Partner Northwind - 1800 555 0100", new System.Drawing.Font("Courier New", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(reposition, c = c + 15));
            // Resets the shared row index and counter so that the next PrintPage event, such as a
            // print after a preview, starts again from the first grid row.
            i = 0;
            count = 1;

        }
        #endregion



    }
}
