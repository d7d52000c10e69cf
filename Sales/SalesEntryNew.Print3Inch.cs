/*
 * Renders a sales bill onto a narrow receipt page as the PrintPage handler of SalesEntryNew,
 * drawing every element with GDI+ calls at hand-computed coordinates. Data comes from three
 * sources. The first is database tables read through the shared DataBase.con connection: logo
 * settings, the GST print flag and a customer balance query. The second is member fields such as
 * the shop details and options like qrstatus or topbottom. The third is the live form controls,
 * chiefly the rows of SaleBill1_Grid. A vertical cursor x lays out the header, then hands over to
 * top for item rows, totals, tax lines, points, terms, an optional UPI QR code and the closing
 * lines. The row index i is a member shared across calls and is set back to 0 at the end.
 */
using FontAwesome.Sharp;
using Newtonsoft.Json;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using RFusionExport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Management;
using System.Security.Policy;
using System.Windows.Forms;



namespace SalesShop.Sales
{
    public partial class SalesEntryNew : Form
    
    {


        /// <summary>
        /// Draws one whole receipt per call. e.HasMorePages is never set, so the job ends after
        /// this page whatever the number of grid rows. Positions are accumulated with expressions
        /// such as x = x + 27 written inside the drawing call. The assignment runs first and its
        /// new value is the y that is used, so each such call both moves the cursor and draws at
        /// the moved position.
        /// </summary>
        private void print3inch_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {


            // Runs before any of the shop fields read below (shopname, Shopname1, doorno, address,
            // gstno and the rest), so the header uses whatever state it leaves.
            getshopinfo();

            // o is counted up once per item row and set back to 1 at the end. x is the header's y
            // cursor in page units.
            int o = 1;
            int x = 0;

            // wa holds the Shopnamewithlogo setting, hi the ImgWidth, img the ImgHeight and hh the
            // logo height adjustment. They are kept as strings and parsed where they are used.
            string wa = "";
            string hi = "";
            string img = "";
            string hh = "0";
            // Only the first row returned is used. With no row, the else branch below sets
            // defaults that skip the logo.
            string getimgwidth = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd12345 = new SqlCommand(getimgwidth, DataBase.con);
            SqlDataReader sdr12345 = cmd12345.ExecuteReader();
            if (sdr12345.Read())
            {
                byte[] photo_aray1234 = (byte[])(sdr12345["Logo"]);
                wa = sdr12345["Shopnamewithlogo"].ToString();
                hi = sdr12345["ImgWidth"].ToString();
                img = sdr12345["ImgHeight"].ToString();
                hh = sdr12345["Printheightlogoadjustno"].ToString();
                // Image.FromStream needs its stream to stay open for as long as the image lives.
                // The decoded image is therefore copied into a new Bitmap held in logoimg, and
                // both the source image and the MemoryStream are disposed straight after.
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(photo_aray1234))
                {
                    using (System.Drawing.Image srcimg = System.Drawing.Image.FromStream(ms)) logoimg = new System.Drawing.Bitmap(srcimg);
                }
                // The stored width (hi) is parsed as a float to center the logo. With a printable
                // width of 280 and an ImgWidth of 200, (280 - 200) / 2 gives a left edge of 40.
                // The logo is drawn at y = 10 at its own pixel size.
                var ima = float.Parse(hi);


                var imgtop = (e.PageSettings.PrintableArea.Width - ima) / 2;
                var left = Convert.ToInt16(imgtop);
                Image newImage = logoimg;
                e.Graphics.DrawImage(newImage, left, 10);
                // The header cursor starts below the logo, so an ImgHeight of 80 gives x = 90.
                // ImgHeight must parse as a 16-bit integer here or the print fails.
                x = 10 + Convert.ToInt16(img);
            }
            else
            {
                // Without a logo row, the name is treated as not part of a logo (wa = "No") and
                // the header starts at y = 10.
                hi = "0";
                img = "0";
                wa = "No";
                x = 10;
            }
            // The reader is closed before any other command runs on DataBase.con, because by
            // default a SqlConnection allows only one open reader at a time.
            sdr12345.Close();
          


         



