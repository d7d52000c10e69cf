/*
 * Prints one A4 page of a stored bill: a PrintPage handler draws a bordered invoice with a shop
 * header and logo, a customer block, an item grid, tax and total summaries, bank details, an
 * optional UPI QR code and terms. Most values come from form controls and fields already filled on
 * the form, while the logo and each item's HSN code are read from the database through
 * DataBase.con. Item rows are drawn from dataGridView1 starting at the row index held in the field
 * m. When a page fills, the handler sets HasMorePages and returns, and the next call redraws the
 * whole frame and resumes at m. Once every row is drawn, m, pg and serialno go back to their
 * starting values for the next print job.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {



        /// <summary>
        /// Runs once per printed page, so every fixed element below is redrawn on each page and
        /// only the item rows differ. Before printing starts, m must be 0 and pg and serialno must
        /// be 1, or printing begins mid-grid with the wrong numbering; the last lines of this
        /// method leave them that way.
        /// </summary>
        private void A4GstPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //Customer Details
            customerDetails();
            // Y of the first item row. It is a local, so every page's rows start at 355, just
            // below the header rule at 340.
            int positionY = 355;
            // Running Y of the shop header lines; each optional line below adds 18 or 28 before it
            // is drawn.
            int shopnameY = 25;

            // This pen draws the outer frame: the top edge at y 20 and both sides down to 1130.
            // The bottom edge is drawn further down with the pen bla.
            Pen blackPen = new Pen(Color.Black, 1);

            //Rekt
            PointF point1 = new PointF(20, 20);
            PointF point2 = new PointF(800, 20);

            e.Graphics.DrawLine(blackPen, point1, point2);

            PointF point11 = new PointF(20, 20);
            PointF point22 = new PointF(20, 1130);
            e.Graphics.DrawLine(blackPen, point11, point22);

            PointF point111 = new PointF(800, 20);
            PointF point222 = new PointF(800, 1130);

            e.Graphics.DrawLine(blackPen, point111, point222);



            // Only the exact value "NonGst" gets the "Sales Invoice" title; any other gstmethod,
            // including an empty one, prints "Tax Invoice".
            if (gstmethod != "NonGst")
            {
                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));
            }
            else
            {
                e.Graphics.DrawString("Sales Invoice", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));
            }

            // Page number for the current page, drawn with the shared format field at the lower
            // right corner below the frame.
            e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
            //Logo

            string logo = "";
            string imgWidth = "";
            string imgHeight = "";


            // Left X of the shop name text. If a logo row exists, its stored width is added so the
            // text starts to the right of the image.
            int x = 50;
            logo = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmdlogo = new SqlCommand(logo, DataBase.con);

            SqlDataReader drt = cmdlogo.ExecuteReader();
            // Only the first row of SalesPrintLogo_tbl is read. With no row, the image step is
            // skipped and the widths fall back to "0".
            if (drt.Read())
            {

                byte[] imagedata = (byte[])drt["Logo"];
                logo = drt["Shopnamewithlogo"].ToString();
                imgWidth = drt["ImgWidth"].ToString();
                imgHeight = drt["ImgHeight"].ToString();
                // Convert.ToInt32 throws if ImgWidth is empty or not a whole number. With a width
                // of 120, the header text starts at x 170.
                x += Convert.ToInt32(imgWidth);


                using (MemoryStream mStream = new MemoryStream(imagedata))
                {
                    using (Image srcImg = Image.FromStream(mStream))
                    {
                        // The image is copied into a new Bitmap inside the using blocks, so
                        // logoimg stays usable after the stream and source image are disposed.
                        logoimg = new Bitmap(srcImg);
                    }
                }

                float height = float.Parse(imgHeight);

                // Centres the logo vertically in the 156-unit band above the customer box. A
                // height of 100 gives (156 - 100) / 2 = 28, so the image top is at y 28. A height
                // over 156 gives a negative Y.
                float d = (156 - height) / 2; ;

                int pp = Convert.ToInt16(d); ;

                System.Drawing.Image newImage = logoimg;
                e.Graphics.DrawImage(newImage, 30, pp);//x,y,w,h

            }
            else
            {
                // These fallback values are not read again here. x stays 50, so the shop name
                // starts at the left.
                imgWidth = "0";
                imgHeight = "0";
                logo = "No";
            }


            // int.Parse throws if shopnamefontsize is empty or not an integer, and it runs even
            // when Shopname1 is empty.
            int Fshopnamefotsize = int.Parse(shopnamefontsize);
            if (shopname != "")
            {
                // The first shop name line has a fixed size of 16. Only the second line uses the
                // configured font size.
                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY));
            }


            if (Shopname1 != "")
            {
                // The assignment inside new Point moves shopnameY before drawing. From 25, a full
                // header places lines at 53, 81, 99, 117 and 135, with 28-unit steps for the name
                // and address and 18-unit steps after that.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", Fshopnamefotsize, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 28));


            }


            // The three door number and address checks are mutually exclusive. With both present
            // they are joined by a comma, with one present only that one is drawn, and with
            // neither the line is skipped and shopnameY does not move.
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

            // The line is drawn if either part is present, so an empty place still prints " - "
            // before the pincode.
            if (place != "" || pincode != "")
            {
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 18));

            }
            if (shopcontact != "")
            {
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(x, shopnameY = shopnameY + 18));

            }



            // An empty value or "0" means no GSTIN, so the label is left off. The licence number
            // below uses the same rule.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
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
            // The customer box spans x 20 to 800 and y 156 to 300. Its side lines stop at 270
            // while the bottom rule is at 300, and a divider at x 550 separates customer details
            // on the left from the invoice date and number on the right.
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


            e.Graphics.DrawString(":  " + CustomerNm_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 163));
            e.Graphics.DrawString(":  " + CusId, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 183));




            Graphics gf = e.Graphics;
            // The customer address is measured within a width of 250 and drawn into that
            // rectangle, so a long address wraps downward from y 203 instead of running into the
            // invoice date column.
            SizeF fromsize = gf.MeasureString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), 250);
            PointF t5 = new PointF(170, 203);
            gf.DrawString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), Brushes.Black, new RectangleF(t5, fromsize), StringFormat.GenericTypographic);

            e.Graphics.DrawString(":  " + Contact_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 250));

            e.Graphics.DrawString(":  " + Gst, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 270));



            e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
            // Convert.ToDateTime parses the bill date text using the current culture and throws
            // FormatException if it cannot, which stops the page.
            e.Graphics.DrawString(Convert.ToDateTime(BillDate_txt.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));


            e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
            e.Graphics.DrawString(BillNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));

            e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 320));

            // Item grid column dividers run from y 300 to 800. The dividers at 60, 335, 415, 475,
            // 550, 600, 670 and 720 bound Sno, Item Name, Hsn, Qty, Price, Dis%, Taxable, Tax% and
            // Total.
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
            // This divider runs on to 840, so the total-amount cell on the amount-in-words line,
            // between 800 and 840, is boxed off from the rest of that line.
            PointF second812 = new PointF(720, 840);
            e.Graphics.DrawLine(blackPen, first812, second812);

            e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(725, 320));

            PointF first71sa2 = new PointF(20, 340);
            PointF second71sa2 = new PointF(800, 340);
            e.Graphics.DrawLine(blackPen, first71sa2, second71sa2);



            //second part
            Pen bla = new Pen(Color.Black, 1);

            // The tax breakdown block sits at x 20 to 470 below y 870. Its rows are for the 0, 5,
            // 12, 18 and 28 percent slabs, in columns at x 100, 170 and 240.
            PointF firstpa5 = new PointF(20, 870);
            PointF second2a5 = new PointF(470, 870);
            e.Graphics.DrawLine(bla, firstpa5, second2a5);

            e.Graphics.DrawString("CGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(95, 880));
            e.Graphics.DrawString("SGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(165, 880));
            e.Graphics.DrawString("IGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(230, 880));

            e.Graphics.DrawString("0%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 900));
            // The CGST and SGST columns both print the value of the same CGST text box for each
            // slab, and the IGST column prints its own box.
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




            // Rules at 800 and 840 bound the amount-in-words line that sits under the item grid.
            PointF firstpa7 = new PointF(20, 840);
            PointF second2a7 = new PointF(800, 840);
            e.Graphics.DrawLine(blackPen, firstpa7, second2a7);



            PointF firstpa4 = new PointF(20, 800);
            PointF second2a4 = new PointF(800, 800);
            e.Graphics.DrawLine(blackPen, firstpa4, second2a4);



            e.Graphics.DrawString("NoOf Prod :", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 847));
            e.Graphics.DrawString(NoOfItem1_lbl.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);
            // Convert.ToDecimal throws if the final amount label is empty or not numeric.
            decimal an = Convert.ToDecimal(FinalAmount1_lbl.Text);

            // The "00" format drops the fraction with rounding, so 1234.60 becomes "1235", and
            // that whole number is passed to ConvertNumbertoWords.
            string n = an.ToString("00");


            string amountword = ConvertNumbertoWords(Convert.ToInt32(n));

            e.Graphics.DrawString("Amount In Words :  " + amountword + "   Only", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 820));

            decimal amt = 0;
            // Adds the Amount cell of every grid row across all pages, not only the rows on this
            // page, and prints the sum in the total cell beside the amount in words.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                amt = amt + Convert.ToDecimal(dataGridView1.Rows[i].Cells["Amount"].Value);

            }
            string subtotal = amt.ToString();
            decimal subtotals = Convert.ToDecimal(subtotal);
            e.Graphics.DrawString(subtotals.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

            // The CGST, SGST and IGST totals are summed here but only printed in the ExcludeGst
            // branch.
            decimal tax = Convert.ToDecimal(CGSTTot_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(TotIgst_txt.Text);


            // ExcludeGst shows Sub Total from the taxable amount box, then discount, tax, round
            // off and final amount in steps of 30 from y 852. Other methods use the Subtotal field
            // and leave out the tax line, using steps of 35 instead.
            if (gstmethod == "ExcludeGst")
            {

                int finalamt = 852;
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt));
                e.Graphics.DrawString(TaxableAmt_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                e.Graphics.DrawString(DisAmnt_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);

                e.Graphics.DrawString("Tax Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                e.Graphics.DrawString(tax.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                // An empty round off is replaced by "0" in the field itself, so later pages and
                // prints see "0" too. Convert.ToDecimal then fails only on non-numeric text.
                if (RoundOff1_txt == "")
                {
                    RoundOff1_txt = "0";
                }
                decimal roundoff = Convert.ToDecimal(RoundOff1_txt);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                if (roundoff >= 0)
                {
                    e.Graphics.DrawString(RoundOff1_txt, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                }
                else
                {
                    // A negative round off is printed with its minus moved to the end: "-0.40"
                    // drops its first character and becomes "0.40-".
                    e.Graphics.DrawString(RoundOff1_txt.Remove(0, 1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);
                }
                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, finalamt = finalamt + 30));
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);

            }
            else
            {
                // Sub total, discount, round off and final amount fall at y 852, 887, 922 and 957.
                int finalamt = 852;
                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, finalamt));
                e.Graphics.DrawString(Subtotal, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, finalamt), format);



                // The discount text is printed as entered, without reformatting.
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
            // The footer band starts at y 1005. Lines at x 280 and 470 split it into bank details,
            // the QR and signature cell, and terms and conditions.
            PointF second1we = new PointF(800, 1005);
            e.Graphics.DrawLine(bla, first1we, second1we);

            e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));


            e.Graphics.DrawString(shopname, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1037));

            e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
            e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
            e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

            e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
            e.Graphics.DrawString(AccountNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
            e.Graphics.DrawString(IfscCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));



            // This divider starts at 840 and runs past the tax block's right edge at 470 down to
            // the page bottom, separating the totals on the right from the tax and QR area.
            PointF first1we1m = new PointF(470, 840);
            PointF second1we1m = new PointF(470, 1130);
            e.Graphics.DrawLine(bla, first1we1m, second1we1m);


            PointF first1we1 = new PointF(280, 870);
            PointF second1we1 = new PointF(280, 1130);

            e.Graphics.DrawLine(bla, first1we1, second1we1);

            // qrstatus takes precedence. When it is "Yes", the QR holds only the payee address and
            // name, so the payer types the amount. The amount QR is used only when qrstatus is not
            // "Yes" and qramtstatus is "Yes".
            if (qrstatus == "Yes")
            {
                QRCoder.QRCodeGenerator qRCodeGenerator = new QRCoder.QRCodeGenerator();
                // The string is a UPI payment URI. Error correction level Q lets the code still
                // scan with part of the image damaged.
                QRCoder.QRCodeData qRCodeData = qRCodeGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qRCode = new QRCoder.QRCode(qRCodeData);
                Bitmap qrCodeImage = qRCode.GetGraphic(3);


                e.Graphics.DrawImage(qrCodeImage, 300, 875);
            }
            else if (qramtstatus == "Yes")
            {
                // The amount QR adds the bill total as am and fixes the currency as INR. The
                // decimal is concatenated with its default string form.
                decimal billamt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCoder.QRCodeGenerator qRCodeGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qRCodeData = qRCodeGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + billamt + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);

                QRCoder.QRCode qRCode = new QRCoder.QRCode(qRCodeData);
                // A module size of 2 pixels keeps this longer, denser payload about the same
                // printed size as the size-3 QR drawn without an amount.
                Bitmap qrCodeImage = qRCode.GetGraphic(2);


                e.Graphics.DrawImage(qrCodeImage, 330, 888);
            }

            e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));

            e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));
            // Each term is measured within a width of 320 and drawn into that rectangle so it
            // wraps inside the terms cell. The second term starts 35 units lower whether or not
            // the first one was printed.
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





            // Splits the signature and terms headings from the content below them, across both
            // right-hand cells.
            PointF first1 = new PointF(280, 1040);
            PointF second1 = new PointF(800, 1040);

            e.Graphics.DrawLine(bla, first1, second1);




            PointF first11o = new PointF(20, 1130);
            PointF second11o = new PointF(800, 1130);


            e.Graphics.DrawLine(bla, first11o, second11o);
            // Resumes at row m, which persists between calls, so a new page continues where the
            // last one stopped.
            while (m < dataGridView1.Rows.Count)
            {
                // The check runs before each row is drawn. Starting at 355 with 25-unit steps,
                // rows land at 355 to 780, so 18 short-named rows fit on a page and the 19th moves
                // to the next page.
                if (positionY > 790)
                {
                    // Setting HasMorePages and returning makes the print system call this handler
                    // again for a new page. The row at m is not consumed, so it is printed first
                    // on that page, and pg is raised for its page number.
                    e.HasMorePages = true;
                    positionY = 315;
                    e.Graphics.DrawString("Page " + pg.ToString(), new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                    pg++;
                    return;
                }
                // Cell positions are fixed by column index. Index 0 is the item name, 1 the price,
                // 2 the quantity, 3 the discount, 4 the taxable value, 7 and 9 feed the tax rate,
                // and 13 the total. Changing the grid's column order changes what prints here.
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



                // The serial number comes from serialno1, while the loop below increments
                // serialno.
                e.Graphics.DrawString(serialno1.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, positionY));


                string toString = dataGridView1.Rows[m].Cells[0].FormattedValue.ToString();
                int lent = toString.Length;
                Graphics g2 = e.Graphics;

                // The item name is measured within a width of 210 and drawn into that rectangle,
                // so a long name wraps onto a second line inside the Item Name column.
                SizeF sizes = g2.MeasureString(toString, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);
                PointF t2 = new PointF(70, positionY);
                g2.DrawString(toString, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(t2, sizes), StringFormat.GenericTypographic);


                string hsn = "";

                // One query per row looks up the item by its exact name. The first matching row
                // supplies the HSN code, and an unknown item prints "0". ExecuteReader requires
                // DataBase.con to be open.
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

                SizeF sizes1 = g1.MeasureString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                PointF t21 = new PointF(340, positionY);
                g1.DrawString(hsn, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(t21, sizes1), StringFormat.GenericTypographic);

                // Quantity, price, discount, taxable value, tax rate and total are each drawn with
                // the shared format at an X 5 units left of their column's right divider, such as
                // 470 against 475 and 795 against 800.
                e.Graphics.DrawString(sc1, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 470, positionY, format);

                e.Graphics.DrawString(Convert.ToDecimal(sc7).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 545, positionY, format);


                e.Graphics.DrawString(sc10, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 595, positionY, format);


                e.Graphics.DrawString(Convert.ToDecimal(sc11).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 665, positionY, format);

                decimal taxamt;
                taxamt = 0;

                // The tax rate is cell 9 unless that cell shows exactly "0". Then it is taken as
                // cell 7 doubled, so a cell 7 value of 9 prints 18. Both cells must be numeric
                // text or Convert.ToDecimal throws.
                if (sc14 != "0")
                {
                    taxamt = Convert.ToDecimal(sc14);
                }
                else
                {
                    taxamt = Convert.ToDecimal(cgstprice) * 2;

                }

                // The "0" format prints the rate rounded to a whole number, so 18.00 prints as 18.
                e.Graphics.DrawString(taxamt.ToString("0"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 715, positionY, format);
                e.Graphics.DrawString(Convert.ToDecimal(sc18).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 795, positionY, format);

                // Names longer than 32 characters are treated as wrapping to two lines and get 15
                // extra units. A long name moves the next row from 355 to 395 instead of 380.
                if (lent > 32)
                {
                    positionY = positionY + 15;
                }
                positionY = positionY + 25;
                m++;
                serialno++;

            }
            // Reached only after every row has been printed. Resetting the shared counters lets
            // the next print of this form start again at row 0, page 1 and serial 1.
            m = 0;
            pg = 1; serialno = 1;
        }
    }
}
