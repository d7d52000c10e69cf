/*
 * Draws the A5 sales invoice without tax columns as a print-page handler, one printed page per
 * call. Each call paints the background image, the shop header and logo, the customer block, the
 * totals and the optional UPI QR code. It then lists grid rows from the shared row index m until
 * the page is full or the rows run out. The fields m, pg and serialno01 carry the position across
 * calls. A page break returns early with HasMorePages set, and only the last page gets the bank
 * details and terms and resets those fields for the next print job.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlClient;
using QRCoder;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        /// <summary>
        /// Runs once per page during a print job. It reads the form's controls and shop fields
        /// directly, so the grid and labels must hold the invoice before printing starts.
        /// </summary>
        private void A5NONGSTPRINT_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // The bundled invoice background is drawn first at its natural size, so all the
                // text below lands on top of it.
                Bitmap A5NONGST = Properties.Resources.salesA5NONGST;

                Image img1 = A5NONGST;

                e.Graphics.DrawImage(img1, 0, 0, img1.Width, img1.Height);

                // Called before any of the shop name, address, GST, license, bank or QR fields
                // below are read.
                getshopinfo();

                int iYPos = 10;

                string shopnamewithlogo = "";
                string widthBYheight = "";
                string widthAndheight = "";
                // Left edge of the header text. Without a logo it stays at 40; with one it moves
                // right by the logo's stored width.
                int w = 40;

                string selectlogo = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdlogo = new SqlCommand(selectlogo, DataBase.con);
                SqlDataReader drlogo = cmdlogo.ExecuteReader();

                // Only the first row of the logo table is used. If there is none, the header
                // starts at x 40 with no image.
                if (drlogo.Read())
                {
                    byte[] imageLogo = (byte[])drlogo["Logo"];
                    shopnamewithlogo = drlogo["Shopnamewithlogo"].ToString();
                    widthBYheight = drlogo["ImgWidth"].ToString();
                    widthAndheight = drlogo["ImgHeight"].ToString();


                    // Shifts the header text past the logo, e.g. an ImgWidth of 80 puts the text
                    // at x 120.
                    w = w + Convert.ToInt32(widthBYheight);
                    MemoryStream ms = new MemoryStream(imageLogo);
                    logoimg = Image.FromStream(ms);

                    float rh;

                    rh = float.Parse(widthAndheight);

                    float total;
                    // Centres the logo vertically in a 120-unit band, e.g. an ImgHeight of 60
                    // gives (120 - 60) / 2 = 30.
                    total = (120 - rh) / 2;
                    int imgh = Convert.ToInt16(total);
                    Image img = logoimg;
                    e.Graphics.DrawImage(img, 20, imgh);
                }
                else
                {
                    widthBYheight = "0";
                    widthAndheight = "0";
                    shopnamewithlogo = "No";
                }

                if (shopnamewithlogo == "Yes")
                {

                }
                else
                {

                }



                // The two branches differ only in line spacing and in the second name's font size.
                // Each line advances iYPos inside its own DrawString call, so a line that is
                // skipped takes no space.
                if (Shopname1 != "")
                {
                    if(shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(w, iYPos));
                    }
                   
                   
                    // The second name's size comes from the shop settings string, so a non-numeric
                    // value throws here and is caught below.
                    int a = int.Parse(shopnamefontsize);
                    if (Shopname1 != "")
                    {
                        // With every line present the cursor runs 10, 33, 55, 66, 77, 88: name,
                        // second name, address, area, place and contact.
                        e.Graphics.DrawString(Shopname1, new Font("Cambria", a, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 23));
                    }

                    // Exactly one of these three tests can match, so door number and address share
                    // a single line.
                    if (doorno != "" && address != "")
                    {
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 22));
                    }

                    if (doorno != "" && address == "")
                    {
                        e.Graphics.DrawString(doorno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 22));

                    }

                    if (doorno == "" && address != "")
                    {
                        e.Graphics.DrawString(address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 22));

                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 11));
                    }

                    // Printed when either part is present, so a missing place or pincode still
                    // leaves the " - " separator.
                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 11));
                    }

                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 11));
                    }


                }
                else
                {

                  

                    // This branch spaces lines wider (26, then 15) because no second name line is
                    // shown.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(w, iYPos));
                    }

                    if (Shopname1 != "")
                    {
                        e.Graphics.DrawString(Shopname1, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 23));
                    }
                    if (doorno != "" && address != "")
                    {
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 26));
                    }

                    if (doorno != "" && address == "")
                    {
                        e.Graphics.DrawString(doorno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 26));

                    }

                    if (doorno == "" && address != "")
                    {
                        e.Graphics.DrawString(address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 26));

                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 15));
                    }
                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 15));
                    }
                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(w, iYPos = iYPos + 15));
                    }
                    

                }



                // An empty string or "0" both mean no GSTIN is printed.
                if (gstno == "" || gstno == "0")
                {
                }
                else
                {
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 80), format);
                }




                // Same rule as the GSTIN: an empty string or "0" hides the license line.
                if (licenseno == "" || licenseno == "0")
                {
                }
                else
                {
                    e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 90), format);
                }






                e.Graphics.DrawString("Sales Invoice", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(480, 15));

                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                e.Graphics.DrawString(CustomerName1_txt.Text, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 124));



                string address01 = "";
                string state01 = "";
                string mobileNo01 = "";
                // The customer is looked up by the exact name typed on the form. Only the first
                // match is used, and with no match the address, state and mobile lines print
                // blank.
                string searchCustomer01 = "select * from CustomerDetails_tbl where name=@name";
                SqlCommand cinfo01 = new SqlCommand(searchCustomer01, DataBase.con);
                cinfo01.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
                SqlDataReader dinfo01 = cinfo01.ExecuteReader();
                if (dinfo01.Read())
                {
                    // Columns are read by position, so this depends on the column order of the
                    // customer table.
                    address01 = dinfo01[6].ToString();
                    state01 = dinfo01[3].ToString();
                    mobileNo01 = dinfo01[12].ToString();
                }

                Graphics g11 = e.Graphics;

                // Measuring with a width of 260 gives the wrapped height, so a long address flows
                // onto extra lines inside that rectangle.
                SizeF size12 = g11.MeasureString(address01, new System.Drawing.Font(new FontFamily("Cambria"), 8, System.Drawing.FontStyle.Bold), 260);
                g11.DrawString(address01, new System.Drawing.Font(new FontFamily("Cambria"), 8, System.Drawing.FontStyle.Bold), Brushes.Black,
        new RectangleF(new PointF(10, 138), size12), System.Drawing.StringFormat.GenericTypographic);


                e.Graphics.DrawString(state01, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 151));
                e.Graphics.DrawString(mobileNo01, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 165));



                e.Graphics.DrawString("Invocie No : " + SalesSerialNo, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 107));
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 123));
                // The time is the moment of printing, while the date comes from the invoice's date
                // picker.
                e.Graphics.DrawString("Time : " + System.DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 140));

                // pg is the page counter shared across calls; it rises at each page break and
                // resets after the last page.
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 155));


                e.Graphics.DrawString("No.Of.Items : " + NoOfItem1_lbl.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));

                // Blank is turned into "0" on the form itself so the later decimal conversions of
                // this label do not throw.
                if (FinalAmount1_lbl.Text == "") { FinalAmount1_lbl.Text = "0"; }

                decimal finalcalc1 = Convert.ToDecimal(FinalAmount1_lbl.Text);

                e.Graphics.DrawString("Total ", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 587));
                e.Graphics.DrawString("(-)Discount", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 617));
                e.Graphics.DrawString("(-)Redeem", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 643));

                e.Graphics.DrawString("Final", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 667));



                e.Graphics.DrawString((FinalAmount1_lbl.Text), new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 587, format);


                e.Graphics.DrawString((Discount1_txt.Text), new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 617, format);

                e.Graphics.DrawString((Redeem1_txt.Text), new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 643, format);




                decimal finalcalc = 0;

                // Sums the grid's Amount column independently of the final-amount label, e.g. rows
                // of 12.5 and 7.25 print 19.75 at y 560.
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    finalcalc = finalcalc + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                }

                string ITEMCOUNT = finalcalc.ToString();
                decimal convert = Convert.ToDecimal(ITEMCOUNT);

                e.Graphics.DrawString(convert.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 560, format);



                e.Graphics.DrawString((FinalAmount1_lbl.Text), new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 560, 667, format);


                // A plain QR takes precedence. The amount-bearing QR is drawn only when the plain
                // one is off, and with both off no QR is drawn.
                if (qrstatus == "Yes")
                {
                    QRCodeGenerator qrgenerates = new QRCodeGenerator();

                    // A UPI payment URI with payee address and name only, so the payer enters the
                    // amount.
                    QRCodeData qrdata = qrgenerates.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                    QRCode qr = new QRCode(qrdata);

                    // GetGraphic(2) makes each QR module 2 pixels square, keeping the code small
                    // enough for the space left of the totals.
                    Bitmap qrimgs = qr.GetGraphic(2);

                    e.Graphics.DrawImage(qrimgs,230,585);

                }
                else if (qramtstatus == "Yes")
                {

                    decimal a = Convert.ToDecimal(FinalAmount1_lbl.Text);

                    QRCodeGenerator qrgenerates = new QRCodeGenerator();

                    // Adds the final amount and INR currency, so the payment app pre-fills the
                    // invoice total.
                    QRCodeData qrdata = qrgenerates.CreateQrCode("upi://pay?pa=" + UPI + "&pn="+ MerchantName + "&am=" + a.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                    QRCode qr = new QRCode(qrdata);

                    Bitmap qrimgs = qr.GetGraphic (2);

                    e.Graphics.DrawImage(qrimgs, 230, 585);

                }

                else
                {

                }


                decimal fi = Convert.ToDecimal(FinalAmount1_lbl.Text);
                // The "00" format rounds to a whole number with at least two digits, e.g. 1234.56
                // becomes "1235" and 5 becomes "05". Both parse back as integers for the words
                // conversion.
                string Final1 = fi.ToString("00");
                string Final2 = ConvertNumbertoWords(Convert.ToInt32(Final1));

                string amountwords = "Amount In Words :  " + Final2 + "   Only";


                int amountcount = amountwords.Length;






                Graphics g1 = e.Graphics;


                // Wrapped to a 230-unit width so long amounts in words break onto several lines
                // under the QR area.
                SizeF size1 = g1.MeasureString(amountwords, new System.Drawing.Font(new FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold), 230);
                g1.DrawString(amountwords, new System.Drawing.Font(new FontFamily("Calibri"), 9, System.Drawing.FontStyle.Bold), Brushes.Black,
        new RectangleF(new PointF(10, 590), size1), System.Drawing.StringFormat.GenericTypographic);


                // Every page's item list starts at y 220 because this local is set afresh on each
                // call.
                int serialheight = 220;


                // m is not reset at the start of the call, so a continued page resumes at the
                // first row the previous page did not draw.
                while (m < SaleBill1_Grid.Rows.Count)
                {


                    // Checked before a row is drawn. With 25-unit rows from 220, twelve rows fit
                    // (220 to 495), and the thirteenth would start at 520 and triggers the break.
                    // Returning here skips the footer and the resets, so only the last page gets
                    // them.
                    if (serialheight > 510)
                    {
                        e.HasMorePages = true;
                        serialheight = 230;
                        pg++;
                        return;
                    }

                    // Cells are read by index, so this list depends on the grid's column order.
                    // FormattedValue gives the text as shown in the grid.
                    string PName = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();

                    string weight = SaleBill1_Grid.Rows[m].Cells[7].FormattedValue.ToString();
                    string qty = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                    string rate = SaleBill1_Grid.Rows[m].Cells[5].FormattedValue.ToString();
                    string per = SaleBill1_Grid.Rows[m].Cells[16].FormattedValue.ToString();
                    string Qty = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();

                    string PDis = SaleBill1_Grid.Rows[m].Cells[11].FormattedValue.ToString();
                    string Dis = SaleBill1_Grid.Rows[m].Cells[8].FormattedValue.ToString();


                    string SubTotal = SaleBill1_Grid.Rows[m].Cells[9].FormattedValue.ToString();
                    string GroupName = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();
                    string Amount = SaleBill1_Grid.Rows[m].Cells[14].FormattedValue.ToString();
                    string Sno = SaleBill1_Grid.Rows[m].Cells[10].FormattedValue.ToString();
                    string hsn = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();

                    string salesBarcode1 = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();





                    RectangleF item1 = new RectangleF(10, 10, 200, 30);


                    // serialno01 numbers the rows continuously across pages because it is reset
                    // only after the last row.
                    e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, serialheight));
                    string str = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                    int totalSize = str.Length;

                    Graphics g = e.Graphics;


                    // The product name wraps within 230 units from x 35, which is why long names
                    // need extra row height below.
                    SizeF size = g.MeasureString(str, new System.Drawing.Font(new FontFamily("Calibri"), 7, System.Drawing.FontStyle.Bold), 230);
                    g.DrawString(str, new System.Drawing.Font(new FontFamily("Calibri"), 7, System.Drawing.FontStyle.Bold), Brushes.Black,
            new RectangleF(new PointF(35, serialheight), size), System.Drawing.StringFormat.GenericTypographic);

                    e.Graphics.DrawString(weight, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 350, serialheight, format);
                    e.Graphics.DrawString(qty, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 390, serialheight, format);
                    e.Graphics.DrawString(rate, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 450, serialheight, format);
                    e.Graphics.DrawString(per, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 490, serialheight, format);

                    e.Graphics.DrawString(salesBarcode1, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 555, serialheight, format);

                    // Row height follows name length: over 70 characters adds 30 (55 in all), over
                    // 50 adds 20 (45), otherwise 25. This roughly matches the lines the wrap
                    // produces.
                    if (totalSize > 70)
                    {
                        serialheight += 30;
                    }
                    else if (totalSize > 50)
                    {
                        serialheight += 20;
                    }
                    serialheight += 25;



                    m = m + 1;
                    serialno01++;


                }
                // Reached only when every row is printed, so the next print job starts counting
                // pages from 1.
                pg = 1;




                // The bank details and the terms are drawn only on the final page, after all rows.
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccountNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IfscCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));
                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));



                // Each terms line prints with a bullet only when its text is set, and wraps within
                // 200 units from x 340.
                if (Description1 != "")
                {

                    e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 720));


                    Graphics g = e.Graphics;


                    SizeF size = g.MeasureString(Description1, new System.Drawing.Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), 200);
                    g.DrawString(Description1, new System.Drawing.Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), Brushes.Black,
            new RectangleF(new PointF(340, 720), size), System.Drawing.StringFormat.GenericTypographic);

                }

                if (Description2 != "")
                {

                    e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 760));

                    Graphics g = e.Graphics;


                    SizeF size = g.MeasureString(Description2, new System.Drawing.Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), 200);
                    g.DrawString(Description2, new System.Drawing.Font(new FontFamily("cambria"), 9, System.Drawing.FontStyle.Bold), Brushes.Black,
            new RectangleF(new PointF(340, 760), size), System.Drawing.StringFormat.GenericTypographic);
                }



            

                // Resets the shared row index and serial number so the next print job starts from
                // the first grid row at 1.
                m = 0;

                serialno01 = 1;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad number in a label or settings field, ends this page
                // with a message. HasMorePages is still false here, so printing stops.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Releases the designer's component container when disposing explicitly, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