            // When the logo already carries the shop name, the text name is skipped and the cursor
            // is pulled up by Printheightlogoadjustno. For example, x = 90 with hh = 15 leaves x =
            // 75, so the next line sits closer to the logo.
            if (wa == "Yes")
            {

                x = x - Convert.ToInt16(hh);
               

            }
            else
            {

                // Otherwise shopname is drawn centered at the current x without advancing it. The
                // +27 step on the next line clears it.
                if (shopname != "")
                {


                    Font f2 = new Font("Cambria", 16, FontStyle.Bold);
                    // This centering pattern is used throughout: take the printable width,
                    // subtract the measured string width and halve it. Convert.ToInt16 rounds the
                    // float to the nearest whole number with ties going to the even value, so 37.5
                    // becomes 38 and 36.5 becomes 36.
                    var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(shopname, f2).Width) / 2;
                    var left1 = Convert.ToInt16(top1);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(left1, x));


                }
          


                      
            }

            // shopnamefontsize must be an integer string. int.Parse throws on anything else,
            // including an empty string, before any later header line is drawn.
            int font = int.Parse(shopnamefontsize);
            // Shopname1 is drawn in the configured point size and advances 27 units, the same step
            // as the first address line.
            if (Shopname1 != "")
            {
                Font f2 = new Font("Cambria", font, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(Shopname1, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString(Shopname1, new Font("Cambria", font, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 27));
            }


            // The door number and address are joined into one line only when both are present. The
            // next two blocks cover the cases where just one of them is set. When both are empty,
            // no line is drawn and x does not move.
            if (doorno != "" && address != "")
            {
                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(doorno + ", " + address, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 27));
            }

            if (doorno != "" && address == "")
            {
                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(doorno, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 27));

            }

            if (doorno == "" && address != "")
            {
                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(address, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 27));

            }
            // From here on the step is 17 units per line, tighter than the 27 used for the names
            // and the first address line.
            if (area2 != "")
            {
                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(area2, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 17));
            }

            // This line is drawn when either part is present, and the two parts are always joined
            // with " - ". So a place of "Town" with an empty pincode prints "Town - ".
            if (place != "" || pincode != "")
            {
                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(place + " - " + pincode, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 17));
            }

            if (shopcontact != "")
            {
                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("Contact :" + shopcontact, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 17));
            }

            // A GSTIN of "" or "0" counts as absent and prints nothing. Any other value is printed
            // centered after its label.
            if (gstno == "" || gstno == "0")
            {


            }
            else
            {

                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("GSTIN : " + gstno, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 17));
            }
            // The license number follows the same rule: both "" and "0" are skipped.
            if (licenseno == "" || licenseno == "0")
            {



            }
            else
            {


                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("License No : " + licenseno, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 17));

            }





            // Custom text is placed here only when topbottom is "Top". When it is "Bottom", the
            // same content is printed near the end instead. centerleft values other than "Left"
            // and "Center" draw nothing and leave x unchanged.
            if (content != null)
            {
                if (topbottom == "Top")
                {
               
                    if (centerleft == "Left")
                    {
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, x = x + 17));
                    }
                    else if (centerleft == "Center")
                    {
                        Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                        var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(content, f2).Width) / 2;
                        var left1 = Convert.ToInt16(top1);
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 17));
                    }
                }
           
            }

            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 15));

            // The bill number block puts the label at x + 13, then the serial number in 20-point
            // text another 13 units below it.
            e.Graphics.DrawString("BillNo :", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 13));
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 13));



            
                 DateTime todaydate = DateTime.Now;
                 string time = todaydate.ToLongTimeString();
                 // The time goes in the right-hand column at x - 17. With the label at y1 and the
                 // serial at y1 + 13, this gives y1 + 13 - 17 = y1 - 4, so the time sits level
                 // with the "BillNo :" label.
                 e.Graphics.DrawString("Time :" + time, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, x - 17));
           


           
                 // The date is today's date formatted dd/MM/yyyy. It is drawn one unit below the
                 // serial line's y, still in the right column.
                 DateTime todaydate1 = Convert.ToDateTime(DateTime.Today);
                 e.Graphics.DrawString("Date :" + todaydate1.ToString("dd/MM/yyyy"), new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, x = x + 1));



            // The PaymentType_txt text is printed as it stands, and the separator that follows
            // ends the bill header.
            e.Graphics.DrawString("Paytype :" + PaymentType_txt.Text, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, x = x + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 12));
            // The customer name, contact and their own separator appear only when a customer name
            // is entered. The contact line also needs Contact1_txt to be non-empty.
            if (CustomerName1_txt.Text != "")
            {

                e.Graphics.DrawString("Customer : " + CustomerName1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 13));
                if (Contact1_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact  : " + Contact1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 10));
                
            }
            // The column headings share one y: Item at 10, Qty at 130, Rate at 175 and Amount at
            // 225. The row values below are drawn with the member format at 150 or 160, 205 and
            // 280.
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, x = x + 13));
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, x));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(175, x));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(225, x));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 13));



            // Layout switches from x to top for the rest of the receipt. The first item row starts
            // 14 units below the heading separator.
            int top = x + 14;


            // i is a member rather than a local, so this loop starts wherever i was left. It is
            // set back to 0 at the end of this handler so that the next print starts at the first
            // row again.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                

                // Cell 2 is used as the rate column here, and its formatted text is printed as it
                // stands.
                e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 205, top, format);
                

                // The raw Value of qty decides the sign. It must convert to decimal, or the whole
                // print fails.
                string qtyq = SaleBill1_Grid.Rows[i].Cells["qty"].Value.ToString();
                Decimal qty = Convert.ToDecimal(qtyq);

                // Negative quantities are shown with a trailing minus. The first character, the
                // sign, is removed and "-" is appended, so "-2" prints as "2-". It is drawn at 160
                // instead of 150.
                if (qty < 0)
                {
                    string qtyqq1 = qtyq.Remove(0, 1);
                    e.Graphics.DrawString(qtyqq1 + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 160, top, format);
                }
                else
                {
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 150, top, format);

                   
                }
                
             
                
                // The line amount is recomputed from the formatted qty and rate texts rather than
                // taken from a cell. For example, qty 2 at rate 45.50 gives 91.00.
                decimal totalamount = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString());

                string sum = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();
          
                    double s1 = Convert.ToDouble(totalamount);

                    string sasa = s1.ToString("0.00");
                    // A negative line amount gets the same trailing minus treatment: -91.00 is
                    // printed as "91.00-".
                    if(s1 < 0)
                    {
                    string qtyqq1 = sasa.Remove(0, 1);
                    e.Graphics.DrawString(qtyqq1 + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);

                }
                    else
                    {

                    e.Graphics.DrawString(sasa, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);

                }
                // The product name is wrapped inside a width of 152. MeasureString with that width
                // returns the size of the wrapped block, and drawing into a rectangle of that size
                // keeps the lines inside it.
                string pname = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                int numberOfCharacters = pname.Length;



                Graphics g = e.Graphics;
                SizeF stringSize = new SizeF();
                stringSize = g.MeasureString(SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString(), new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 152);

                g.DrawString(SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString(), new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black,
                new RectangleF(new PointF(6, top), stringSize), StringFormat.GenericTypographic);
                // Names of 24 characters or more are taken to wrap, so the row gets 15 extra
                // units. The test counts characters, not the measured width, and allows for one
                // extra line.
                if (numberOfCharacters >= 24)
                {
                    top += 15;
                }



                decimal discountpercentage = new decimal();
                decimal currentdiscountpercentage = new decimal();
                // Cell 16 decides whether the row carries a discount, and it is also printed as
                // the discount amount. The curdis cell supplies the percentage text.
                discountpercentage = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());





                currentdiscountpercentage = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                if (discountpercentage != 0)
                {


                    // The discount line sits 15 units below the row. The percentage goes on the
                    // left and the amount, with a trailing minus, in the amount column.
                    e.Graphics.DrawString("DISCOUNT :" + currentdiscountpercentage + "%", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(5, top + 15));

                    Decimal discountamount = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    e.Graphics.DrawString(discountamount + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top + 15, format);




                }
                else
                {



                }




                // i advances the shared row index, and o counts the rows printed.
                i++;

                o++;
                // A row takes 25 units, or 35 when a discount line was added. The 15 units for a
                // long name were added earlier, so a long, discounted row takes 50 in total.
                if (discountpercentage != 0)
                {
                    top += 35;
                }
                else
                {
                    top += 25;

                }



            }

            // The summary line sits 15 units below the last row: the item count from
            // NoOfItem1_lbl, then the total quantity and the gross amount.
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top));
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, top + 15));


            decimal totalamt1 = 0;
            // The quantity total adds only rows with qty zero or above. Quantities 2, 3 and -1
            // therefore give 5, because negative rows do not reduce it.
            for (int intRow1 = 0; intRow1 < SaleBill1_Grid.Rows.Count; ++intRow1)
            {

                 string qtyq = SaleBill1_Grid.Rows[intRow1].Cells["Qty"].Value.ToString();
                Decimal qty = Convert.ToDecimal(qtyq);

                if (qty >= 0)
                {

                  totalamt1 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow1].Cells["Qty"].Value);
                }
            }
            // The string round trip leaves the value unchanged.
            string totalamt8 = totalamt1.ToString();
            decimal totalamt9 = Convert.ToDecimal(totalamt8);
            e.Graphics.DrawString("Qty : " + totalamt9, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, top + 15));

            decimal totalamt2 = 0;
            // The gross amount multiplies cell 2 by cell 7 for every row, negative rows included,
            // and is printed with two decimals.
            for (int intRow1 = 0; intRow1 < SaleBill1_Grid.Rows.Count; ++intRow1)
            {
                totalamt2 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow1].Cells[2].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[intRow1].Cells[7].Value);
            }
            string totalamt3 = totalamt2.ToString();
            decimal totalamt4 = Convert.ToDecimal(totalamt3);
            e.Graphics.DrawString(totalamt4.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 280, top + 16, format);



           


            // top advances 30 units past the summary to the separator, then 15 more for the
            // taxable amount line.
            e.Graphics.DrawString("----------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 30));


           // An empty FinalTaxableAmt_txt prints as 0.00. Any other text is printed unchanged.
           string finaltaxableamt1 = string.IsNullOrEmpty(FinalTaxableAmt_txt.Text) ? "0.00" : FinalTaxableAmt_txt.Text;
            e.Graphics.DrawString("Taxable Amt : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 15));
            e.Graphics.DrawString(finaltaxableamt1, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);








            



            // The tax lines are printed only when the GstDetails_tbl row named 'Sales' has
            // gstprint text exactly "True". With no such row, printstatus stays empty and the
            // whole block is skipped.
            string printstatus = "";

            string notttt = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand checkradiotruenottt = new SqlCommand(notttt, DataBase.con);
            SqlDataReader readernottt = checkradiotruenottt.ExecuteReader();
            if (readernottt.Read())
            {
                printstatus = readernottt["gstprint"].ToString();
            }
            readernottt.Close();

            if (printstatus == "True")
            {


                // The first grouping buckets rows with a positive qty by their sgstperc text. The
                // pairs are sum410/sum31 for 0, sum511/sum35 for 2.5, sum612/sum36 for 6,
                // sum713/sum39 for 9 and sum814/sum314 for 14. In each pair the first holds the
                // tax amount and the second the taxable value.
                decimal sum410 = 0;
                decimal sum511 = 0;
                decimal sum612 = 0;
                decimal sum713 = 0;
                decimal sum814 = 0;
                decimal sum31 = 0;
                decimal sum35 = 0;
                decimal sum36 = 0;
                decimal sum39 = 0;
                decimal sum314 = 0;

                // Rows with qty zero or below are left out of every tax bucket in all three
                // groupings.
                for (int intRow = 0; intRow < SaleBill1_Grid.Rows.Count; ++intRow)
                {

                    string qtyq = SaleBill1_Grid.Rows[intRow].Cells["Qty"].Value.ToString();
                    Decimal qty = Convert.ToDecimal(qtyq);

                    if (qty > 0)
                    {

                        string sgstpercfe = SaleBill1_Grid.Rows[intRow].Cells["sgstperc"].Value.ToString();
                        // Matching is on the exact text. A rate stored as "2.50" or "6.0" matches
                        // no branch; it only raises the message box for that row and adds nothing
                        // to any sum.
                        if (sgstpercfe == "0")
                        {
                            sum410 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamount"].Value);
                            sum31 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "2.5")
                        {
                            sum511 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamount"].Value);
                            sum35 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "6")
                        {
                            sum612 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamount"].Value);
                            sum36 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "9")
                        {
                            sum713 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamount"].Value);
                            sum39 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "14")
                        {
                            sum814 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamount"].Value);
                            sum314 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }

                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                    

                   
                }

       

                // The second grouping uses cessperc with the values 0, 5, 12, 18 and 28. Cess
                // amounts go into sum10 to sum14 and taxable values into sum1 to sum5. These sums
                // feed the lines labelled IGST below.
                decimal sum10 = 0;
                decimal sum11 = 0;
                decimal sum12 = 0;
                decimal sum13 = 0;
                decimal sum14 = 0;
                decimal sum1 = 0;
                decimal sum2 = 0;
                decimal sum3 = 0;
                decimal sum5 = 0;
                decimal sum4 = 0;
                string czperc = "";

                for (int intRow = 0; intRow < SaleBill1_Grid.Rows.Count; ++intRow)
                {

                    string qtyq = SaleBill1_Grid.Rows[intRow].Cells["Qty"].Value.ToString();
                    Decimal qty = Convert.ToDecimal(qtyq);

                    if (qty > 0)
                    {

                         czperc = SaleBill1_Grid.Rows[intRow].Cells["cessperc"].Value.ToString();
                        if (czperc == "0")
                        {
                            sum10 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cessamount"].Value);
                            sum1 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czperc == "5")
                        {
                            sum11 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cessamount"].Value);
                            sum2 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czperc == "12")
                        {
                            sum12 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cessamount"].Value);
                            sum3 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czperc == "18")
                        {
                            sum13 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cessamount"].Value);
                            sum4 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czperc == "28")
                        {
                            sum14 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cessamount"].Value);
                            sum5 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }

                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                }


                decimal sum15 = 0;
                decimal sum16 = 0;
                decimal sum17 = 0;
                decimal sum18 = 0;
                decimal sum19 = 0;
                decimal sum6 = 0;
                decimal sum7 = 0;
                decimal sum8 = 0;
                decimal sum20 = 0;
                decimal sum9 = 0;


                string czpercr = "";
                // The third grouping mirrors the first but reads cgstperc and cgstamount. Amounts
                // go into sum15 to sum19, and taxable values into sum6, sum7, sum8, sum9 and
                // sum20.
                for (int intRow = 0; intRow < SaleBill1_Grid.Rows.Count; ++intRow)
                {

                    string qtyq = SaleBill1_Grid.Rows[intRow].Cells["Qty"].Value.ToString();
                    Decimal qty = Convert.ToDecimal(qtyq);

                    if (qty > 0)
                    {

                         czpercr = SaleBill1_Grid.Rows[intRow].Cells["cgstperc"].Value.ToString();
                        if (czpercr == "0")
                        {
                            sum15 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamount"].Value);
                            sum6 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "2.5")
                        {
                            sum16 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamount"].Value);
                            sum7 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "6")
                        {
                            sum17 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamount"].Value);
                            sum8 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "9")
                        {
                            sum18 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamount"].Value);
                            sum9 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "14")
                        {
                            sum19 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamount"].Value);
                            sum20 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }

                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }



                    }
                }



                    // Nothing is printed when gstmethod is "NonGst". For each rate the cessperc
                    // bucket comes first: if its taxable sum is non-zero, the IGST line prints.
                    // Otherwise the CGST/SGST pair prints when its CGST amount is non-zero. The
                    // two are never both printed for the same rate, and the zero-rate buckets have
                    // no line.
                    if (gstmethod != "NonGst")
                {


                    if (sum2 != 0)
                    {
                        decimal czamount = Convert.ToDecimal(sum2);
                        // A negative taxable sum passes the != 0 test but fails this one, so that
                        // rate prints nothing.
                        if (czamount > 0)


                        {
                            // The IGST 5% line shows sum11, the cess amount total for cessperc 5,
                            // 20 units below the previous line.
                            e.Graphics.DrawString("IGST 5%", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, top = top + 20));
                            decimal czamount1 = Convert.ToDecimal(sum11);
                            e.Graphics.DrawString(czamount1.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);

                        }


                    }
                    else if (sum16 != 0)
                    {
                        // The 2.5% rates print as a pair: CGST 2.5% from sum16, then SGST 2.5%
                        // from sum511. They step 20 and then 15 units down, and are gated on the
                        // CGST 2.5% taxable total sum7 being positive.
                        decimal czamount = Convert.ToDecimal(sum7);
                        if (czamount > 0)
                        {

                            e.Graphics.DrawString("CGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 20);
                            e.Graphics.DrawString(sum16.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);

                            e.Graphics.DrawString("SGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 15);
                            e.Graphics.DrawString(sum511.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);
                        }

                    }
                    if (sum3 != 0)
                    {
                        decimal czamount = Convert.ToDecimal(sum3);
                        if (czamount > 0)
                        {

                            e.Graphics.DrawString("IGST 12% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, top = top + 20));
                            decimal czamount1 = Convert.ToDecimal(sum12);
                            e.Graphics.DrawString(czamount1.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);

                        }
                    }
                    else if (sum17 != 0)
                    {
                        // The 6% rates follow the same pattern: sum17 for CGST and sum612 for
                        // SGST, printed when the CGST 6% taxable total sum8 is positive.
                        decimal czamount = Convert.ToDecimal(sum8);
                        if (czamount > 0)
                        {
                            e.Graphics.DrawString("CGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 20);
                            e.Graphics.DrawString(sum17.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);

                            e.Graphics.DrawString("SGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 15);
                            e.Graphics.DrawString(sum612.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);
                        }

                    }
                    if (sum4 != 0)
                    {
                        decimal czamount = Convert.ToDecimal(sum4);
                        if (czamount > 0)
                        {

                            e.Graphics.DrawString("IGST 18% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, top = top + 20));
                            decimal czamount1 = Convert.ToDecimal(sum13);
                            e.Graphics.DrawString(czamount1.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);
                        }
                    }
                    else if (sum18 != 0)
                    {

                        // The 9% rates print sum18 for CGST and sum713 for SGST, gated on the
                        // taxable total sum9.
                        decimal czamount = Convert.ToDecimal(sum9);
                        if (czamount > 0)
                        {
                            e.Graphics.DrawString("CGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 20);
                            e.Graphics.DrawString(sum18.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);

                            e.Graphics.DrawString("SGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 15);
                            e.Graphics.DrawString(sum713.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);
                        }
                    }


                    if (sum5 != 0)
                    {
                        decimal czamount = Convert.ToDecimal(sum5);
                        if (czamount > 0)
                        {
                            // The 28% line is indented to 20 and steps 25 units, unlike the other
                            // rates.
                            e.Graphics.DrawString("IGST 28% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(20, top = top + 25));
                            decimal czamount1 = Convert.ToDecimal(sum14);
                            e.Graphics.DrawString(czamount1.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);
                        }
                    }
                    else if (sum19 != 0)
                    {
                        // The 14% rates print sum19 for CGST and sum814 for SGST, gated on sum20,
                        // the CGST 14% taxable total.
                        decimal czamount = Convert.ToDecimal(sum20);
                        if (czamount > 0)
                        {
                            e.Graphics.DrawString("CGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 20);
                            e.Graphics.DrawString(sum19.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);

                            e.Graphics.DrawString("SGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, top = top + 15);
                            e.Graphics.DrawString(sum814.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);
                        }
                    }




                }



            }
            else
            {

            }

            // With IGST_Check ticked, the item discount and redeem lines are printed and a
            // separator is drawn at top - 20. The else branch prints the same two lines without
            // that separator.
            if (IGST_Check.Checked)
            {
                decimal itemdisamountt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    // DisAmnt is added across all rows. The item discount line appears only when
                    // the total is positive, and it carries a trailing minus.
                    itemdisamountt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells["DisAmnt"].Value);
                }
                if (itemdisamountt > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(itemdisamountt.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
                }
                // Redeem1_txt must hold a number. A positive value is printed as a deduction with
                // a trailing minus.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 0, top - 20, format);
            }
            else
            {
                decimal cgstamtt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    cgstamtt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells["cgstamount"].Value);
                }
                decimal sgstamtt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    sgstamtt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells["sgstamount"].Value);
                }
                decimal cessamountt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    cessamountt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells[1].Value);
                }
                decimal itemdisamountt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    // DisAmnt is totalled here exactly as in the IGST branch.
                    itemdisamountt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells["DisAmnt"].Value);
                }
                if (itemdisamountt > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(itemdisamountt.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
                }
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);

                }
            }






            // An empty Discount1_txt is written back as "0" on the form itself, so printing
            // changes the control's text. The same is done for Visit1_lbl and Point1_lbl below.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }

            decimal disc = Convert.ToDecimal(Discount1_txt.Text);
            // The bill-level discount prints in 12-point text, and only when it is positive.
            if ((disc > 0))
            {
                e.Graphics.DrawString("Discount  : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 25));
                e.Graphics.DrawString(disc.ToString("0.00") + "-", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 280, top, format);

            }
            // The grand total is the FinalAmount1_lbl text, centered in 14-point text 33 units
            // below the previous line.
            if (FinalAmount1_lbl.Text != "")
            {
                Font f2 = new Font("Courier New", 14, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("Total : " + FinalAmount1_lbl.Text, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString("Total : " + FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new Point(left1, top = top + 33));
            }


            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }
            // A positive visit value prints the current bill points 33 units down. Otherwise only
            // a 10-unit gap is added.
            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 33));
                e.Graphics.DrawString(Visit1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
            }
            else
            {
                top = top + 10;
            }
            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }

            // Earned points print only when positive. No gap is added otherwise.
            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                e.Graphics.DrawString(Point1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);


            }

            if (CustomerName1_txt.Text != "")
            {

                // The balance is shown for a named customer only when customerbalance is "Yes".
                if (customerbalance == "Yes")
                {
                    decimal sumremaining = 0;
                    // The query sums the customer's remaining values in SalesRound_tbl, counting
                    // negative values as 0. The customer name is passed as a parameter rather than
                    // joined into the text.
                    string remaining = " " +
                       "  SELECT SUM(CASE WHEN remaining" +
            " >= 0 THEN remaining" +
            " ELSE 0 END)" +
 " FROM SalesRound_tbl where cusname = @cusname" +
 " group by cusname";

                    SqlCommand xcvv = new SqlCommand(remaining, DataBase.con);
                    xcvv.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader drssa = xcvv.ExecuteReader();
                    // With no matching rows nothing is read and sumremaining stays 0. Otherwise
                    // the stored total is added to Remaining_txt, so 150 stored plus 50 on this
                    // bill prints 200.00.
                    if (drssa.Read())
                    {
                        string xyzzzz = drssa[0].ToString();
                        sumremaining = Convert.ToDecimal(xyzzzz) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    drssa.Close();


                    // A zero balance prints no line.
                    if (sumremaining == 0)
                    {

                    }
                    else
                    {

                        e.Graphics.DrawString("Balance   : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                        e.Graphics.DrawString(sumremaining.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 280, top, format);


                    }


                }
            }

            // The tendered amount and change are printed as the texts appear in their boxes. They
            // appear only when CustomerAmountChange is "Yes" and CustomerAmount_txt is non-empty.
            if (CustomerAmountChange == "Yes")
            {
                if (CustomerAmount_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(CustomerAmount_txt.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);

                    e.Graphics.DrawString("Change  : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(Change_txt.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
                }
            }



            // This is the bottom placement of the custom text. It follows the same alignment rules
            // as the header copy and sits 22 units down.
            if (content != null)
            {
                if (topbottom == "Bottom")
                {
                    if (centerleft == "Left")
                    {
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, top = top + 22));

                    }
                    else if (centerleft == "Center")
                    {
                        Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                        var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(content, f2).Width) / 2;
                        var left1 = Convert.ToInt16(top1);
                        e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, top = top + 22));
                    }
                }
            }



            // The terms section appears when either description is non-null. Each bullet then also
            // needs its own text to differ from the empty string.
            if (Description1 != null || Description2 != null)
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 26));


                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(10, top = top + 22));
                if (Description1 != "")
                {
                    // Each bullet sits 28 units below the previous line. Its text is wrapped at a
                    // width of 250 and starts at 45, to the right of the bullet.
                    e.Graphics.DrawString("\u2022 ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, top = top + 28));


                    Graphics g = e.Graphics;
                    SizeF stringSize = new SizeF();
                    stringSize = g.MeasureString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);

                    g.DrawString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black,
                    new RectangleF(new PointF(45, top), stringSize), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    // The second bullet is placed 28 units below the first bullet's y, whatever
                    // number of lines the first description wrapped to.
                    e.Graphics.DrawString("\u2022 ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, top = top + 28));
                    Graphics g1 = e.Graphics;
                    SizeF stringSize1 = new SizeF();
                    stringSize1 = g1.MeasureString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    g1.DrawString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(45, top), stringSize1), StringFormat.GenericTypographic);
                }


            }
            else
            {

            }




            if (qrstatus == "Yes")
            {
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(2);


                // The code is centered using the bitmap's pixel width. The cursor then moves a
                // fixed 10 + 77 units rather than the image's measured height.
                var widthp = e.PageSettings.PrintableArea.Width;
                var widthqr = qrCodeImage.Width;

                var leftp = (widthp - widthqr) / 2;
                e.Graphics.DrawImage(qrCodeImage, leftp, top = top + 10);
                top = top + 77;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 12));

            }
            else if (qramtstatus == "Yes")
            {
                // This variant adds the bill amount (am) taken from FinalAmount1_lbl and the
                // currency INR, so FinalAmount1_lbl must parse as a decimal. amt.ToString formats
                // the amount with the current culture's decimal separator.
                decimal amt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(2);


                var widthp = e.PageSettings.PrintableArea.Width;
                var widthqr = qrCodeImage.Width;

                var leftp = (widthp - widthqr) / 2;
                e.Graphics.DrawImage(qrCodeImage, leftp, top = top + 10);
                // A fixed 80 units are reserved here, 3 more than in the plain QR branch.
                top = top + 80;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 12));

            }
            else
            {

                // Without a QR code, only a separator is drawn, 30 units down.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 30));

            }


     


            // A closing message and a small 7-point credit line follow, each centered with the
            // same measure-and-halve approach.
            Font f3 = new Font("Courier New", 10, FontStyle.Bold);
            var topf1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", f3).Width) / 2;
            var leftf1 = Convert.ToInt16(topf1);
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(leftf1, top = top + 12));


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 12));
            Font f4 = new Font("Courier New", 7, FontStyle.Bold);
            var topf2 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("Technology Partner Northwind - 1800 555 0100", f4).Width) / 2;
            var leftf2 = Convert.ToInt16(topf2);
            e.Graphics.DrawString("Technology Partner Northwind - 1800 555 0100", new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, new Point(leftf2, top = top + 15));
            // Resetting i is needed because the item loop reads the member index. Without it, a
            // second print from the same form would start past the last row and print no items.
            i = 0;
            o = 1;
        }





    }
}
