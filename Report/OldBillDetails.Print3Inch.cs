/*
 * Draws a whole sales bill onto one printed page for a narrow roll printer, as the PrintPage
 * handler of the OldBillDetails form. The page is built from top to bottom: a shop header from
 * form fields and the logo table, then the bill number, date and customer, one block per grid row,
 * totals, an optional GST slab summary built from the grid, discounts, points and balance, terms,
 * an optional UPI QR code and a footer. Two running y values carry the layout: ypos for the header
 * and height from the item rows down, each moved forward inline as lines are drawn. The row cursor
 * i is a form field that the handler walks from its current value and sets back to 0 at the end.
 * Two queries run on the shared DataBase.con connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using QRCoder;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Everything is drawn in this one call and e.HasMorePages is never set, so the page ends
        /// wherever the last line falls. Every centred line uses the same rule for its x:
        /// (PrintableArea.Width - measured width) / 2. For example, a printable width of 280 and a
        /// text 200 wide give x = 40.
        /// </summary>
        private void print3inch_PrintPage(object sender, PrintPageEventArgs e)
        {
            // shopinfo runs before any shop field is read, so the header below draws whatever
            // values shopname, doorno, address and the other fields hold after it.
            shopinfo();

            int a = 1;
            // ypos is the header's running y. Each header line adds its own gap, 27 or 17, inside
            // its DrawString call before the text is drawn.
            int ypos = 0;
            string imgstatus = "";
            string imgwidth = "";
            string imgheight = "";
            string printheightlogo = "0";
            // Only the first row of SalesPrintLogo_tbl is used. If the table is empty, the else
            // branch starts the header at y 10 with no logo and imgstatus set to "No".
            string qury2 = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd2 = new SqlCommand(qury2, DataBase.con);
            SqlDataReader dr9 = cmd2.ExecuteReader();
            if (dr9.Read())
            {
                byte[] imgg = (byte[])dr9["Logo"];
                imgstatus = dr9["Shopnamewithlogo"].ToString();
                imgwidth = dr9["ImgWidth"].ToString();
                imgheight = dr9["ImgHeight"].ToString();
                printheightlogo = dr9["Printheightlogoadjustno"].ToString();
                // The bitmap in the logoimg field is disposed before it is replaced, because each
                // printed page loads the logo again.
                if (logoimg != null)
                {
                    logoimg.Dispose();
                }
                // Image.FromStream needs its stream to stay open for the life of the image, so the
                // image is copied into a new Bitmap. The stream and the source image are then both
                // disposed at once.
                using (var ms = new MemoryStream(imgg))
                using (var src = Image.FromStream(ms))
                {
                    logoimg = new Bitmap(src);
                }
                // The logo is centred using the ImgWidth value from the table, not the bitmap's
                // own width. float.Parse throws if that column is not numeric.
                float xxpos = float.Parse(imgwidth);
                float imgax = (e.PageSettings.PrintableArea.Width - xxpos) / 2;
                // Convert.ToInt16 rounds the float to the nearest whole number and throws
                // OverflowException outside the short range. A negative result places the logo
                // partly off the left edge.
                int imgfx = Convert.ToInt16(imgax);

                Image image = logoimg;
                // DrawImage with only a position draws the bitmap at its resolution-based size.
                // The text below is moved down by ImgHeight, not by the bitmap's measured height.
                e.Graphics.DrawImage(image, imgfx, 10);//image, x-cordinate, y-cordinate	
                // Text starts below the logo: an ImgHeight of 60 puts ypos at 70.
                ypos = 10 + Convert.ToInt16(imgheight);
            } else
            {
                imgwidth = "0";
                imgheight = "0";
                imgstatus = "No";
                ypos = 10;
            }
            // When the logo already carries the shop name, the Cambria shop-name line is skipped.
            // ypos is then pulled back up by Printheightlogoadjustno, for example 70 - 15 = 55, to
            // close the space under the image.
            if (imgstatus == "Yes")
            {
                ypos = ypos - Convert.ToInt16(printheightlogo);
            } else
            {
                // Otherwise the shop name is centred at the current ypos, which is 10 with no logo
                // or the logo's bottom edge. ypos is not advanced here, so the next line's +27
                // supplies the gap.
                if (shopname != "")
                {
                    var fonts = new Font("Cambria", 16, FontStyle.Bold);
                    SizeF strArea = e.Graphics.MeasureString(shopname, fonts);
                    float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                    // A shop name wider than the printable area gives a negative x, and its ends
                    // are clipped on both sides.
                    int finalspace = Convert.ToInt16(final);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos));
                }
            }

            // shopnamefontsize must be an integer string. int.Parse throws on empty or non-numeric
            // text, and that stops the whole page.
            int shopnamesize = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {
                var fonts = new Font("Cambria", shopnamesize, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(Shopname1, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString(Shopname1, new Font("Cambria", shopnamesize, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 27));
            }




            // The three doorno/address tests exclude each other, so at most one address line
            // prints. It shows both values joined with a comma, or whichever one is set. With both
            // empty, ypos does not move.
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
            // From here on the header lines use the smaller 17 gap because they are set in 11 pt
            // Calibri.
            if (area2 != "")
            {
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString(area2, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 17));

            }
            // This line prints when either part is set, so a missing part still leaves the dash.
            // For example, a place with no pincode prints as "place - ".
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
                var fonts = new Font("Calibri", 11, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString("Contact :" + shopcontact, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(finalspace, ypos = ypos + 17));
            }
            // An empty value and "0" both mean no GSTIN, and the line is skipped. The licence
            // number below follows the same rule.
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
            // The custom content line prints here only when topbottom is "Top". centerleft "Left"
            // draws it at x 20, "Center" centres it, and any other value prints nothing. The same
            // text is placed below the totals when topbottom is "Bottom".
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
            // These dash strings are longer than the paper. Drawing them from x 0 lets the page
            // edge clip them into a full-width rule.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 15));

            // Trace from a rule at y Y: the label is at Y+13 and the bill number, in 20 pt, at
            // Y+26. The time is at Y+9 in the right column beside the large number, the date at
            // Y+27 and the pay type at Y+42. The next rule is at Y+54.
            e.Graphics.DrawString("BillNo :", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 13));
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 13));
            // The time printed is the clock time when the page is drawn, while the date comes from
            // the stored dat field.
            DateTime now = DateTime.Now;
            string drugnow = now.ToLongTimeString();
            e.Graphics.DrawString("Time :" + drugnow, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, ypos - 17));
            // dat is parsed by Convert.ToDateTime under the current culture and printed again as
            // dd/MM/yyyy. A value that cannot be parsed throws and stops the print.
            DateTime Enterdate = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date :" + Convert.ToDateTime(Enterdate).ToString("dd/MM/yyyy"), new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, ypos = ypos + 1));
            e.Graphics.DrawString("Paytype :" + paymenttype, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, ypos = ypos + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 12));
            // The customer block appears only when a name is entered. The contact line also needs
            // the name, and the closing rule is only 10 below the last line.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 13));
                if (Contact_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact  : " + Contact_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, ypos = ypos + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 10));
            }
            // The column headings share one y. Row values below are drawn at other x positions
            // through the form's format field, so heading and value positions need to be changed
            // together.
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, ypos = ypos + 13));
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, ypos));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(175, ypos));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(225, ypos));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, ypos = ypos + 13));

            // height takes over from ypos as the running y for the item rows and for everything
            // after them.
            int height = ypos + 14;
            // i is a form field, not a local, so this loop starts from whatever value it holds. It
            // is set back to 0 at the end of the handler so that a later print starts at row 0.
            while (i < dataGridView1.Rows.Count)
            {
                // Cells[1] is printed in the rate position at x 205. The same cell is also the
                // multiplier for the row amount below.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 205, height, format);

                // The quantity is read through Value, so a null qty cell throws here. The amount
                // below uses FormattedValue instead.
                string quantityNumber = dataGridView1.Rows[i].Cells["qty"].Value.ToString();
                decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                // A negative quantity prints with its sign moved to the end, so "-2" becomes "2-".
                // Remove(0, 1) drops the first character, which is the minus.
                if (quantityDecimal < 0)
                {
                    string tt = quantityNumber.Remove(0, 1);
                    e.Graphics.DrawString(tt + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 160, height, format);
                } else
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 160, height, format);
                }


                // The amount shown is worked out again as qty × Cells[1], not read from the amount
                // cell. For example, 2 × 45.50 prints 91.00, and -1 × 45.50 prints as "45.50-".
                decimal amnts = Convert.ToDecimal(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                string amt = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                double amtup1 = Convert.ToDouble(amnts);
                string amtup = amtup1.ToString("0.00");
                if (amtup1 < 0)
                {
                    string am = amtup.Remove(0, 1);
                    e.Graphics.DrawString(am + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                } else
                {
                    e.Graphics.DrawString(amtup, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                }

                // The item name is cut to its first 15 characters so that it stays left of the
                // quantity column.
                string itnm = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();

                e.Graphics.DrawString(
                         itnm.Substring(0, Math.Min(15, itnm.Length)),
           new Font("Courier New", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(3, height));

                // Cells[15] holds the discount amount and Cells[3] its percentage. Both must parse
                // as decimals on every row, even when no discount applies.
                decimal discount = 0;
                decimal discountperc = 0;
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

                // The row pitch is 35 with the discount line and 25 without. Three plain rows and
                // one discounted row therefore move height by 110.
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

            // The closing rule is drawn at the height left after the last row, and the totals line
            // sits 15 below it.
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height));

            // The item count is the text of NoOfItem1_lbl, not a count of grid rows.
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, height + 15));

            var sum = default(decimal);

            // Returned lines are left out of the quantity total: quantities 2, 3 and -1 give "Qty
            // : 5".
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string quantityNumber = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                if (quantityDecimal >= 0)
                {
                    sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);
                }

            }

            // The sum is converted to a string and back, which keeps its value. It is printed with
            // plain ToString, not with the 0.00 money format.
            string sumqt = sum.ToString();
            decimal final2 = Convert.ToDecimal(sumqt);

            e.Graphics.DrawString("Qty : " + final2.ToString(), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, height + 15));

            var sum21 = default(decimal);

            // The amount total includes every row, negative ones too. Rows 2 × 10, 3 × 5 and -1 ×
            // 10 total 25.00.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                sum21 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);


            }

            string sumqt21 = sum21.ToString();
            decimal final21 = Convert.ToDecimal(sumqt21);
            e.Graphics.DrawString(final21.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 280, height + 18, format);


            // height moves 30 below the totals line, which was itself drawn at height + 15 and
            // height + 18.
            e.Graphics.DrawString("----------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 30));

            string TaxableAmt;
            // An empty taxable box prints as 0.00. Otherwise its text is printed exactly as typed.
            string TaxableAmtvalue = (string.IsNullOrEmpty(this.TaxableAmt_txt.Text) ? "0.00" : this.TaxableAmt_txt.Text);
            TaxableAmt = TaxableAmtvalue;

            e.Graphics.DrawString("Taxable Amt : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 15));

            e.Graphics.DrawString(TaxableAmt, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);

            string gstyn = "";
            // Only the gstprint column of the 'Sales' row is read, and a bit column renders as
            // "True". If there is no row, gstyn stays empty and the whole tax breakdown is
            // skipped.
            string vsprint = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmd = new SqlCommand(vsprint, DataBase.con);
            SqlDataReader dr1 = cmd.ExecuteReader();
            if (dr1.Read())
            {
                gstyn = dr1["gstprint"].ToString();
            }
            if (gstyn == "True")
            {


                // Each rate slab keeps a tax total and a taxable total. Only rows with a positive
                // quantity count, so returns and zero-quantity rows are left out.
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

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string quantityNumber = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                    decimal quantityDecimal = Convert.ToDecimal(quantityNumber);
                    if (quantityDecimal > 0)
                    {

                        string vatper = dataGridView1.Rows[i].Cells["sgstperc"].Value.ToString();
                        // Rates are compared as exact strings, so "2.5" matches but "2.50" does
                        // not. A rate that matches no slab shows a message box during printing for
                        // that row, and the row is left out of every slab in this pass.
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
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }

                }
                // The IGST pass sorts IGSTAmt and taxable into slabs by igstperc, at 0, 5, 12, 18
                // and 28.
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
                // The CGST pass uses the same rate strings as the SGST pass (0, 2.5, 6, 9 and 14)
                // and reads CGSTAmt. It also counts positive-quantity rows only.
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

                // The slab lines print unless gstmethod is "NonGst". Each rate prints once: the
                // IGST line when its taxable total is non-zero, otherwise the CGST and SGST pair.
                // When a bill has both kinds at the same rate, only the IGST line appears.
                if (gstmethod != "NonGst")
                {
                    // A zero slab is skipped, and the line prints only when the taxable total is
                    // positive.
                    if (igst5ptaxable != decimal.Zero)
                    {
                        decimal num55 = Convert.ToDecimal(igst5ptaxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("IGST 5%", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));
                            decimal num56 = Convert.ToDecimal(igst5p);

                            e.Graphics.DrawString(num56.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);

                        }
                    } else if (cgstcess2p5 != decimal.Zero)
                    {
                        // The pair is entered on a non-zero CGST amount but printed only when the
                        // CGST taxable total is positive. The SGST line sits 15 below the CGST
                        // line. For example, a 100.00 taxable row whose cells hold 2.50 of each
                        // tax prints 2.50 twice.
                        decimal num55 = Convert.ToDecimal(cgstcess2p5taxable);
                        if (num55 > decimal.Zero)
                        {
                            e.Graphics.DrawString("CGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 20));

                            e.Graphics.DrawString(cgstcess2p5.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                            e.Graphics.DrawString("SGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, height = height + 15));
                            e.Graphics.DrawString(sgst2p5.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, height, format);
                        }
                    }
                    // The 12% rate follows the same rule, with the 6% CGST and SGST pair as the
                    // fallback.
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

                    // The 18% rate prints IGST 18%, or the 9% CGST and SGST pair, by the same
                    // rule.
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


                    // The 28% rate prints IGST 28%, or the 14% CGST and SGST pair. Its label
                    // starts at x 25 instead of 10.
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


            // igst_txt is tested against the exact string "0.00". Any other text, including "0" or
            // an empty box, takes this first branch.
            if (igst_txt.Text != "0.00")
            {

                var itmvis = default(decimal);

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    itmvis = itmvis + Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].Value);

                }

                // The item discount total sums Cells[15] over every row, returns included.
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
                // redeem is a string field converted with Convert.ToDecimal, which throws on
                // non-numeric text.
                if (Convert.ToDecimal(redeem) > decimal.Zero)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                    e.Graphics.DrawString(redeem + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, height, format);
                }
                // This rule is drawn at height - 20, above the current line rather than below it,
                // through the form's format field.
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

                // The item discount and redeem lines print the same way in both branches. Only the
                // rule at height - 20 in the first branch differs.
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

            // An empty discount box is written back as "0" on the form itself, so printing changes
            // the textbox.
            if (DisAmnt_txt.Text == "")
            {
                DisAmnt_txt.Text = "0";
            }
            decimal billdiscount = Convert.ToDecimal(DisAmnt_txt.Text);
            if (billdiscount > decimal.Zero)
            {
                // The bill discount prints in 12 pt and, unlike the item discount, without a
                // trailing minus.
                e.Graphics.DrawString("Discount : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 25));
                e.Graphics.DrawString(billdiscount.ToString("0.00"), new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 280, height, format);
            }

            // The total is the label text as shown on the form, not a sum worked out here. It is
            // centred in 14 pt, 33 below the previous line.
            if (FinalAmount1_lbl.Text != "")
            {
                var fonts = new Font("Courier New", 14, FontStyle.Bold);
                SizeF strArea = e.Graphics.MeasureString("Total : " + FinalAmount1_lbl.Text, fonts);
                float final = (e.PageSettings.PrintableArea.Width - strArea.Width) / 2;
                int finalspace = Convert.ToInt16(final);
                e.Graphics.DrawString("Total : " + FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new Point(finalspace, height = height + 33));
            }

            // visits and points are form fields, and an empty value is stored back as "0". They
            // then stay "0" after printing.
            if (visits == "")
            {
                visits = "0";
            }

            // A point line appears only when its value is above zero. The stored text is drawn at
            // x 200 through the format field.
            if (Convert.ToDecimal(visits) > decimal.Zero)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 33));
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

            if (CustomerNm_txt.Text != "")
            {


                // The balance line needs both a customer name and customerbalance set to "Yes".
                if (customerbalance == "Yes")
                {
                    var total = default(decimal);
                    // The query adds only the non-negative remaining amounts for this exact
                    // customer name. Because of GROUP BY, an unknown customer returns no row at
                    // all, so total stays 0 and no balance prints.
                    string querydead9 = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmd9 = new SqlCommand(querydead9, DataBase.con);
                    cmd9.Parameters.AddWithValue("@cusname", CustomerNm_txt.Text);
                    SqlDataReader dr19 = cmd9.ExecuteReader();
                    if (dr19.Read())
                    {
                        string a1 = dr19[0].ToString();
                        if (Remaining_txt.Text == "")
                        {
                            Remaining_txt.Text = "0";
                        }
                        if (a1 == "")
                        {
                            a1 = "0";
                        }
                        // The total is the stored balance plus the value in Remaining_txt: 150.00
                        // earlier and 50.00 here print 200.00. An empty Remaining_txt is written
                        // back as "0", but only when the query returned a row.
                        total = Convert.ToDecimal(a1) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    // A zero total prints nothing, while a negative total does print. The figure
                    // is drawn at x 150 without the format field.
                    if (total == decimal.Zero)
                    {
                    } else
                    {
                        e.Graphics.DrawString("Balance   : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, height = height + 22));
                        e.Graphics.DrawString(total.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 150, height);
                    }
                }
            }


            // This is the bottom position for the custom content, using the same Left/Center
            // choice as the header copy.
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

            // The terms block opens when either description is non-null. Each item is then skipped
            // only when it is exactly an empty string.
            if (Description1 != null || Description2 != null)
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 26));

                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(10, height = height + 22));
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, height = height + 28));
                    Graphics gfx = e.Graphics;
                    // Each term is wrapped into a box up to 250 wide at x 45, sized from
                    // MeasureString. height moves a fixed 28 per term, and the wrapped box's own
                    // height is not added.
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

            // qrstatus is checked before qramtstatus. The plain code carries only the UPI payee
            // address and name, so the payer types in the amount.
            if (qrstatus == "Yes")
            {

                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                // ECC level Q adds enough redundancy for the code to scan with part of the symbol
                // damaged.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);



                // GetGraphic(2) makes each module 2 pixels, so the bitmap size depends on the
                // length of the UPI text. Centring uses that actual width.
                Bitmap qrCodeAsBitmap = qrCode.GetGraphic(2);

                float qrxpos = e.PageSettings.PrintableArea.Width;
                float qrwid = qrCodeAsBitmap.Width;

                float x1 = (qrxpos - qrwid) / 2;

                e.Graphics.DrawImage(qrCodeAsBitmap, x1, height = height + 20);


                // The space reserved below the code is a fixed 20 + 77, not the bitmap's height,
                // before the rule 12 further down.
                height = height + 77;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 12));
            } else if (qramtstatus == "Yes")
            {
                // The amount code adds am with the final amount and cu=INR. FinalAmount1_lbl must
                // parse as a decimal, or the print stops. The space reserved is 20 + 80.
                decimal amounjt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amounjt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);

                Bitmap qrCodeAsBitmap = qrCode.GetGraphic(2);

                float qrxpos = e.PageSettings.PrintableArea.Width;
                float qrwid = qrCodeAsBitmap.Width;

                float x1 = (qrxpos - qrwid) / 2;

                e.Graphics.DrawImage(qrCodeAsBitmap, x1, height = height + 20);

                height = height + 80;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 12));
            } else
            {
                // Without a QR code, the rule sits 30 below the last line.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, height = height + 30));

            }


            // A thank-you line and a small 7-point credit line close the receipt. Each is centred
            // with the same measure-and-halve rule.
            var fonts1 = new Font("Courier New", 10, FontStyle.Bold);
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

            // Resetting the i field makes a later print start again at the first grid row. a is
            // set back to 1 as well.
            i = 0;
            a = 1;
        }

    }
}
