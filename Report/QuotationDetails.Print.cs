/*
 * Draws the quotation on this form onto printed pages in four layouts. The 3-inch and 4-inch
 * receipts stack lines down a running y position. The A4 and A5 sheets place text and rules at
 * fixed coordinates. Each PrintPage handler reads the item grid, the form's text boxes and labels,
 * and the shared shop fields, and queries the database for the logo, the GST print setting, item
 * HSN codes and customer details. Row progress lives in fields (i for the receipts; m, pg and
 * serialno for the sheets), so a handler that sets HasMorePages and returns picks up at the same
 * row on the next call, and each handler resets them once the last row is drawn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QRCoder;

namespace SalesShop.Report
{
    public partial class QuotationDetails : Form
    {
        /// <summary>
        /// Wraps the Win32 SetDefaultPrinter call, as the bill details screen does.
        /// </summary>
        public static class printer
        {
            /// <summary>
            /// Binds to the Win32 SetDefaultPrinter export in Winspool.drv, which makes the named
            /// printer the user's default and returns false when the call fails. The print handlers
            /// below never call it, so callers must pick the printer before printing starts.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            public static extern bool SetDefaultPrinter(string printer);
        }

        // Read by the print pages: the payment type, round-off and sub total come from the
        // quotation's round row; the UPI QR settings stay off on this screen.
        private string paymenttype = "", RoundOff1_txt = "", Subtotal = "";
        private string UPI = "", MerchantName = "", qrstatus = "", qramtstatus = "";

        /// <summary>
        /// Prints the quotation as a narrow receipt. The order is: logo or shop name, address
        /// block, bill number and time, item rows with an optional discount sub-line, quantity and
        /// amount totals, an optional GST rate breakdown, discounts, the centred total, points,
        /// customer balance, custom content, terms, an optional QR, and the footer. ypos drives the
        /// header and height takes over from the item table down. Most draws advance the position
        /// inside the Point argument, so the step happens just before the text is placed. This
        /// handler never sets HasMorePages, so every row goes on one page.
        /// </summary>
        internal void print3inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            shopinfo();

            int a = 1;
            // Zero only until the logo check below. With a logo row it becomes 10 plus the stored
            // image height; without one it is 10.
            int ypos = 0;
            string imgstatus = "";
            string imgwidth = "";
            string imgheight = "";
            string printheightlogo = "0";
            // Only the first row of SalesPrintLogo_tbl is read, and one Read call decides the logo
            // case. An empty table falls to the else branch.
            string qury2 = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd2 = new SqlCommand(qury2, DataBase.con);
            SqlDataReader dr9 = cmd2.ExecuteReader();
            if (dr9.Read())
            {
                // The direct byte[] cast needs a non-null Logo value. A DBNull there throws
                // InvalidCastException, and this handler does not catch it.
                byte[] imgg = (byte[])dr9["Logo"];
                imgstatus = dr9["Shopnamewithlogo"].ToString();
                imgwidth = dr9["ImgWidth"].ToString();
                imgheight = dr9["ImgHeight"].ToString();
                printheightlogo = dr9["Printheightlogoadjustno"].ToString();
                // Image.FromStream needs its stream to stay open for as long as the image lives.
                // Copying into a new Bitmap before both usings close gives logoimg an image that
                // no longer depends on the MemoryStream.
                using (var ms = new MemoryStream(imgg))
                {
                    using (Image srcimg = Image.FromStream(ms)) logoimg = new Bitmap(srcimg);
                }
                // Centring uses the stored ImgWidth, not the bitmap's own width. Example:
                // printable width 280 and ImgWidth 120 give (280 − 120) / 2 = 80. Convert.ToInt16
                // rounds to the nearest whole value and throws OverflowException outside the Int16
                // range.
                float xxpos = float.Parse(imgwidth);
                float imgax = (e.PageSettings.PrintableArea.Width - xxpos) / 2;
                int imgfx = Convert.ToInt16(imgax);

                Image image = logoimg;
                // The logo is drawn at its natural size with its top edge at y 10. The stored
                // width only decides the left offset.
                e.Graphics.DrawImage(image, imgfx, 10);//image, x-cordinate, y-cordinate	
                // The next line starts just under the logo. Example: ImgHeight "60" puts ypos at
                // 70. A non-numeric ImgHeight throws FormatException here.
                ypos = 10 + Convert.ToInt16(imgheight);
            } else
            {
                // With no logo row, the flag is forced to "No" so the shop name is drawn as text,
                // starting at y 10.
                imgwidth = "0";
                imgheight = "0";
                imgstatus = "No";
                ypos = 10;
            }
            // When the flag is exactly "Yes" the shop name text is skipped, and ypos is pulled up
            // by Printheightlogoadjustno. Example: 70 − 20 = 50 for the first address line.
            if (imgstatus == "Yes")
            {
                ypos = ypos - Convert.ToInt16(printheightlogo);
            } else
            {
                // The shop name sits at the current ypos without advancing it first. That is why
                // the next header line adds 27 to clear the 16-point text.
                if (shopname != "")
                {
                    var fonts = new Font("Cambria", 16, FontStyle.Bold);
                    SizeF strArea = e.Graphics.MeasureString(shopname, fonts);
                    // Every centred line on this receipt uses the same formula: (printable width −
                    // measured text width) / 2, cast to Int16. A string wider than the page gives
                    // a negative x and is clipped on both sides.
                    float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                    int finalspace = Convert.ToInt16(final);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos));
                }
            }

            // shopnamefontsize must hold a whole number. An empty or non-numeric value throws
            // FormatException here, before any of the address lines are drawn.
            int shopnamesize = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {
                var fonts = new Font("Cambria", shopnamesize, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(Shopname1, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                // The assignment inside the Point moves ypos down 27 and draws at the new value in
                // one step. The lines after it rely on ypos already sitting below this one.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", shopnamesize, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 27));
            }




            // The three door-number/address checks are mutually exclusive. Both filled prints
            // "door, address". Either one alone prints just that value. Neither filled prints
            // nothing and leaves ypos where it was.
            if (doorno != "" && address != "")
            {
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(doorno + ", " + address, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 27));
            }
            if (doorno != "" && address == "")
            {
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(doorno, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 27));
            }
            if (doorno == "" && address != "")
            {
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(address, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 27));
            }
            // From the second area line down, header lines step 17 instead of 27, because they use
            // the smaller 11-point Calibri.
            if (area2 != "")
            {
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(area2, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 17));

            }
            // Runs when either part is filled and always joins them with " - ". Example: place
            // "Town" with an empty pincode prints "Town - ".
            if (place != "" || pincode != "")
            {
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(place + " - " + pincode, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 17));
            }
            if (shopcontact != "")
            {
                // The label is part of the measured string, so "Contact :" and the number are
                // centred as one unit.
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString("Contact :" + shopcontact, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 17));
            }
            // A GST number of "" or "0" counts as absent. Nothing is drawn and ypos does not move.
            if (gstno == "" || gstno == "0")
            {
            } else
            {
                var gstnofont = new Font("Calibri", 11, FontStyle.Bold);
                SizeF gststrArea = e.Graphics.MeasureString("GSTIN : " + gstno, gstnofont);
                float gstfinal = (e.PageSettings.PrintableArea.Width - gststrArea.Width) / 2;
                int gstfinalspace = Convert.ToInt16(gstfinal);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(gstfinalspace, ypos = ypos + 17));
            }
            // The licence line follows the same rule as GSTIN: "" or "0" means none, and no
            // vertical space is used.
            if (licenseno == "" || licenseno == "0")
            {
            } else
            {
                var lisfonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF lisstrArea = e.Graphics.MeasureString("License No : " + licenseno, lisfonts);
                float lisfinal = (e.PageSettings.PrintableArea.Width - lisstrArea.Width) / 2;
                int lisfinalspace = Convert.ToInt16(lisfinal);
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(lisfinalspace, ypos = ypos + 17));
            }
            // Custom content is printed here only when topbottom is "Top". "Left" puts it at x 20
            // and "Center" centres it. Any other centerleft value draws nothing, even though the
            // content is set.
            if (content != null && topbottom == "Top")
            {
                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, ypos = ypos + 17));
                }
                else if (centerleft == "Center")
                {
                    var fonts = new Font("Calibri", 11, FontStyle.Bold);
                    SizeF strArea = e.Graphics.MeasureString(content, fonts);
                    float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                    int finalspace = Convert.ToInt16(final);
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 17));
                }

            }
            else if (content == null)
            {

            }
            // The dash run is longer than any receipt width and is simply clipped at the page
            // edge. Every separator here works the same way, so changing the paper width needs no
            // string change.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 15));

            e.Graphics.DrawString("BillNo :", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 13));
            // The bill number is set in 20-point type, 13 below its label. The right-hand column
            // that follows is positioned against this taller line.
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 13));
            DateTime now = DateTime.Now;
            // The time is taken when the page is rendered, not read from the quotation. A reprint
            // shows the reprint time.
            string drugnow = now.ToLongTimeString();
            // Drawn 17 above the current ypos, so the time lines up beside the large bill number
            // instead of below it. Example: ypos 200 puts the time at y 183.
            e.Graphics.DrawString("Time :" + drugnow, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, ypos - 17));
            // dat must parse as a date. Text that cannot be converted throws FormatException and
            // stops the page.
            DateTime Enterdate = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date :" + Convert.ToDateTime(Enterdate).ToString("dd/MM/yyyy"), new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, ypos = ypos + 1));
            // paymenttype starts empty, so unless it has been set, only the "Paytype :" label
            // prints.
            e.Graphics.DrawString("Paytype :" + paymenttype, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, ypos = ypos + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 12));
            // The customer block and its closing rule appear only when a customer name is entered.
            // The contact line is nested, so a contact number without a name is never printed.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 13));
                if (Contact_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact  : " + Contact_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 10));
            }
            // Column headers sit at x 10, 130, 175 and 225. The row values below are placed
            // against them at 3, 160, 205 and 280.
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, ypos = ypos + 13));
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, ypos));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(175, ypos));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(225, ypos));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 13));

            // height takes over from ypos as the running y position for the item rows and
            // everything after them.
            int height = ypos + 14;
            // i is a field rather than a local. The loop starts from whatever value it holds, and
            // the handler sets it back to 0 only at its very end.
            while (i < dataGridView1.Rows.Count)
            {
                // Cell 1 is printed in the Rate column. The same cell is the multiplier for the
                // line amount and for the amount total further down.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 205, height, format);

                // The raw cell value is used here rather than the formatted text, so the sign
                // check sees the stored number.
                string quantityNumber = dataGridView1.Rows[i].Cells["qty"].Value.ToString();
                decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                if (quantityDecimal < 0)
                {
                    // Negative quantities show their minus sign at the end. Example: "-2" loses
                    // its first character to become "2", then prints as "2-".
                    string tt = quantityNumber.Remove(0, 1);
                    e.Graphics.DrawString(tt + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 160, height, format);
                } else
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 160, height, format);
                }


                // The line amount is recomputed as quantity × cell 1 instead of being taken from
                // the "amount" cell. Example: qty 3 at 12.50 prints 37.50. Either formatted value
                // being non-numeric throws FormatException.
                decimal amnts = Convert.ToDecimal(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                string amt = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                double amtup1 = Convert.ToDouble(amnts);
                string amtup = amtup1.ToString("0.00");
                // Negative line amounts get a trailing minus like quantities. Example: −37.5
                // formats as "-37.50" and prints as "37.50-".
                if (amtup1 < 0)
                {
                    string am = amtup.Remove(0, 1);
                    e.Graphics.DrawString(am + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                } else
                {
                    e.Graphics.DrawString(amtup, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                }

                string itnm = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();

                // Names are cut to 15 characters so they stay clear of the Qty column. Math.Min
                // keeps Substring in range for shorter names.
                e.Graphics.DrawString(
                         itnm.Substring(0, Math.Min(15, itnm.Length)),
           new Font("Courier New", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, height));

                decimal discount = 0;
                decimal discountperc = 0;
                // Cell 15 holds the discount amount and cell 3 the discount percentage, both
                // parsed from their displayed text. An empty cell throws FormatException.
                discount = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                discountperc = Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString());


                if (discount != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + discountperc.ToString() + "%", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(5, height + 15));
                    decimal discamt = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                    e.Graphics.DrawString(discamt.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height + 15, format);
                } else
                {
                }

                // Rows with a discount sub-line step 35 and plain rows step 25, so the sub-line
                // never overlaps the next item.
                if (discount != 0)
                {
                    height += 35;
                } else
                {
                    height += 25;
                }

                i++;
                a++;
            }

            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height));

            // NoOfItem1_lbl is printed as-is. It is not recounted from the grid.
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, height + 15));

            var sum = default(decimal);

            // The printed quantity total skips negative quantities. Example: rows of 2, −1 and 3
            // give 5, not 4.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string quantityNumber = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                if (quantityDecimal >= 0)
                {
                    sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);
                }

            }

            // The round trip through a string leaves the value unchanged. final2 is simply sum.
            string sumqt = sum.ToString();
            decimal final2 = Convert.ToDecimal(sumqt);

            e.Graphics.DrawString("Qty : " + final2.ToString(), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, height + 15));

            var sum21 = default(decimal);

            // The amount total is Σ cell 1 × Qty over every row, negatives included. Example: 2 ×
            // 10 plus −1 × 10 gives 10.00. So it can differ from the line amounts a reader would
            // add up if a quantity is negative.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                sum21 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);


            }

            string sumqt21 = sum21.ToString();
            decimal final21 = Convert.ToDecimal(sumqt21);
            // Drawn 18 below the rule, 3 lower than the "Items" and "Qty" labels on the same
            // visual line.
            e.Graphics.DrawString(final21.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 280, height + 18, format);


            e.Graphics.DrawString("----------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 30));

            string TaxableAmt;
            // The taxable amount is shown exactly as typed in TaxableAmt_txt, with "0.00" standing
            // in for an empty box.
            string TaxableAmtvalue = (string.IsNullOrEmpty(this.TaxableAmt_txt.Text) ? "0.00" : this.TaxableAmt_txt.Text);
            TaxableAmt = TaxableAmtvalue;

            e.Graphics.DrawString("Taxable Amt : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 15));

            e.Graphics.DrawString(TaxableAmt, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);

            string gstyn = "";
            // The GST breakdown depends on one setting row named 'Sales'. A missing row leaves
            // gstyn empty, which skips the breakdown.
            string vsprint = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmd = new SqlCommand(vsprint, DataBase.con);
            SqlDataReader dr1 = cmd.ExecuteReader();
            if (dr1.Read())
            {
                gstyn = dr1["gstprint"].ToString();
            }
            // A bit column read through ToString gives "True" or "False", so only a set flag
            // prints the rate lines.
            if (gstyn == "True")
            {


                decimal sgst2p5 = 0;
                decimal sgst6p = 0;
                decimal sgst9p = 0;
                decimal sgst14p = 0;
                decimal sgst0p = 0;

                decimal sgst2p5taxable = 0;
                decimal sgst6ptaxable = 0;
                decimal sgst9ptaxable = 0;
                decimal sgst14ptaxable = 0;
                decimal sgst0ptaxable = 0;

                // SGST amounts and taxable values are bucketed by the exact text of the row's
                // sgstperc cell, and only rows with a positive quantity count. The rate text must
                // match exactly: a value stored as "6.00" does not equal "6" and lands in the else
                // branch.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string quantityNumber = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                    decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                    if (quantityDecimal > 0)
                    {

                        string vatper = dataGridView1.Rows[i].Cells["sgstperc"].Value.ToString();
                        if (vatper == "0")
                        {
                            sgst0p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                            sgst0ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                        } else if (vatper == "2.5")
                        {
                            sgst2p5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                            sgst2p5taxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper == "6")
                        {
                            sgst6p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                            sgst6ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper == "9")
                        {
                            sgst9p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                            sgst9ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper == "14")
                        {
                            sgst14p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                            sgst14ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else
                        {
                            // The message box shows once for each unmatched row, in the middle of
                            // rendering the page, and the page waits until it is closed.
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }

                }
                decimal cgst0p = 0;
                decimal igst5p = 0;
                decimal igst12p = 0;
                decimal igst18p = 0;
                decimal igst28p = 0;

                decimal igst0ptaxable = 0;
                decimal igst5ptaxable = 0;
                decimal igst12ptaxable = 0;
                decimal igst18ptaxable = 0;
                decimal igst28ptaxable = 0;

                string vatper1 = "";

                // The same bucketing is done for IGST rates 0/5/12/18/28, using the igstperc text.
                // The 0% IGST total is kept in cgst0p.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string quantityNumber = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                    decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                    if (quantityDecimal > 0)
                    {
                        vatper1 = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();
                        if (vatper1 == "0")
                        {
                            cgst0p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                            igst0ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);

                        } else if (vatper1 == "5")
                        {
                            igst5p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                            igst5ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper1 == "12")
                        {
                            igst12p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                            igst12ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper1 == "18")
                        {
                            igst18p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                            igst18ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper1 == "28")
                        {
                            igst28p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                            igst28ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }

                }
                decimal cgstcess0p = 0;
                decimal cgstcess2p5 = 0;
                decimal cgstcess6p = 0;
                decimal cgstcess9p = 0;
                decimal cgstcess14p = 0;

                decimal cgstcess0ptaxable = 0;
                decimal cgstcess2p5taxable = 0;
                decimal cgstcess6ptaxable = 0;
                decimal cgstcess9ptaxable = 0;
                decimal cgstcess14ptaxable = 0;

                string vatper2 = "";

                // The CGST pass buckets by cgstperc into the 0/2.5/6/9/14 rates that pair with
                // SGST. Again, only rows with a positive quantity count.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string quantityNumber = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                    decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                    if (quantityDecimal > 0)
                    {
                        vatper2 = dataGridView1.Rows[i].Cells["cgstperc"].Value.ToString();
                        if (vatper2 == "0")
                        {
                            cgstcess0p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                            cgstcess0ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper2 == "2.5")
                        {
                            cgstcess2p5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                            cgstcess2p5taxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper2 == "6")
                        {
                            cgstcess6p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                            cgstcess6ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper2 == "9")
                        {
                            cgstcess9p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                            cgstcess9ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else if (vatper2 == "14")
                        {
                            cgstcess14p += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                            cgstcess14ptaxable += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                        } else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }

                    }

                }

                // A gstmethod of "NonGst" suppresses every rate line, even when the GST print flag
                // is on.
                if (gstmethod != "NonGst")
                {
                    // Each rate band prints either one IGST line or a CGST + SGST pair. IGST wins
                    // when its taxable total is non-zero. The pair is considered only when there
                    // is no IGST at that band and the CGST amount is non-zero.
                    if (igst5ptaxable != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(igst5ptaxable);
                        // The inner check needs a positive taxable total. A net negative total at
                        // a rate prints nothing for that band.
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("IGST 5%", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));
                            decimal num56 = Convert.ToDecimal(igst5p);

                            e.Graphics.DrawString(num56.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);

                        }
                    } else if (cgstcess2p5 != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(cgstcess2p5taxable);
                        if (num55 > decimal.Zero)
                        {
                            // Both halves of the pair are printed from their own buckets. CGST
                            // comes first, and SGST goes 15 lower.
                            e.Graphics.DrawString("CGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));

                            e.Graphics.DrawString(cgstcess2p5.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                            e.Graphics.DrawString("SGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 15));
                            e.Graphics.DrawString(sgst2p5.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    }
                    // The 12% IGST band pairs with the 6% CGST/SGST rates, under the same
                    // precedence as the 5% band.
                    if (igst12ptaxable != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(igst12ptaxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("IGST 12% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));
                            decimal num56 = Convert.ToDecimal(igst12p);

                            e.Graphics.DrawString(num56.ToString("0.00"), new Font("Courier New", 09, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    } else if (cgstcess6p != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(cgstcess6ptaxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("CGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));

                            e.Graphics.DrawString(cgstcess6p.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                            e.Graphics.DrawString("SGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 15));
                            e.Graphics.DrawString(sgst6p.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    }

                    // The 18% IGST band pairs with the 9% CGST/SGST rates.
                    if (igst18ptaxable != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(igst18ptaxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("IGST 18% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));
                            decimal num58 = Convert.ToDecimal(igst18p);

                            e.Graphics.DrawString(num58.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    } else if (cgstcess9p != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(cgstcess9ptaxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("CGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));

                            e.Graphics.DrawString(cgstcess9p.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                            e.Graphics.DrawString("SGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 15));
                            e.Graphics.DrawString(sgst9p.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    }


                    // The 28% IGST band pairs with the 14% CGST/SGST rates. Its IGST label starts
                    // at x 25 rather than 10.
                    if (igst28ptaxable != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(igst28ptaxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("IGST 28% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, height = height + 20));
                            decimal num59 = Convert.ToDecimal(igst28p);

                            e.Graphics.DrawString(num59.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    } else if (cgstcess14p != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(cgstcess14ptaxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("CGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));

                            e.Graphics.DrawString(cgstcess14p.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                            e.Graphics.DrawString("SGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 15));
                            e.Graphics.DrawString(sgst14p.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    }
                }

            } else
            {
            }


            // Which branch runs depends on the exact text in igst_txt. Anything other than "0.00",
            // including an empty box, takes the first branch. Both branches print the item
            // discount sum and the redeem amount.
            if (igst_txt.Text != "0.00")
            {

                var itmvis = default(decimal);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    itmvis = itmvis + Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value);

                }

                var sumitemdisc = default(decimal);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // The item discount total is Σ cell 15 over every row. It is printed only when
                    // positive, with a trailing minus.
                    sumitemdisc = sumitemdisc + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);

                }

                if (sumitemdisc > decimal.Zero)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                    e.Graphics.DrawString(sumitemdisc.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                }
                // A null redeem converts to zero and is skipped. An empty string throws
                // FormatException.
                if (Convert.ToDecimal(redeem) > decimal.Zero)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                    e.Graphics.DrawString(redeem + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                }
                // This rule is drawn 20 above the current height, so it overlaps the line just
                // printed rather than sitting under it.
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 0, height - 20, format);

            } else
            {
                var cgstsum = default(decimal);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    cgstsum = cgstsum + Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);

                }
                var sgstsum = default(decimal);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sgstsum = sgstsum + Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);

                }

                var itmvis = default(decimal);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    itmvis = itmvis + Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value);

                }

                var sumitemdisc = default(decimal);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sumitemdisc = sumitemdisc + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);

                }

                if (sumitemdisc > decimal.Zero)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                    e.Graphics.DrawString(sumitemdisc.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                }
                if (Convert.ToDecimal(redeem) > decimal.Zero)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                    e.Graphics.DrawString(redeem + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                }
            }

            // An empty discount box is written back to the form as "0". The visible text box
            // changes as a side effect of printing.
            if (DisAmnt_txt.Text == "")
            {
                DisAmnt_txt.Text = "0";
            }
            decimal billdiscount = Convert.ToDecimal(DisAmnt_txt.Text);
            if (billdiscount > decimal.Zero)
            {
                e.Graphics.DrawString("Discount : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 25));
                e.Graphics.DrawString(billdiscount.ToString("0.00"), new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 280, height, format);
            }

            // The total is centred in 14-point bold. Its label and amount are measured as one
            // string.
            if (FinalAmount1_lbl.Text != "")
            {
                var fonts = new Font("Courier New", 14, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString("Total : " + FinalAmount1_lbl.Text, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString("Total : " + FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new Point(finalspace, height = height + 33));
            }

            // visits and points are fields, and an empty value is written back as "0". A later
            // print sees "0", not an empty string.
            if (visits == "")
            {
                visits = "0";
            }

            if (Convert.ToDecimal(visits) > decimal.Zero)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 33));
                // Point values are drawn with the shared format object, anchored at x 200 rather
                // than the amount column.
                e.Graphics.DrawString(visits, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, height, format);
            }

            if (points == "")
            {
                points = "0";
            }

            if (Convert.ToDecimal(points) > decimal.Zero)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                e.Graphics.DrawString(points, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, height, format);
            }

            // The customer balance is printed only for a named customer and only when
            // customerbalance is "Yes".
            if (CustomerNm_txt.Text != "")
            {


                if (customerbalance == "Yes")
                {
                    var total = default(decimal);
                    // The query adds up the positive remaining amounts on every SalesRound_tbl row
                    // for this customer name. Because of GROUP BY, a customer with no rows returns
                    // no row at all, total stays 0, and no balance line is printed.
                    string querydead9 = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmd9 = new SqlCommand(querydead9, DataBase.con);
                    cmd9.Parameters.AddWithValue("@cusname", CustomerNm_txt.Text);
                    SqlDataReader dr19 = cmd9.ExecuteReader();
                    if (dr19.Read())
                    {
                        string a1 = dr19[0].ToString();
                        // An empty Remaining_txt is written back as "0" on the form. This happens
                        // only when the query returned a row.
                        if (Remaining_txt.Text == "")
                        {
                            Remaining_txt.Text = "0";
                        }
                        if (a1 == "")
                        {
                            a1 = "0";
                        }
                        // The balance is the customer's outstanding total plus this screen's
                        // remaining amount. Example: 1500 from earlier rows plus 250 here prints
                        // 1750.00.
                        total = Convert.ToDecimal(a1) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    // A balance of exactly zero prints nothing. A negative balance is still
                    // printed.
                    if (total == decimal.Zero)
                    {
                    } else
                    {
                        e.Graphics.DrawString("Balance   : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                        e.Graphics.DrawString(total.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 150, height);
                    }
                }
            }


            // This is the same custom content as the header check, placed here when topbottom is
            // "Bottom". Only one of the two positions can match.
            if (content != null && topbottom == "Bottom")
            {
                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, height = height + 22));
                }
                else if (centerleft == "Center")
                {
                    var fonts = new Font("Calibri", 11, FontStyle.Bold);
                    SizeF strArea = e.Graphics.MeasureString(content, fonts);
                    float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                    int finalspace = Convert.ToInt16(final);
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, height = height + 22));
                }
            }

            // The terms heading appears when either description is non-null. Each bullet is then
            // skipped when its text is empty.
            if (Description1 != null || Description2 != null)
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 26));

                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(10, height = height + 22));
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, height = height + 28));
                    Graphics gfx = e.Graphics;
                    // MeasureString with a width of 250 returns the wrapped size, and DrawString
                    // fills that rectangle at x 45. The height still advances a fixed 28 per
                    // bullet, however many lines the text wraps to.
                    SizeF area = gfx.MeasureString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    gfx.DrawString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black,
                      new RectangleF(new PointF(45, height), area), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, height = height + 28));
                    Graphics gfx = e.Graphics;
                    SizeF area = gfx.MeasureString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    gfx.DrawString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black,
                      new RectangleF(new PointF(45, height), area), StringFormat.GenericTypographic);
                }
            }

            if (qrstatus == "Yes")
            {

                // The plain QR encodes only the payee address and name. GetGraphic(2) draws each
                // module as 2×2 pixels, and the image is centred across the printable width.
                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);



                Bitmap qrCodeAsBitmap = qrCode.GetGraphic(2);

                float qrxpos = e.PageSettings.PrintableArea.Width;
                float qrwid = qrCodeAsBitmap.Width;

                float x1 = (qrxpos - qrwid) / 2;

                // The image top sits 20 below the last line. The next two steps add 77 and 12 so
                // the rule lands below the code.
                e.Graphics.DrawImage(qrCodeAsBitmap, x1, height = height + 20);


                height = height + 77;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 12));
            } else if (qramtstatus == "Yes")
            {
                // The amount QR adds the final amount and the INR currency to the payload.
                // FinalAmount1_lbl must parse as a decimal, or FormatException is thrown before
                // the code is built.
                decimal amounjt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amounjt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);

                Bitmap qrCodeAsBitmap = qrCode.GetGraphic(2);

                float qrxpos = e.PageSettings.PrintableArea.Width;
                float qrwid = qrCodeAsBitmap.Width;

                float x1 = (qrxpos - qrwid) / 2;

                e.Graphics.DrawImage(qrCodeAsBitmap, x1, height = height + 20);

                // This step is 80 rather than 77, so the rule sits 3 units lower than in the
                // plain-QR branch.
                height = height + 80;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 12));
            } else
            {
                // With no QR, a single rule 30 below the last line closes the body.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 30));

            }


            var fonts1 = new Font("Courier New", 10, FontStyle.Bold);
            // The closing greeting is centred like the header lines. The technology partner line
            // after it is centred at 7 points.
            SizeF strArea1 = e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", fonts1);
            float final1 = (e.PageSettings.PrintableArea.Width - strArea1.Width) / 2;
            int finalspace1 = Convert.ToInt16(final1);
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(finalspace1, height = height + 12));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 12));
            var fonts2 = new Font("Courier New", 7, FontStyle.Bold);
            SizeF strArea2 = e.Graphics.MeasureString("Technology Partner Nexvora - 1800 555 0100", fonts2);
            float fin1 = (e.PageSettings.PrintableArea.Width - strArea2.Width) / 2;
            int finalspace2 = Convert.ToInt16(fin1);
            e.Graphics.DrawString("Technology Partner Nexvora - 1800 555 0100", new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, new Point(finalspace2, height = height + 15));

            // Resetting i lets the next print start at the first grid row. a is local, so
            // resetting it has no effect once the method returns.
            i = 0;
            a = 1;
        }

        /// <summary>
        /// Prints the quotation as a wider receipt, with Qty, MRP, Rate and Amount columns. The
        /// header and footer logic matches the 3-inch layout. When the row y passes 1075, the
        /// handler sets HasMorePages and returns; the next call redraws the whole header and
        /// continues at row i. Unlike the 3-inch layout, totals and GST buckets here include every
        /// row, negative quantities too, and negative amounts keep a leading minus.
        /// </summary>
        internal void Print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
    
            int count = 1;
            int TopMargin = 0;
            string logo = "";

            
            string imgwidth = "";
            string imgheight = "";

            string printheighphotologoadjustno = "0";
            // Reads the first logo row as the 3-inch layout does. The same DBNull rule applies to
            // the Logo column.
            string fillSetting = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmdfillSetting = new SqlCommand(fillSetting, DataBase.con);
            SqlDataReader drreadSetting = cmdfillSetting.ExecuteReader();

            if (drreadSetting.Read())
            {
                byte[] Logo = (byte[])drreadSetting["Logo"];
                logo = drreadSetting["Shopnamewithlogo"].ToString();
             
                imgwidth = drreadSetting["ImgWidth"].ToString();
                imgheight = drreadSetting["ImgHeight"].ToString();
                printheighphotologoadjustno = drreadSetting["Printheightlogoadjustno"].ToString();

                // The decoded logo is copied into logoimg before the stream closes, so the image
                // does not depend on the disposed stream.
                using (MemoryStream ms = new MemoryStream(Logo))
                {

                    using (Image srcimg = Image.FromStream(ms)) logoimg = new Bitmap(srcimg);
                }
                float x1 ;
              
                x1 = float.Parse(imgwidth);
                // The logo is centred from the stored width. Example: printable width 380 and
                // ImgWidth 180 give 100.
                float centerXX1 = (e.PageSettings.PrintableArea.Width - x1) / 2;
                int Xx1 = Convert.ToInt16(centerXX1);
                Image myImagex1 = logoimg;
                e.Graphics.DrawImage(myImagex1, Xx1, 10);
                // TopMargin starts just under the logo. Example: ImgHeight "70" gives 80.
                TopMargin = 10+ Convert.ToInt16(imgheight);   
            }
            else
            {
                imgwidth = "0";
                imgheight = "0";
               
                logo = "No";
                TopMargin = 10;
          
            }
           // "Yes" hides the shop name text and lifts TopMargin by the stored adjustment, exactly
           // as the 3-inch layout does.
           if(logo=="Yes")
            {
                TopMargin = TopMargin - Convert.ToInt16(printheighphotologoadjustno);

            }
            else
            {
                // The shop name is drawn at TopMargin without advancing it. The next line steps 27
                // to clear it.
                if (shopname != "")
                {

                    Font shopname2 = new Font("Cambria", 16, FontStyle.Bold);
                    float stringWidttt2 = e.Graphics.MeasureString(shopname, shopname2).Width;
                    float centerXX11 = (e.PageSettings.PrintableArea.Width - stringWidttt2) / 2;
                    int Xx11 = Convert.ToInt16(centerXX11);

                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(Xx11, TopMargin));

                }

            }
            // A non-numeric shopnamefontsize throws FormatException here.
            int num = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {

                Font shopname1 = new Font("Cambria", num, FontStyle.Bold);
                float stringWidttt1 = e.Graphics.MeasureString(Shopname1, shopname1).Width;
                float centerXX1 = (e.PageSettings.PrintableArea.Width - stringWidttt1) / 2;
                int Xx1 = Convert.ToInt16(centerXX1);

                // The second shop name line uses the configured font size. It still always steps
                // 27, whatever that size is.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", num, FontStyle.Bold), Brushes.Black, new Point(Xx1, TopMargin = TopMargin + 27));

            }

            // The door-number/address cases are exclusive, as in the 3-inch layout. Exactly one
            // line, or none, is printed.
            if (doorno != "" && address != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(doorno + ", " + address, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 27));

            }
            if (doorno != "" && address == "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(doorno, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 27));

            }
           
            if (doorno == "" && address != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString( address, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 27));

            }
    

            if (area2 != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(area2, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }

            // Printed when either part is present, always joined by " - ".
            if (place != "" || pincode != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(place + " - " + pincode, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }
            if (shopcontact != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("Contact :" + shopcontact, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }
            // A GSTIN of "" or "0" is treated as absent.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("GSTIN : " + gstno, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }
            if (licenseno == "" || licenseno=="0")
            {

            }
            else
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("License No : " + licenseno, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }

            // Top custom content. Only "Left" or "Center" alignment draws anything.
            if (content != null && topbottom == "Top")
            {
                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, TopMargin = TopMargin + 17));
                }
                else if (centerleft == "Center")
                {
                    Font f = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidttt = e.Graphics.MeasureString(content, f).Width;
                    float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                    int Xx = Convert.ToInt16(centerXX);

                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));
                }
            }
            else if (content == null)
            {

            }



            //Board General Info Start

            e.Graphics.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 15));

            // The bill number label and the 20-point number stack on the left, with the right
            // column starting at x 230.
            e.Graphics.DrawString("BillNo ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 13));
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 13));

            DateTime timechange = DateTime.Now;
            string time = timechange.ToLongTimeString();
         
            DateTime date = Convert.ToDateTime(dat);
            // The print time is drawn 17 above TopMargin so it sits beside the large bill number.
            // It is taken from the clock, not from the quotation.
            e.Graphics.DrawString("Time :" + time, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin - 17));
            e.Graphics.DrawString("Date :" + date.ToString("dd/MM/yyyy"), new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin = TopMargin + 1));
            // paymenttype is empty unless it has been set, so often only the label prints.
            e.Graphics.DrawString("Paytype :" + paymenttype, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin = TopMargin + 15));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 12));

            // The customer name and contact block appears only for a named customer.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 15));
                if (Contact_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 10));
            }

            //Board General Info End

            //Board Product Info Start
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, TopMargin = TopMargin + 17));
            // Column headers sit at 190, 230, 280 and 345. Row values are drawn with format at
            // 210, 260, 310 and 390.
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(190, TopMargin));
            e.Graphics.DrawString("MRP", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(280, TopMargin));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(345, TopMargin));
            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 12));

            // fixt is the running y position for item rows and everything below them.
            int fixt = TopMargin + 14;

            // i is a field, so when a page returns early the next page starts at the first row it
            // has not drawn yet.
            while (i < dataGridView1.Rows.Count)
            {
                // Past y 1075 the page is closed and another requested. The return skips the
                // totals, so they print only on the page where the rows end.
                if (fixt > 1075)
                {
                    e.HasMorePages = true;
                    fixt = 50;
                    return;
                }

                // MRP, quantity and cell 1 (printed under Rate) are drawn from their displayed
                // text.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["mrp"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 260, fixt, format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 210, fixt, format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 310, fixt, format);
                // The line amount is quantity × cell 1, not the grid's "amount" cell. Example: 4 ×
                // 25.00 prints 100.00. A negative result keeps its leading minus.
                decimal strrat = Convert.ToDecimal(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                string headquantity = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                double amt = Convert.ToDouble(strrat);
                string strrate = amt.ToString("0.00");
                e.Graphics.DrawString(strrate, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);



                string headitem = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();
                // Item names are cut to 15 characters. Math.Min protects shorter names.
                e.Graphics.DrawString(headitem.Substring(0, Math.Min(15, headitem.Length)), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt));
                decimal Discountprice = default(decimal);
                decimal DiscountPercentage = default(decimal);

                // Cell 15 is the discount amount and cell 3 its percentage. Both must be numeric
                // text, or FormatException is thrown.
                Discountprice = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                DiscountPercentage = Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString());

                if (Discountprice != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + DiscountPercentage.ToString() + "%", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(5, fixt + 15));
                    decimal Price = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                    e.Graphics.DrawString(Price.ToString("0.00")+"-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt + 15, format);
                }
                else
                {
       
                }
                //Board Product Info End

                i++;
                count++;
                // The row step stays 25 whether or not a discount sub-line was drawn.
                fixt = fixt + 25;
            }

            //Board Data

            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt));
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, fixt + 16));
            decimal total = default(decimal);
            // This quantity total includes negative rows. Example: 2, −1 and 3 print 4.
            for (int count1 = 0; count1 < dataGridView1.Rows.Count; count1++)
            {
                total += Convert.ToDecimal(dataGridView1.Rows[count1].Cells["Qty"].Value);
            }
            string total1 = total.ToString();
            decimal AllItem = Convert.ToDecimal(total1);
            e.Graphics.DrawString("Qty : " + AllItem.ToString(), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(140, fixt + 16));

            decimal overalltotal = default(decimal);
            for (int count1 = 0; count1 < dataGridView1.Rows.Count; count1++)
            {
                // The amount total is Σ cell 1 × Qty over every row. It is drawn at the amount
                // column's x 390.
                overalltotal += Convert.ToDecimal(dataGridView1.Rows[count1].Cells[1].Value) * Convert.ToDecimal(dataGridView1.Rows[count1].Cells["Qty"].Value);
            }

            string finaltotal = overalltotal.ToString();


            decimal SaleAmount = Convert.ToDecimal(finaltotal);
            e.Graphics.DrawString("Amount : " + SaleAmount.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 390, fixt + 16, format);
            // The rule goes 27 below the totals, and fixt moves with it.
            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 27));

            //Board Data


            //-------------------------------Gst Print------------------------------------
            string gstprint = "";

            // The same 'Sales' GstDetails_tbl flag as the 3-inch layout. Only "True" enables the
            // rate lines.
            string SqlcmdGST = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmdgstGST = new SqlCommand(SqlcmdGST, DataBase.con);
            SqlDataReader drgstGST = cmdgstGST.ExecuteReader();

            if (drgstGST.Read())
            {
                gstprint = drgstGST["gstprint"].ToString();

            }


            if (gstprint == "True")
            {
                decimal SGSTAmt0 = default(decimal);
                decimal SGSTAmt25 = default(decimal);
                decimal SGSTAmt6 = default(decimal);
                decimal SGSTAmt9 = default(decimal);
                decimal SGSTAmt14 = default(decimal);
                decimal SGSTTaxable0 = default(decimal);
                decimal SGSTTaxable25 = default(decimal);
                decimal SGSTTaxable6 = default(decimal);
                decimal SGSTTaxable9 = default(decimal);
                decimal SGSTTaxable14 = default(decimal);
                string cala;
                // SGST is bucketed over every row regardless of quantity, by exact rate text. An
                // unmatched rate shows one message box per row.
                for (int cov = 0; cov < dataGridView1.Rows.Count; cov++)
                {
                    cala = dataGridView1.Rows[cov].Cells["sgstperc"].Value.ToString();
                    if (cala == "0")
                    {

                        SGSTAmt0 = SGSTAmt0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable0 = SGSTTaxable0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (cala == "2.5")
                    {

                        SGSTAmt25 = SGSTAmt25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable25 = SGSTTaxable25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (cala == "6")
                    {

                        SGSTAmt6 = SGSTAmt6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable6 = SGSTTaxable6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (cala == "9")
                    {

                        SGSTAmt9 = SGSTAmt9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable9 = SGSTTaxable9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }


                    else if (cala == "14")
                    {

                        SGSTAmt14 = SGSTAmt14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable14 = SGSTTaxable14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                   


                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }



                decimal IGSTAmt0 = default(decimal);
                decimal IGSTAmt5 = default(decimal);
                decimal IGSTAmt12 = default(decimal);
                decimal IGSTAmt18 = default(decimal);
                decimal IGSTAmt28 = default(decimal);
                decimal IGSTTaxable0 = default(decimal);
                decimal IGSTTaxable5 = default(decimal);
                decimal IGSTTaxable12 = default(decimal);
                decimal IGSTTaxable18 = default(decimal);
                decimal IGSTTaxable28 = default(decimal);
                string calax;
                // IGST is bucketed the same way using igstperc. The "Invalid Vat Percentage.."
                // message can appear once per row per pass.
                for (int cov = 0; cov < dataGridView1.Rows.Count; cov++)
                {
                    calax = dataGridView1.Rows[cov].Cells["igstperc"].Value.ToString();
                    if (calax == "0")
                    {
                        IGSTAmt0 = IGSTAmt0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable0 = IGSTTaxable0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calax == "5")
                    {


                        IGSTAmt5 = IGSTAmt5 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable5 = IGSTTaxable5 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    else if (calax == "12")
                    {

                        IGSTAmt12 = IGSTAmt12 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable12 = IGSTTaxable12 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    else if (calax == "18")
                    {


                        IGSTAmt18 = IGSTAmt18 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable18 = IGSTTaxable18 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calax == "28")
                    {
                        IGSTAmt28 = IGSTAmt28 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable28 = IGSTTaxable28 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    


                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }




                decimal CGSTAmt0 = default(decimal);
                decimal CGSTAmt25 = default(decimal);
                decimal CGSTAmt6 = default(decimal);
                decimal CGSTAmt9 = default(decimal);
                decimal CGSTAmt14 = default(decimal);
                decimal CGSTTaxable0 = default(decimal);
                decimal CGSTTaxable25 = default(decimal);
                decimal CGSTTaxable6 = default(decimal);
                decimal CGSTTaxable9 = default(decimal);
                decimal CGSTTaxable14 = default(decimal);
                string calaxx;

                // CGST is bucketed by cgstperc. These CGST amounts decide whether each CGST/SGST
                // pair is printed.
                for (int cov = 0; cov < dataGridView1.Rows.Count; cov++)
                {
                    calaxx = dataGridView1.Rows[cov].Cells["cgstperc"].Value.ToString();
                    if (calaxx == "0")
                    {
                        CGSTAmt0 = CGSTAmt0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable0 = CGSTTaxable0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calaxx == "2.5")
                    {

                        CGSTAmt25 = CGSTAmt25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable25 = CGSTTaxable25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    else if (calaxx == "6")
                    {

                        CGSTAmt6 = CGSTAmt6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable6 = CGSTTaxable6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calaxx == "9")
                    {

                        CGSTAmt9 = CGSTAmt9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable9 = CGSTTaxable9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calaxx == "14")
                    {

                        CGSTAmt14 = CGSTAmt14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable14 = CGSTTaxable14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    

                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }

                // IGST 5% prints when its taxable total is non-zero, negatives included. Otherwise
                // the 2.5% CGST/SGST pair prints when the CGST amount is non-zero.
                if (IGSTTaxable5 != 0)
                {
                    e.Graphics.DrawString("IGST 5% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    // Only uni, the IGST 5% amount, is printed. union holds the taxable total.
                    decimal union = Convert.ToDecimal(IGSTTaxable5);
                    decimal uni = Convert.ToDecimal(IGSTAmt5);
                    e.Graphics.DrawString(uni.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }
                else if (CGSTAmt25 != 0)
                {
                    e.Graphics.DrawString("CGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    e.Graphics.DrawString(SGSTAmt25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }

                //------------------6%----------------
                if (IGSTTaxable12 != 0)
                {
                    // IGST 12% takes precedence over the 6% pair under the same rule as the 5%
                    // band.
                    e.Graphics.DrawString("IGST 12% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    decimal uni1 = Convert.ToDecimal(IGSTTaxable12);
                    e.Graphics.DrawString(IGSTAmt12.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    decimal union1 = Convert.ToDecimal(IGSTAmt12);
                }
                else if (CGSTAmt6 != 0)
                {
                    e.Graphics.DrawString("CGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt6.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    decimal uni2 = Convert.ToDecimal(CGSTTaxable6);
                    e.Graphics.DrawString(SGSTAmt6.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }

              
                //------------------9%--------------------
                if (IGSTTaxable18 != 0)
                {
                    // IGST 18% takes precedence over the 9% pair.
                    e.Graphics.DrawString("IGST 18% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    decimal uni2 = Convert.ToDecimal(IGSTTaxable18);
                    e.Graphics.DrawString(IGSTAmt18.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    decimal union2 = Convert.ToDecimal(IGSTAmt18);
                }
                else if (CGSTAmt9 != 0)
                {
                    e.Graphics.DrawString("CGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt9.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    e.Graphics.DrawString(SGSTAmt9.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }


                //------------------14%--------------------
                if (IGSTTaxable28 != 0)
                {
                    // IGST 28% takes precedence over the 14% pair.
                    e.Graphics.DrawString("IGST 28% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    decimal uni3 = Convert.ToDecimal(IGSTTaxable28);
                    e.Graphics.DrawString(IGSTAmt28.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    decimal union3 = Convert.ToDecimal(IGSTAmt28);
                }
                else if (CGSTAmt14 != 0)
                {
                    e.Graphics.DrawString("CGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    e.Graphics.DrawString(SGSTAmt14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }






            }
            else
            {
            }
            // The exact text "0.00" in igst_txt picks the second branch. Both branches print the
            // item discount sum and the redeem amount, with trailing minus signs.
            if (igst_txt.Text != "0.00")
            {
                decimal totalpoint = default(decimal);
                int k;

                for (k = 0; k < dataGridView1.Rows.Count; k++)
                {
                    totalpoint += Convert.ToDecimal(dataGridView1.Rows[k].Cells["taxable"].Value);
                }
                decimal total15 = default(decimal);

                for (k = 0; k < dataGridView1.Rows.Count; k++)
                {
                    // The item discount total is Σ cell 15 over every row. It is printed only when
                    // positive.
                    total15 += Convert.ToDecimal(dataGridView1.Rows[k].Cells[15].Value);
                }

                if (total15 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(total15.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                }

                // A null redeem counts as zero. An empty string throws FormatException.
                if (Convert.ToDecimal(redeem) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(redeem + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                       }
            }
            else
            {
                decimal CGST = default(decimal);
                decimal SGST = default(decimal);
                decimal totalpoint = default(decimal);
                int i;

                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    CGST += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                }
                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    SGST += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                }
                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    totalpoint += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                decimal total15 = default(decimal);

                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    total15 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                }
                if (total15 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(total15.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                }
                if (Convert.ToDecimal(redeem) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(redeem + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                }

            }
            //-------------------------------Gst Print------------------------------------
          
            if (DisAmnt_txt.Text == "")
            {
                // An empty discount box is written back to the form as "0" before being parsed.
                DisAmnt_txt.Text = "0";
            }
            decimal dis = Convert.ToDecimal(DisAmnt_txt.Text);
            if (dis > 0)
            {
                // This layout prints the bill discount with a trailing minus. The 3-inch layout
                // shows the bare number.
                e.Graphics.DrawString("Discount   : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 25));
                e.Graphics.DrawString(dis.ToString("0.00")+"-", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 390, fixt, format);
            }

            // The total is centred in 14-point bold, from the label text exactly as shown on the
            // form.
            if (FinalAmount1_lbl.Text != "")
            {
                Font f = new Font("Courier New", 14, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("Total : "+ FinalAmount1_lbl.Text, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("Total : "+ FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new Point(Xx, fixt = fixt + 33));

            }
            // Empty visits and points fields are set to "0" so Convert.ToDecimal does not throw.
            // Zero values print nothing.
            if (visits == "")
            {
                visits = "0";
            }
            if (Convert.ToDecimal(visits) > 0)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 33));
                e.Graphics.DrawString( visits, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, fixt, format);
            }

            if (points == "")
            {
                points = "0";
            }
            if (Convert.ToDecimal(points) > 0)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                e.Graphics.DrawString(points, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, fixt, format);
            }





            if (CustomerNm_txt.Text != "")
            {
                if (customerbalance == "Yes")
                {
                    decimal getcusbal = default(decimal);
                    // Same balance query as the 3-inch layout. A customer with no SalesRound_tbl
                    // rows returns no row, and no balance is printed.
                    string selectInvoce = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmdinvoinve = new SqlCommand(selectInvoce, DataBase.con);
                    cmdinvoinve.Parameters.AddWithValue("@cusname", CustomerNm_txt.Text);
                    SqlDataReader drinvoinve = cmdinvoinve.ExecuteReader();
                    if (drinvoinve.Read())
                    {
                        string getcusbal1 = drinvoinve[0].ToString();

                        if (Remaining_txt.Text == "")
                        {
                            Remaining_txt.Text = "0";
                        }
                        if (getcusbal1 == "")
                        {
                            getcusbal1 = "0";
                        }


                        // Example: an earlier outstanding 800 plus Remaining_txt 200 prints
                        // 1000.00. A total of exactly zero is skipped.
                        getcusbal = Convert.ToDecimal(getcusbal1) + Convert.ToDecimal(Remaining_txt.Text);

                    }
                    if (getcusbal == 0)
                    {

                    }
                    else
                    {

                        e.Graphics.DrawString("Balance : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                        e.Graphics.DrawString(getcusbal.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 150, fixt);

                    }
                }
            }
            //-------bottom--Start------------------
            if (content != null && topbottom == "Bottom")
            {
                // Bottom custom content uses the same "Left"/"Center" rule as the top position.
                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, fixt = fixt + 22));
                }
                else if (centerleft == "Center")
                {
                    Font f = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidttt = e.Graphics.MeasureString(content, f).Width;
                    float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                    int Xx = Convert.ToInt16(centerXX);

                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, fixt = fixt + 22));

                }
            }
          
            //-------bottom--End------------------

            if (Description1 != null || Description2 != null)
            {
                // The terms heading appears when either description is non-null. Each bullet is
                // wrapped to 250 wide, and fixt steps a fixed 28 per bullet.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 26));
                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(10, fixt = fixt + 22));

                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, fixt = fixt + 28));

                    Graphics graph = e.Graphics;
                    SizeF sizeDescription = graph.MeasureString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);

                    graph.DrawString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(45, fixt), sizeDescription), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {

                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, fixt = fixt + 28));

                    Graphics graph = e.Graphics;
                    SizeF sizeDescription = graph.MeasureString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);

                    graph.DrawString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(45, fixt), sizeDescription), StringFormat.GenericTypographic);
                }


            }

            else
            {

            }


            if (qrstatus == "Yes")
            {
               
                // The plain UPI QR, at 2 pixels per module, centred. Steps of 20, 77 and 12 place
                // the rule below it.
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" +UPI + "&pn="+MerchantName+" ", QRCodeGenerator.ECCLevel.Q);
                QRCode code = new QRCode(qrCodeData);
                Bitmap qrCodeImage = code.GetGraphic(2);

                float x1;

                x1 = e.PageSettings.PrintableArea.Width;
                float x2 = qrCodeImage.Width;
                float x3 = (x1 - x2) / 2;
                
                e.Graphics.DrawImage(qrCodeImage, x3, fixt = fixt + 20);
                fixt = fixt + 77;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 12));
            }
            else
            {
                if (qramtstatus == "Yes")
                {
                    // The amount QR needs FinalAmount1_lbl to parse as a decimal. The image is
                    // followed by steps of 20, 80 and 12.
                    decimal numm = Convert.ToDecimal(FinalAmount1_lbl.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am="+numm.ToString()+"&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode code = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = code.GetGraphic(2);

                    float x1;

                    x1 = e.PageSettings.PrintableArea.Width;
                    float x2 = qrCodeImage.Width;
                    float x3 = (x1 - x2) / 2;

                    e.Graphics.DrawImage(qrCodeImage, x3, fixt = fixt + 20);
                    fixt = fixt + 80;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 12));
                }
                else {
                    // With no QR, a rule 30 below the last line closes the body.
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 30));

                }
            }
            {
            Font f1 = new Font("Courier New", 10, FontStyle.Bold);
                // Centred from a measurement, like the other footer lines.
                float stringWidttt1 = e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", f1).Width;
                float centerXX1 = (e.PageSettings.PrintableArea.Width - stringWidttt1) / 2;
                int Xx1 = Convert.ToInt16(centerXX1);

                e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Courier New", 11, FontStyle.Bold), Brushes.Black, new Point(Xx1, fixt = fixt + 12));
            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 12));

            Font f11 = new Font("Courier New", 7, FontStyle.Bold);
            float stringWidttt111 = e.Graphics.MeasureString("Technology Partner VELNOMEX - 1800 000 0000", f11).Width;
            float centerXX111 = (e.PageSettings.PrintableArea.Width - stringWidttt111) / 2;
            int Xx111 = Convert.ToInt16(centerXX111);

            e.Graphics.DrawString("Technology Partner VELNOMEX - 1800 000 0000", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(Xx111, fixt = fixt + 15));

            // i goes back to 0 so the next print starts at the first row. count is local, so its
            // reset has no lasting effect.
            i = 0; count = 1;

        }

        /// <summary>
        /// Prints an A4 quotation at fixed coordinates. Every call draws the border, the header,
        /// the customer box, the table grid, the GST summary, the totals, the bank details, an
        /// optional QR and the terms. Only the item rows then continue from field m. When the row y
        /// passes 790, the handler requests another page and returns, so every page repeats all the
        /// fixed sections. Once the last row is drawn, m, pg and serialno are reset for the next
        /// print.
        /// </summary>
        internal void A4GstPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //Customer Details
            customerDetails();
            // Item rows start at y 355, just below the column header band, which ends at 340.
            int positionY = 355;
            // shopnameY is the running y position for the left-aligned shop header lines, starting
            // at 25.
            int shopnameY = 25;

            Pen blackPen = new Pen(Color.Black, 1);

            //Rekt
            PointF point1 = new PointF(20, 20);
            // The outer frame uses x 20 and 800 for the sides and runs from y 20 to 1130. The
            // bottom edge is drawn near the end of the method.
            PointF point2 = new PointF(800, 20);

            e.Graphics.DrawLine(blackPen, point1, point2);

            PointF point11 = new PointF(20, 20);
            PointF point22 = new PointF(20, 1130);
            e.Graphics.DrawLine(blackPen, point11, point22);

            PointF point111 = new PointF(800, 20);
            PointF point222 = new PointF(800, 1130);

            e.Graphics.DrawLine(blackPen, point111, point222);



            e.Graphics.DrawString("Quotation", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));

            // The page number is read from the pg field. On a page break it is drawn again below
            // before pg is incremented.
            e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
            //Logo

            string logo = "";
            string imgWidth = "";
            string imgHeight = "";


            // Shop text starts at x 50 and moves right by the logo width. Example: ImgWidth "100"
            // puts the text at 150. A non-numeric width throws FormatException.
            int x = 50;
            // The logo variable first carries the SQL text, then the Shopnamewithlogo flag. This
            // layout never reads the flag.
            logo = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmdlogo = new SqlCommand(logo, DataBase.con);

            SqlDataReader drt = cmdlogo.ExecuteReader();
            if (drt.Read())
            {

                // The direct byte[] cast throws on a DBNull logo. The bitmap is copied out before
                // the stream closes.
                byte[] imagedata = (byte[])drt["Logo"];
                logo = drt["Shopnamewithlogo"].ToString();
                imgWidth = drt["ImgWidth"].ToString();
                imgHeight = drt["ImgHeight"].ToString();
                x += Convert.ToInt32(imgWidth);


                using (MemoryStream mStream = new MemoryStream(imagedata))
                {
                    using (Image srcimg = Image.FromStream(mStream)) logoimg = new Bitmap(srcimg);
                }

                float height = float.Parse(imgHeight);

                // The logo is centred vertically in the 156-unit band above the customer box.
                // Example: height 96 gives (156 − 96) / 2 = 30. It is always placed at x 30.
                float d = (156 - height) / 2; ;

                int pp = Convert.ToInt16(d); ;

                System.Drawing.Image newImage = logoimg;
                e.Graphics.DrawImage(newImage, 30, pp);//x,y,w,h

            }
            else
            {
                imgWidth = "0";
                imgHeight = "0";
                logo = "No";
            }


            // shopnamefontsize must be a whole number. Otherwise FormatException is thrown here.
            int Fshopnamefotsize = int.Parse(shopnamefontsize);
            // Unlike the receipts, the shop name is drawn whatever the logo flag says.
            if (shopname != "")
            {
                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY));
            }


            if (Shopname1 != "")
            {
                // Each header line advances shopnameY before drawing: 28 for the larger lines and
                // 18 for the address details below.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", Fshopnamefotsize, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 28));


            }


            // Exactly one of the three door-number/address cases can print, or none when both are
            // empty.
            if (doorno != "" && address != "")
            {
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 28));

            }

            if (doorno != "" && address == "")
            {
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 28));

            }

            if (doorno == "" && address != "")
            {
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 28));

            }
            if (area2 != "")
            {
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 18));

            }

            if (place != "" || pincode != "")
            {
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 18));

            }
            if (shopcontact != "")
            {
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 18));

            }



            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                // GSTIN and licence number sit at fixed positions on the right (y 100 and 125) and
                // do not move the left header.
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 100), format);

            }

            if (licenseno == "" || licenseno == "0")
            {

            }
            else
            {
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 125), format);

            }

            //Table header
            PointF first11 = new PointF(20, 156);
            // The customer box is framed by rules at y 156 and 300. Side edges run down to 270,
            // and a divider at x 550 separates customer details from the date and quotation
            // number.
            PointF second11 = new PointF(20, (270));
            e.Graphics.DrawLine(blackPen, first11, second11);

            PointF first21 = new PointF(20, 156);
            PointF second21 = new PointF(800, 156);
            e.Graphics.DrawLine(blackPen, first21, second21);

            PointF first31 = new PointF(800, 156);
            PointF second31 = new PointF(800, (270));
            e.Graphics.DrawLine(blackPen, first31, second31);

            PointF first41 = new PointF(20, 300);
            PointF second41 = new PointF(800, 300);
            e.Graphics.DrawLine(blackPen, first41, second41);

            PointF first51 = new PointF(550, 156);
            PointF second51 = new PointF(550, 300);
            e.Graphics.DrawLine(blackPen, first51, second51);


            e.Graphics.DrawString("Customer Name  ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 163));
            e.Graphics.DrawString("Customer ID ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 183));
            e.Graphics.DrawString("Address  ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 203));
            e.Graphics.DrawString("Phone   ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 250));
            e.Graphics.DrawString("Customer GST No    ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 270));


            // CusId, Adress and Gst are read here, after customerDetails() has run at the top of
            // the method.
            e.Graphics.DrawString(":  " + CustomerNm_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 163));
            e.Graphics.DrawString(":  " + CusId, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 183));




            Graphics gf = e.Graphics;
            // The address is wrapped to 250 wide at (170, 203). The 47 units down to the Phone row
            // leave room for about three lines.
            SizeF fromsize = gf.MeasureString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), 250);
            PointF t5 = new PointF(170, 203);
            gf.DrawString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), Brushes.Black, new RectangleF(t5, fromsize), StringFormat.GenericTypographic);

            e.Graphics.DrawString(":  " + Contact_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 250));

            e.Graphics.DrawString(":  " + Gst, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 270));



            e.Graphics.DrawString("Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
            // BillDate_txt must hold a parsable date, or FormatException is thrown.
            e.Graphics.DrawString(Convert.ToDateTime(BillDate_txt.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));


            e.Graphics.DrawString("Quotation No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
            e.Graphics.DrawString(BillNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(670, 200));

            // Column labels sit 5 to the right of each vertical rule. The rules run from y 300 to
            // 800 at x 60, 335, 415, 475, 550, 600, 670 and 720.
            e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 320));

            PointF first112 = new PointF(60, 300);
            PointF second112 = new PointF(60, 800);
            e.Graphics.DrawLine(blackPen, first112, second112);

            e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(65, 320));

            PointF first212 = new PointF(335, 300);
            PointF second212 = new PointF(335, 800);
            e.Graphics.DrawLine(blackPen, first212, second212);

            e.Graphics.DrawString("Hsn", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(340, 320));

            PointF first312 = new PointF(415, 300);
            PointF second312 = new PointF(415, 800);
            e.Graphics.DrawLine(blackPen, first312, second312);

            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(420, 320));

            PointF first412 = new PointF(475, 300);
            PointF second412 = new PointF(475, 800);
            e.Graphics.DrawLine(blackPen, first412, second412);

            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(480, 320));

            PointF first512 = new PointF(550, 300);
            PointF second512 = new PointF(550, 800);
            e.Graphics.DrawLine(blackPen, first512, second512);


            e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(555, 320));

            PointF first612 = new PointF(600, 300);
            PointF second612 = new PointF(600, 800);
            e.Graphics.DrawLine(blackPen, first612, second612);

            e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(605, 320));

            PointF first712 = new PointF(670, 300);
            PointF second712 = new PointF(670, 800);
            e.Graphics.DrawLine(blackPen, first712, second712);

            e.Graphics.DrawString("Tax%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(675, 320));

            PointF first812 = new PointF(720, 300);
            // The rule at x 720 runs on to y 840, so it also splits the words/sub-total strip
            // below the table.
            PointF second812 = new PointF(720, 840);
            e.Graphics.DrawLine(blackPen, first812, second812);

            e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(725, 320));

            // The rule at y 340 closes the column header band. Rows start 15 below it.
            PointF first71sa2 = new PointF(20, 340);
            PointF second71sa2 = new PointF(800, 340);
            e.Graphics.DrawLine(blackPen, first71sa2, second71sa2);



            //second part
            Pen bla = new Pen(Color.Black, 1);

            // The GST summary table sits under y 870 in the left half of the page, with one row
            // per combined rate.
            PointF firstpa5 = new PointF(20, 870);
            PointF second2a5 = new PointF(470, 870);
            e.Graphics.DrawLine(bla, firstpa5, second2a5);

            e.Graphics.DrawString("CGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(95, 880));
            e.Graphics.DrawString("SGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(165, 880));
            e.Graphics.DrawString("IGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(230, 880));

            e.Graphics.DrawString("0%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 900));
            // Each rate row shows the CGSTn_txt text under both CGST and SGST, and the matching
            // IGSTn_txt under IGST. The boxes pair as 0→0%, 2.5→5%, 6→12%, 9→18% and 14→28%.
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




            PointF firstpa7 = new PointF(20, 840);
            PointF second2a7 = new PointF(800, 840);
            e.Graphics.DrawLine(blackPen, firstpa7, second2a7);



            PointF firstpa4 = new PointF(20, 800);
            PointF second2a4 = new PointF(800, 800);
            e.Graphics.DrawLine(blackPen, firstpa4, second2a4);



            e.Graphics.DrawString("NoOf Prod :", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 847));
            e.Graphics.DrawString(NoOfItem1_lbl.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);
            // The final amount is formatted as a whole number before being turned into words.
            // Example: 1234.75 becomes "1235" and then 1235. An empty label throws
            // FormatException.
            decimal an = Convert.ToDecimal(FinalAmount1_lbl.Text);

            string n = an.ToString("00");


            string amountword = ConvertNumbertoWords(Convert.ToInt32(n));

            e.Graphics.DrawString("Amount In Words :  " + amountword + "   Only", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 820));

            decimal amt = 0;
            // The sub-total is Σ of the grid's "Amount" cells. It is drawn at the right end of the
            // amount-in-words line.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                amt = amt + Convert.ToDecimal(dataGridView1.Rows[i].Cells["Amount"].Value);

            }
            string subtotal = amt.ToString();
            decimal subtotals = Convert.ToDecimal(subtotal);
            e.Graphics.DrawString(subtotals.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

            // Tax is the sum of the three GST total boxes. Any empty box throws FormatException.
            decimal tax = Convert.ToDecimal(CGSTTot_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(TotIgst_txt.Text);


            // "ExcludeGst" shows the taxable amount as the sub-total plus a separate Tax Amount
            // line, with 30-unit steps. Any other method shows the Subtotal field, which starts
            // empty, and no tax line, with 35-unit steps.
            if (gstmethod == "ExcludeGst")
            {

                int finalamt = 852;
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt));
                e.Graphics.DrawString(TaxableAmt_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                e.Graphics.DrawString(DisAmnt_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);

                e.Graphics.DrawString("Tax Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                e.Graphics.DrawString(tax.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                // An empty round-off is stored back into the field as "0" and stays "0" for later
                // prints.
                if (RoundOff1_txt == "")
                {
                    RoundOff1_txt = "0";
                }
                decimal roundoff = Convert.ToDecimal(RoundOff1_txt);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                // A negative round-off loses its leading minus and gains a trailing one. Example:
                // "-0.35" prints as "0.35-".
                if (roundoff >= 0)
                {
                    e.Graphics.DrawString(RoundOff1_txt, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                }
                else
                {
                    e.Graphics.DrawString(RoundOff1_txt.Remove(0, 1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                }
                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);

            }
            else
            {
                int finalamt = 852;
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt));
                e.Graphics.DrawString(Subtotal, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);



                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 35));
                e.Graphics.DrawString(DisAmnt_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                if (RoundOff1_txt == "")
                {
                    RoundOff1_txt = "0";
                }
                decimal roundoff = Convert.ToDecimal(RoundOff1_txt);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 35));
                if (roundoff >= 0)
                {
                    e.Graphics.DrawString(RoundOff1_txt, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                }
                else
                {
                    e.Graphics.DrawString(RoundOff1_txt.Remove(0, 1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                }
                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 35));
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
            }


            //Our bank details
            PointF first1we = new PointF(20, 1005);
            // The rule at y 1005 separates the GST summary from the bank details block.
            PointF second1we = new PointF(800, 1005);
            e.Graphics.DrawLine(bla, first1we, second1we);

            e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));


            // The shop name is repeated as the account holder above the BANK, A/C and IFSC values.
            e.Graphics.DrawString(shopname, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1037));

            e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
            e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
            e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

            e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
            e.Graphics.DrawString(AccountNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
            e.Graphics.DrawString(IfscCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));



            // The vertical rules at x 470 and 280 split the lower area into three parts: GST
            // summary and bank details, QR and signature, and totals and terms.
            PointF first1we1m = new PointF(470, 840);
            PointF second1we1m = new PointF(470, 1130);
            e.Graphics.DrawLine(bla, first1we1m, second1we1m);


            PointF first1we1 = new PointF(280, 870);
            PointF second1we1 = new PointF(280, 1130);

            e.Graphics.DrawLine(bla, first1we1, second1we1);

            // The plain UPI QR is drawn at 3 pixels per module at (300, 875), in the middle
            // section.
            if (qrstatus == "Yes")
            {
                QRCoder.QRCodeGenerator qRCodeGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qRCodeData = qRCodeGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qRCode = new QRCoder.QRCode(qRCodeData);
                Bitmap qrCodeImage = qRCode.GetGraphic(3);


                e.Graphics.DrawImage(qrCodeImage, 300, 875);
            }
            else if (qramtstatus == "Yes")
            {
                // The amount QR is drawn at 2 pixels per module and placed at (330, 888).
                // FinalAmount1_lbl must parse as a decimal.
                decimal billamt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCoder.QRCodeGenerator qRCodeGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qRCodeData = qRCodeGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + billamt + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);

                QRCoder.QRCode qRCode = new QRCoder.QRCode(qRCodeData);
                Bitmap qrCodeImage = qRCode.GetGraphic(2);


                e.Graphics.DrawImage(qrCodeImage, 330, 888);
            }

            e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));

            e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
            // Each description is wrapped to 320 wide beside its bullet. The second bullet is
            // fixed at y 1088, whatever the length of the first.
            if (Description1 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1053));

                Graphics g = e.Graphics;
                SizeF size = g.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                PointF t5s = new PointF(492, 1054);
                g.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(t5s, size), StringFormat.GenericTypographic);

            }
            if (Description2 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1088));

                Graphics g = e.Graphics;
                SizeF size = g.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                PointF t5s = new PointF(492, 1089);
                g.DrawString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(t5s, size), StringFormat.GenericTypographic);

            }





            // The rule at y 1040 runs from x 280 to the right edge, under the signatory and terms
            // headings.
            PointF first1 = new PointF(280, 1040);
            PointF second1 = new PointF(800, 1040);

            e.Graphics.DrawLine(bla, first1, second1);




            // This rule closes the bottom of the outer frame.
            PointF first11o = new PointF(20, 1130);
            PointF second11o = new PointF(800, 1130);


            e.Graphics.DrawLine(bla, first11o, second11o);
            // m is a field, so rows continue from the last page's position. On the final page the
            // loop runs out and the counters are reset below.
            while (m < dataGridView1.Rows.Count)
            {
                // Past y 790 the next row would reach the table's bottom rule at 800. The handler
                // asks for another page, increments pg and returns.
                if (positionY > 790)
                {
                    e.HasMorePages = true;
                    positionY = 315;
                    e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                    pg++;
                    return;
                }
                String product_name = dataGridView1.Rows[m].Cells[0].FormattedValue.ToString();
                String salesAmt = dataGridView1.Rows[m].Cells[16].FormattedValue.ToString();
                String sc1 = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                String sc7 = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                String sc8 = dataGridView1.Rows[m].Cells[13].FormattedValue.ToString();
                String sc10 = dataGridView1.Rows[m].Cells[3].FormattedValue.ToString();
                String Vat = dataGridView1.Rows[m].Cells[15].FormattedValue.ToString();
                String sc11 = dataGridView1.Rows[m].Cells[4].FormattedValue.ToString();
                String cgstprice = dataGridView1.Rows[m].Cells[7].FormattedValue.ToString();
                String sgstprice = dataGridView1.Rows[m].Cells[8].FormattedValue.ToString();
                String sc12 = dataGridView1.Rows[m].Cells[5].FormattedValue.ToString();
                String sc13 = dataGridView1.Rows[m].Cells[6].FormattedValue.ToString();
                String sc14 = dataGridView1.Rows[m].Cells[9].FormattedValue.ToString();
                String sc15 = dataGridView1.Rows[m].Cells[10].FormattedValue.ToString();
                String sc17 = dataGridView1.Rows[m].Cells[13].FormattedValue.ToString();
                String sc18 = dataGridView1.Rows[m].Cells[13].FormattedValue.ToString();



                // serialno is a field, so numbering carries on across pages instead of restarting
                // at 1.
                e.Graphics.DrawString(serialno.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, positionY));


                string toString = dataGridView1.Rows[m].Cells[0].FormattedValue.ToString();
                int lent = toString.Length;
                Graphics g2 = e.Graphics;

                // Item names are wrapped to 210 wide at x 70, inside the Item Name column.
                SizeF sizes = g2.MeasureString(toString, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);
                PointF t2 = new PointF(70, positionY);
                g2.DrawString(toString, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(t2, sizes), StringFormat.GenericTypographic);


                string hsn = "";

                // The HSN code comes from Item_tbl by exact item name, one query per row. No match
                // prints "0".
                string h = "select * from Item_tbl where name=@name";
                SqlCommand cmdh = new SqlCommand(h, DataBase.con);
                cmdh.Parameters.Add("@name", SqlDbType.NVarChar).Value = product_name;
                SqlDataReader drh = cmdh.ExecuteReader();
                if (drh.Read())
                {
                    hsn = drh["hsn"].ToString();
                }
                else
                {
                    hsn = "0";
                }
                Graphics g1 = e.Graphics;

                // The HSN is wrapped to 60 wide inside its 80-unit column.
                SizeF sizes1 = g1.MeasureString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                PointF t21 = new PointF(340, positionY);
                g1.DrawString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(t21, sizes1), StringFormat.GenericTypographic);

                // Each value's x sits just left of its column's right rule (470 vs 475, 545 vs
                // 550, 595 vs 600, 665 vs 670, 715 vs 720, 795 vs 800).
                e.Graphics.DrawString(sc1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 470, positionY, format);

                e.Graphics.DrawString(Convert.ToDecimal(sc7).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 545, positionY, format);


                e.Graphics.DrawString(sc10, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 595, positionY, format);


                e.Graphics.DrawString(Convert.ToDecimal(sc11).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 665, positionY, format);

                decimal taxamt;
                taxamt = 0;

                // The tax rate is cell 9 unless its text is exactly "0". Otherwise it is cell 7
                // doubled. Example: cell 7 "9" prints 18. A cell 9 of "0.00" is used as-is and
                // prints 0.
                if (sc14 != "0")
                {
                    taxamt = Convert.ToDecimal(sc14);
                }
                else
                {
                    taxamt = Convert.ToDecimal(cgstprice) * 2;

                }

                // The "0" format rounds to a whole number. Example: 2.5 × 2 = 5.0 prints "5".
                e.Graphics.DrawString(taxamt.ToString("0"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 715, positionY, format);
                e.Graphics.DrawString(Convert.ToDecimal(sc18).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 795, positionY, format);

                // Names longer than 32 characters get 15 extra units, making that row 40 tall
                // instead of 25.
                if (lent > 32)
                {
                    positionY = positionY + 15;
                }
                positionY = positionY + 25;
                m++;
                serialno++;

            }
            // These resets run only after the last row has been drawn, so the next print starts at
            // row 0, page 1, serial 1.
            m = 0;
            pg = 1; serialno = 1;
        }

        /// <summary>
        /// Prints an A5 quotation over a background template image. The shop, customer, totals, GST
        /// and QR sections are drawn at fixed coordinates on every page. Rows continue from field m
        /// until y 510, and then another page is requested. The bank details and terms come after
        /// the row loop, so they appear only on the page where the rows end. Any exception resets
        /// the counters and is shown in a message box.
        /// </summary>
        internal void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The template resource is drawn first, at (0, 0), using its pixel width and
                // height as page units, so everything else prints on top of it.
                Bitmap bmp = Properties.Resources.SalesA5Bill;
                Image img = bmp;
                e.Graphics.DrawImage(img, 0, 0, img.Width, img.Height);

                shopinfo();
                int HeaderYaxis = 10;

                string logoextiststatus = "";
                string Wa = "";
                string Ha = "";
                // Shop text starts at x 40 plus the logo width. Example: ImgWidth "90" gives 130.
                int ShopLeftMargin = 40;

                string sqlimg = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdimg = new SqlCommand(sqlimg, DataBase.con);
                SqlDataReader drimg = cmdimg.ExecuteReader();
                if (drimg.Read())
                {
                    // The direct byte[] cast throws on a DBNull logo. Here that exception is
                    // caught below and shown in a message box.
                    var logobyte = (byte[])drimg["Logo"];
                    logoextiststatus = drimg["Shopnamewithlogo"].ToString();
                    Wa = drimg["ImgWidth"].ToString();
                    Ha = drimg["ImgHeight"].ToString();

                    ShopLeftMargin += Convert.ToInt32(Wa);

                    using (var stream = new System.IO.MemoryStream(logobyte))
                    {
                        using (Image srcimg = Image.FromStream(stream)) logoimg = new Bitmap(srcimg);
                    }
                    float h = float.Parse(Ha);
                    // The logo is centred vertically in a 120-unit band. Example: height 80 gives
                    // (120 − 80) / 2 = 20. It is drawn at x 20.
                    float h1 = (120 - h) / 2;
                    int h2 = Convert.ToInt16(h1);
                    Image img1 = logoimg;
                    e.Graphics.DrawImage(img1, 20, h2);

                }
                else
                {
                    Wa = "0";
                    Ha = "0";
                    logoextiststatus = "No";
                }


                // Two header layouts. With Shopname1 set, its configured font size is used and the
                // later lines step 22 and 11. Without it, the lines step 26 and 15.
                if (Shopname1 != "")
                {
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis));
                    }
                    // shopnamefontsize must be a whole number. FormatException is caught by the
                    // handler's catch.
                    int shopnumbr = int.Parse(shopnamefontsize);
                    if (Shopname1 != "")
                    {
                        e.Graphics.DrawString(Shopname1, new Font("Cambria", shopnumbr, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 23));
                    }
                    if (doorno != "" && address != "")
                    {
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 22));
                    }
                    if (doorno != "" && address == "")
                    {
                        e.Graphics.DrawString(doorno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 22));
                    }
                    if (doorno == "" && address != "")
                    {
                        e.Graphics.DrawString(address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 22));
                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 11));
                    }

                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 11));
                    }
                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 11));
                    }
                }
                else
                {
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis));
                    }
                    if (Shopname1 != "")
                    {
                        e.Graphics.DrawString(Shopname1, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 23));
                    }

                    if (doorno != "" && address != "")
                    {
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 26));

                    }
                    if (doorno != "" && address == "")
                    {
                        e.Graphics.DrawString(doorno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 26));
                    }
                    if (doorno == "" && address != "")
                    {
                        e.Graphics.DrawString(address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 26));

                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 15));
                    }
                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 15));
                    }
                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 15));
                    }
                }

                // GSTIN and licence are placed at fixed points (550, 80) and (550, 90), outside
                // the header's running y.
                if (gstno == "" || gstno == "0")
                {

                }
                else
                {
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 80), format);
                }
                if (licenseno == "" || licenseno == "0")
                {

                }
                else
                {
                    e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 90), format);
                }


                e.Graphics.DrawString("Quotation", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(490, 15));

                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 124));

                string customeradd = "";
                string customermobno = "";
                string customergst = "";
                // Customer details are looked up by exact name, and only the first match is used.
                // No match leaves the address, mobile and GST lines blank.
                string sqlcst = "select * from CustomerDetails_tbl where name=@name";
                SqlCommand cmdcst = new SqlCommand(sqlcst, DataBase.con);
                cmdcst.Parameters.AddWithValue("@name", CustomerNm_txt.Text);
                SqlDataReader drcst = cmdcst.ExecuteReader();
                if (drcst.Read())
                {
                    // The columns are read by position (6, 3 and 12), so a change in
                    // CustomerDetails_tbl's column order changes what prints.
                    customeradd = drcst[6].ToString();
                    customermobno = drcst[3].ToString();
                    customergst = drcst[12].ToString();
                }
                Graphics g = e.Graphics;

                SizeF sizeAdd, sizeC1, sizeC2;
                string sAdd = customeradd;
                Font sFontName = new Font(new FontFamily("Cambria"), 8, FontStyle.Bold);
                // The address is wrapped to 260 wide at (10, 138), above the mobile line at 151.
                sizeAdd = g.MeasureString(sAdd, sFontName, 260);
                g.DrawString(sAdd, sFontName, Brushes.Black, new RectangleF(new PointF(10f, 138f), sizeAdd), StringFormat.GenericTypographic);

                e.Graphics.DrawString(customermobno, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 151));
                e.Graphics.DrawString(customergst, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 165));

                e.Graphics.DrawString("Quotation No : " + BillNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 107));
                // BillDate_txt must parse as a date. A failure is caught and ends the print with a
                // message.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(BillDate_txt.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 123));
                // The time is the moment of printing, in 12-hour form with AM/PM.
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 140));
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 155));




                e.Graphics.DrawString("No.Of.Items : " + NoOfItem1_lbl.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));

                // An empty final amount is written back to the form as "0" before parsing.
                if (FinalAmount1_lbl.Text == "")
                {
                    FinalAmount1_lbl.Text = "0";
                }
                // Convert.ToInt32 rounds a decimal half-to-even. Example: 1234.5 gives 1234 and
                // 1235.5 gives 1236.
                decimal a = Convert.ToDecimal(FinalAmount1_lbl.Text);
                string Total_After_Round = ConvertNumbertoWords(Convert.ToInt32(a));


                e.Graphics.DrawString("Total ", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 587));
                e.Graphics.DrawString("Taxable", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 607));
                e.Graphics.DrawString("(-)Discount", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 627));
                e.Graphics.DrawString("(-)Redeem", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 647));
                e.Graphics.DrawString("Final", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 667));

                // The final amount appears twice: in 9 point on the Total row and in 12 point on
                // the Final row.
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 587, format);
                e.Graphics.DrawString(TaxableAmt_txt.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 607, format);
                e.Graphics.DrawString(DisAmnt_txt.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 627, format);
                // redeem is drawn as its raw text, with no check and no trailing minus.
                e.Graphics.DrawString(redeem, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 647, format);


                decimal tot = 0;
                // The sum of the grid's "Amount" cells is drawn in 7 point at y 560, on the same
                // line as the item count.
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Amount"].Value);
                }
                string result = tot.ToString();
                decimal allamount = Convert.ToDecimal(result);
                e.Graphics.DrawString(allamount.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 560, format);
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 560, 667, format);

                // Either QR variant is drawn at (230, 585), just right of the GST summary.
                if (qrstatus == "Yes")
                {
                    QRCodeGenerator upiQrGenerator = new QRCodeGenerator();
                    QRCodeData upiQrCodeData = upiQrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode upiQrCode = new QRCode(upiQrCodeData);
                    Bitmap upiQrCodeImage = upiQrCode.GetGraphic(2);
                    e.Graphics.DrawImage(upiQrCodeImage, 230, 585);
                }
                else if (qramtstatus == "Yes")
                {
                    // Advanced UPI QR Code (With Amount)
                    decimal amount = Convert.ToDecimal(FinalAmount1_lbl.Text);

                    QRCodeGenerator advUpiQrGenerator = new QRCodeGenerator();
                    QRCodeData advUpiQrCodeData = advUpiQrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amount + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode advUpiQrCode = new QRCode(advUpiQrCodeData);
                    Bitmap advUpiQrCodeImage = advUpiQrCode.GetGraphic(2);
                    e.Graphics.DrawImage(advUpiQrCodeImage, 230, 585);
                }

                #region GST Billing
                // The GST summary uses the same pairing as A4: each CGSTn_txt under both CGST and
                // SGST, and IGSTn_txt under IGST.
                e.Graphics.DrawString("CGST", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(70, 590));
                e.Graphics.DrawString("SGST", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(130, 590));
                e.Graphics.DrawString("IGST", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(190, 590));

                e.Graphics.DrawString("0%", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(20, 605));
                e.Graphics.DrawString(CGST0_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(70, 605));
                e.Graphics.DrawString(CGST0_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(130, 605));
                e.Graphics.DrawString(IGST0_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(190, 605));

                e.Graphics.DrawString("5%", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(20, 620));
                e.Graphics.DrawString(CGST25_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(70, 620));
                e.Graphics.DrawString(CGST25_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(130, 620));
                e.Graphics.DrawString(IGST5_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(190, 620));

                e.Graphics.DrawString("12%", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(20, 635));
                e.Graphics.DrawString(CGST6_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(70, 635));
                e.Graphics.DrawString(CGST6_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(130, 635));
                e.Graphics.DrawString(IGST12_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(190, 635));

                e.Graphics.DrawString("18%", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(20, 650));
                e.Graphics.DrawString(CGST9_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(70, 650));
                e.Graphics.DrawString(CGST9_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(130, 650));
                e.Graphics.DrawString(IGST18_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(190, 650));

                e.Graphics.DrawString("28%", new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(20, 665));
                e.Graphics.DrawString(CGST14_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(70, 665));
                e.Graphics.DrawString(CGST14_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(130, 665));
                e.Graphics.DrawString(IGST28_txt.Text.ToString(), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new Point(190, 665));
                #endregion

                // Rows start at y 220. The break check below allows rows up to y 510.
                int height = 220;
                while (m < dataGridView1.Rows.Count)
                {
                    // Past y 510 the handler requests another page, increments pg and returns. The
                    // next call redraws the template and every fixed section, then continues at
                    // row m.
                    if (height > 510)
                    {
                        e.HasMorePages = true;
                        height = 230;
                        pg = pg + 1;
                        return;
                    }


                    string productnm = dataGridView1.Rows[m].Cells[0].FormattedValue.ToString();
                    string productqty = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                    string productmrp = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    string productunitnm = dataGridView1.Rows[m].Cells[16].FormattedValue.ToString();
                    string productrate = dataGridView1.Rows[m].Cells[2].FormattedValue.ToString();
                    string productsalecount = dataGridView1.Rows[m].Cells[1].FormattedValue.ToString();
                    string hsncode = dataGridView1.Rows[m].Cells[13].FormattedValue.ToString();
                    string productdiscount = dataGridView1.Rows[m].Cells[3].FormattedValue.ToString();

                    string productgst = dataGridView1.Rows[m].Cells[15].FormattedValue.ToString();
                    string productstotal = dataGridView1.Rows[m].Cells[4].FormattedValue.ToString();
                    string productcgst = dataGridView1.Rows[m].Cells[7].FormattedValue.ToString();

                    string productsgst = dataGridView1.Rows[m].Cells[8].FormattedValue.ToString();
                    string productigst = dataGridView1.Rows[m].Cells[5].FormattedValue.ToString();
                    string productgstamt = dataGridView1.Rows[m].Cells[6].FormattedValue.ToString();
                    string valutaxable = dataGridView1.Rows[m].Cells[9].FormattedValue.ToString();
                    string cgsttaxable = dataGridView1.Rows[m].Cells[10].FormattedValue.ToString();

                    string hsnvalue = dataGridView1.Rows[m].Cells[13].FormattedValue.ToString();

                    string gsttaxvalue = dataGridView1.Rows[m].Cells[13].FormattedValue.ToString();


                    RectangleF rect1 = new RectangleF(10, 10, 200, 30);

                    // serialno carries across pages, so numbering continues on the next sheet.
                    e.Graphics.DrawString(serialno.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, height));

                    string proname = dataGridView1.Rows[m].Cells[0].FormattedValue.ToString();
                    int count = proname.Length;
                    SizeF size, sizesrno;
                    string s1 = proname;
                    Font sFont = new Font(new FontFamily("Calibri"), 7, FontStyle.Bold);
                    // Names are wrapped to 130 wide at x 35. Long names take extra lines, and the
                    // row step grows for them below.
                    size = g.MeasureString(s1, sFont, 130);
                    g.DrawString(s1, sFont, Brushes.Black, new RectangleF(new PointF(35f, height), size), StringFormat.GenericTypographic);

                    string hsnno = "";
                    // The HSN comes from Item_tbl by name, one query per row, with "0" when there
                    // is no match.
                    string sqlhsn = "select * from Item_tbl where name=@name";
                    SqlCommand cmdhsn = new SqlCommand(sqlhsn, DataBase.con);
                    cmdhsn.Parameters.AddWithValue("@name", productnm);
                    SqlDataReader drhsn = cmdhsn.ExecuteReader();
                    if (drhsn.Read())
                    {
                        hsnno = drhsn["hsn"].ToString();
                    }
                    else
                    {
                        hsnno = "0";
                    }
                    Graphics gh = e.Graphics;
                    SizeF sizehsn;
                    string shsn = hsnno;
                    Font sFonthsn = new Font(new FontFamily("Calibri"), 7, FontStyle.Bold);
                    // The HSN is wrapped to only 30 wide, so longer codes break across lines.
                    sizehsn = gh.MeasureString(shsn, sFonthsn, 30);
                    gh.DrawString(shsn, sFonthsn, Brushes.Black, new RectangleF(new PointF(185, height), sizehsn), StringFormat.GenericTypographic);

                    // Cell 2 prints under x 245, cell 1 under 285, and the discount, total, CGST,
                    // IGST, taxable and cell 13 values follow at fixed x positions.
                    e.Graphics.DrawString(productrate, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 245, height, format);
                    e.Graphics.DrawString(productsalecount, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 285, height, format);
                    e.Graphics.DrawString(productdiscount, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 320, height, format);
                    e.Graphics.DrawString(productstotal, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 370, height, format);
                    e.Graphics.DrawString(productcgst, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 410, height, format);
                    e.Graphics.DrawString(productigst, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 459, height, format);
                    e.Graphics.DrawString(valutaxable, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 500, height, format);
                    e.Graphics.DrawString(gsttaxvalue, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 555, height, format);

                    // The row step depends on the name length. More than 70 characters adds 55,
                    // more than 50 adds 45, and otherwise 25. Example: a 60-character name adds 20
                    // + 25 = 45.
                    if (count > 70)
                    {
                        height = height + 30;
                    }
                    else if (count > 50)
                    {
                        height = height + 20;
                    }

                    height = height + 25;

                    m++;
                    serialno++;
                }
                // pg is reset only once every row has fitted. A page that returned early keeps its
                // incremented number for the next call.
                pg = 1;



                // The bank values are drawn at fixed points beside the template's own labels. Like
                // the terms, they appear only on the page where the rows end.
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccountNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IfscCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));



                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));
                // Each description is wrapped to 200 wide. The second is fixed at y 760 however
                // many lines the first takes.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 720));
                    Graphics gtn1 = e.Graphics;
                    SizeF sizetn1;
                    string tn1 = Description1;
                    Font fn1 = new Font(new FontFamily("cambria"), 9, FontStyle.Bold);
                    sizetn1 = gtn1.MeasureString(tn1, fn1, 200);
                    gtn1.DrawString(tn1, fn1, Brushes.Black, new RectangleF(new PointF(340f, 720f), sizetn1), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 760));
                    Graphics gtn2 = e.Graphics;
                    SizeF sizetn2;
                    string tn2 = Description2;
                    Font fn2 = new Font(new FontFamily("cambria"), 9, FontStyle.Bold);
                    sizetn2 = gtn2.MeasureString(tn2, fn2, 200);
                    gtn2.DrawString(tn2, fn2, Brushes.Black, new RectangleF(new PointF(340f, 760f), sizetn2), StringFormat.GenericTypographic);
                }

                // The row index and serial number are reset so that the next print starts again
                // from the first item. When a page throws, the catch below resets them as well.
                m = 0;
                serialno = 1;
            }
            catch (Exception ex)
            {
                m = 0;
                serialno = 1;
                pg = 1;
                // A caught exception leaves HasMorePages unset, so printing stops after this page
                // once the message is shown.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
