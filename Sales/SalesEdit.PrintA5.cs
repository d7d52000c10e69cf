/*
 * Draws one A5 tax invoice page each time the print framework raises PrintPage: a bill background
 * image, the shop header and optional logo from the database, customer details looked up by name,
 * invoice number, date and page, totals, per-rate tax sums taken from the grid, an optional UPI QR
 * code and then the item rows. The fields m, serialno01 and pg carry the next grid row, the
 * running serial number and the page number between calls, so the handler can be called again
 * after it sets HasMorePages. Everything above the item loop is redrawn on every page, while bank
 * details and terms are drawn only after the loop has printed the last row. When a job finishes,
 * the three fields are reset so the next print starts from the first row.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Management;
using System.Windows.Forms;

using Guna.UI2.WinForms;
using Newtonsoft.Json;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        #region A5Print

        /// <summary>
        /// Each call draws one page at fixed pixel coordinates. It either returns early with
        /// HasMorePages set, when item rows remain, or draws the footer and resets the paging
        /// fields.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception from the database reads, number parsing or grid cells lands in the
            // catch below, which stops drawing the current page at that point.
            try
            {
                // Create image.
                Bitmap billimg = Properties.Resources.SalesA5Bill;




                Image img13 = billimg;

                // The background is drawn first, at (0, 10) and at its own size, so all later text
                // and images are drawn on top of it.
                e.Graphics.DrawImage(img13, 0, 10, img13.Width, img13.Height);


                // Called before any shop text below is drawn. The shop fields used afterwards
                // (shopname, Shopname1, doorno, address and the rest) are read only after this
                // call.
                getshopinfo();

                int y = 20;
                string shopnameswithlogo = "";
                string imgwidth = "";
                string imgheight = "";
                // Left x of the shop text block. It is 50 with no logo, or 50 plus the stored logo
                // width, so the text starts to the right of the logo. For example, a width of 60
                // gives x = 110.
                int shopnameppadding = 50;
                // Only the first row of the logo table is used. With no row, the else branch sets
                // the logo values to zero and the header text keeps x = 50.
                string cmd7 = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmd7execute = new SqlCommand(cmd7, DataBase.con);
                SqlDataReader sqlda7 = cmd7execute.ExecuteReader();

                if (sqlda7.Read())
                {
                    // The logo is stored as image bytes. ImgWidth and ImgHeight are separate text
                    // columns and must parse as numbers, otherwise Convert.ToInt32 or float.Parse
                    // throws into the catch.
                    byte[] img = (byte[])sqlda7["Logo"];
                    shopnameswithlogo = sqlda7["Shopnamewithlogo"].ToString();

                    imgwidth = sqlda7["ImgWidth"].ToString();
                    imgheight = sqlda7["ImgHeight"].ToString();

                    shopnameppadding += Convert.ToInt32(imgwidth);


                    using (MemoryStream ms = new MemoryStream(img))
                    {
                        // The decoded image is copied into a new Bitmap so it no longer depends on
                        // the MemoryStream, which is disposed when the using block ends.
                        using (Image streamimg = Image.FromStream(ms)) logoimg = new Bitmap(streamimg);

                    }
                    float logoimgheight;
                    logoimgheight = (float.Parse(imgheight));
                    float logoimgypointvalue;
                    // Centres the logo vertically in a 120-pixel band. An ImgHeight of 80 gives
                    // (120 - 80) / 2 = 20 as the top y. A height of 75 gives 22.5, which
                    // Convert.ToInt16 rounds to the even neighbour, 22.
                    logoimgypointvalue = (120f - logoimgheight) / 2;
                    int logoimgypoint;
                    logoimgypoint = Convert.ToInt16(logoimgypointvalue);



                    var imageToBeDrawn = logoimg;
                    // The logo is drawn at its own size at x = 20, not scaled to ImgWidth or
                    // ImgHeight. Those two values only set the text offset and the vertical
                    // position.
                    e.Graphics.DrawImage(imageToBeDrawn, 20, logoimgypoint);


                }

                else
                {
                    imgwidth = "0";
                    imgheight = "0";
                    shopnameswithlogo = "No";
                }

                // There are two header layouts. When Shopname1 has text, lines are stepped by 23,
                // 22 and 11 pixels and Shopname1 uses the stored font size. Otherwise the steps
                // are 26 and 15. In both layouts y only grows when a line is actually drawn, so a
                // blank field leaves no gap.
                if (Shopname1 != "")
                {
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y));
                    }

                    int contentfontsize;
                    // shopnamefontsize must parse as an integer, otherwise int.Parse throws and
                    // the page stops at the catch.
                    contentfontsize = int.Parse(shopnamefontsize);
                    if (Shopname1 != "")
                    {
                        // Writing y = y + 23 inside the Point both advances y and uses the new
                        // value. So this line sits at 43, and the address line at 65 when both are
                        // present.
                        e.Graphics.DrawString(Shopname1, new System.Drawing.Font("Cambria", contentfontsize, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 23));
                    }


                    // The three door/address checks are mutually exclusive, so at most one address
                    // line is drawn. With both values empty, y stays unchanged.
                    if (doorno != "" && address != "")
                    {

                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 22));

                    }
                    if (doorno != "" && address == "")
                    {

                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 22));

                    }
                    if (doorno == "" && address != "")
                    {

                        e.Graphics.DrawString(address, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 22));

                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 11));
                    }
                    // This line is drawn when either value is present, so the separator still
                    // prints when one half is missing. For example, an empty place gives " - "
                    // followed by the pincode alone.
                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 11));
                    }
                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 11));
                    }
                }
                else
                {

                    // Layout used when Shopname1 is empty. With every field present, the address
                    // lands at y = 46, area2 at 61, place at 76 and contact at 91.
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y));
                    }
                    if (Shopname1 != "")
                    {
                        e.Graphics.DrawString(Shopname1, new System.Drawing.Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 23));
                    }

                    if (doorno != "" && address != "")
                    {

                        e.Graphics.DrawString(doorno + ", " + address, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 26));

                    }
                    if (doorno != "" && address == "")
                    {

                        e.Graphics.DrawString(doorno, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 26));

                    }
                    if (doorno == "" && address != "")
                    {

                        e.Graphics.DrawString(address, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 26));

                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 15));
                    }
                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 15));
                    }
                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameppadding, y = y + 15));
                    }
                }

                // The GSTIN and licence number print only when they are neither empty nor the text
                // 0. They go at fixed positions on the right of the header, using the shared
                // format field.
                if (gstno == "" || gstno == "0")
                {


                }
                else
                {
                    e.Graphics.DrawString("GSTIN : " + gstno, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 80), format);
                }
                if (licenseno == "" || licenseno == "0")
                {

                }
                else
                {

                    e.Graphics.DrawString("License No : " + licenseno, new System.Drawing.Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 90), format);
                }

                e.Graphics.DrawString("Tax Invoice", new System.Drawing.Font("cambria", 9, FontStyle.Underline), Brushes.Black, new System.Drawing.Point(490, 25));

                // The customer block is on the left and the invoice details are on the right at x
                // = 390, both starting at y = 117.
                e.Graphics.DrawString("Customer Details:", new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, 117));
                e.Graphics.DrawString(CustomerName1_txt.Text, new System.Drawing.Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, 134));
                string address1 = "";
                string mobileno = "";
                string customergstno = "";
                // Looks the customer up by the name typed in the form. With no match, address,
                // mobile and GST number stay empty and only the name prints. If several rows share
                // the name, only the first row read is used.
                string cmd8 = "select * from CustomerDetails_tbl where name=@name";
                SqlCommand cmd8execute = new SqlCommand(cmd8, DataBase.con);
                cmd8execute.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
                SqlDataReader sqlda8 = cmd8execute.ExecuteReader();

                if (sqlda8.Read())
                {
                    // Columns are read by position (6 address, 3 mobile, 12 GST number), so the
                    // order of the table's columns must stay as it is.
                    address1 = sqlda8[6].ToString();
                    mobileno = sqlda8[3].ToString();
                    customergstno = sqlda8[12].ToString();

                }


                Graphics graphics1 = e.Graphics;

                // MeasureString with a 260-pixel limit returns the wrapped size of the address,
                // and drawing into a rectangle of that size wraps the text the same way. The
                // mobile and GST lines stay at fixed y positions and do not move with a taller
                // address.
                SizeF sizes = graphics1.MeasureString(address1, new Font(new System.Drawing.FontFamily("Cambria"), 8, FontStyle.Bold), 260);

                graphics1.DrawString(address1, new Font(new System.Drawing.FontFamily("Cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(20f, 148f), sizes), StringFormat.GenericTypographic);


                e.Graphics.DrawString(mobileno, new System.Drawing.Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(20, 161));
                e.Graphics.DrawString(customergstno, new System.Drawing.Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(20, 175));

                e.Graphics.DrawString("Invocie No : " + SalesSerialNo, new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(390, 117));
                // The date comes from parsing the picker's text, while the time is the clock when
                // this page is drawn. Later pages of the same job can therefore show a later time.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(390, 133));
                e.Graphics.DrawString("Time : " + System.DateTime.Now.ToString("hh:mm:ss tt"), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(390, 150));
                // pg is the running page number kept across PrintPage calls. It goes up before
                // each extra page and is reset to 1 when the last page ends.
                e.Graphics.DrawString("Page:" + pg.ToString(), new System.Drawing.Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(390, 165));

                // The totals block at y = 570 and below is drawn on every page, not only the last,
                // because it comes before the item loop.
                e.Graphics.DrawString("No.Of.Items : " + NoOfItem1_lbl.Text, new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, 570));
                e.Graphics.DrawString("Grand Total ", new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(360, 570));
                // An empty final amount is replaced by 0 on the label itself. This keeps the
                // decimal conversions below and in the QR branch from throwing.
                if (FinalAmount1_lbl.Text == "")
                {
                    FinalAmount1_lbl.Text = "0";
                }

                decimal ga4 = Convert.ToDecimal(FinalAmount1_lbl.Text);
                // The grand total is reformatted with two decimals, while the Total and Final rows
                // below print the label text as it stands.
                e.Graphics.DrawString(ga4.ToString("0.00"), new System.Drawing.Font("Cambria", 10, FontStyle.Bold), new SolidBrush(Color.Black), 570, 570, format);


                // Convert.ToInt32 rounds the decimal to the nearest whole number, with halves
                // going to the even neighbour. So 10.5 becomes 10 and 11.5 becomes 12.
                string words = ConvertNumbertoWords(Convert.ToInt32(ga4));
                e.Graphics.DrawString("Total ", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(350, 597));
                e.Graphics.DrawString("Taxable", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(350, 617));
                e.Graphics.DrawString("(-)Discount", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(350, 637));
                e.Graphics.DrawString("(-)Redeem", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(350, 657));
                e.Graphics.DrawString("Final", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(350, 677));

                e.Graphics.DrawString(FinalAmount1_lbl.Text, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), 570, 597, format);
                e.Graphics.DrawString(FinalTaxableAmt_txt.Text, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), 570, 617, format);
                e.Graphics.DrawString(Discount1_txt.Text, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), 570, 637, format);

                e.Graphics.DrawString(Redeem1_txt.Text, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), 570, 657, format);
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new System.Drawing.Font("Cambria", 9, FontStyle.Bold), new SolidBrush(Color.Black), 570, 677, format);


                // Per-rate sums for the tax table. la to le hold CGST amounts, and lf, lg, lh, li
                // and sgstm hold SGST amounts, each for the rates 0, 2.5, 6, 9 and 14 in that
                // order.
                decimal la = 0;
                decimal lb = 0;
                decimal lc = 0;
                decimal ld = 0;
                decimal le = 0;
                decimal lf = 0;
                decimal lg = 0;
                decimal lh = 0;
                decimal li = 0;

                decimal sgstm = 0;



                // Cess sums, one for each of the rates 0, 5, 12, 18 and 28.
                decimal cessno = 0;
                decimal cessp = 0;
                decimal cessr = 0;
                decimal cests = 0;
                decimal cesst = 0;



                // The sums are recomputed over every grid row on each page. Rates are compared as
                // text, so a cell holding 2.50 or 9.0 matches no bucket and goes to the message
                // branch. A null cell value throws on ToString and lands in the catch.
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    string cgst123 = SaleBill1_Grid.Rows[i].Cells["cgstperc"].Value.ToString();

                    if (cgst123 == "0")
                    {
                        la = la + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    }
                    else if (cgst123 == "2.5")
                    {
                        lb = lb + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    }
                    else if (cgst123 == "6")
                    {
                        lc = lc + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    }
                    else if (cgst123 == "9")
                    {
                        ld = ld + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    }
                    else if (cgst123 == "14")
                    {
                        le = le + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    }


                    else
                    {
                        // One message box is shown for each unmatched row while the page is being
                        // drawn. That row's amount is left out of all the sums.
                        MessageBox.Show("Invalid Vat Percentage..");
                    }


                }

                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    // Same bucketing as the CGST loop, applied to sgstperc and sgstamount.
                    string sgst123 = SaleBill1_Grid.Rows[i].Cells["sgstperc"].Value.ToString();

                    if (sgst123 == "0")
                    {
                        lf = lf + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    }
                    else if (sgst123 == "2.5")
                    {
                        lg = lg + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    }
                    else if (sgst123 == "6")
                    {
                        lh = lh + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    }
                    else if (sgst123 == "9")
                    {
                        li = li + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    }
                    else if (sgst123 == "14")
                    {
                        sgstm = sgstm + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    }


                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }


                }




                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    // The cess buckets use the whole-rate text (5, 12, 18, 28) rather than the
                    // half rates used by the CGST and SGST loops.
                    string cess123 = SaleBill1_Grid.Rows[i].Cells["cessperc"].Value.ToString();

                    if (cess123 == "0")
                    {
                        cessno = cessno + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                    }
                    else if (cess123 == "5")
                    {
                        cessp = cessp + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                    }
                    else if (cess123 == "12")
                    {
                        cessr = cessr + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                    }
                    else if (cess123 == "18")
                    {
                        cests = cests + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                    }
                    else if (cess123 == "28")
                    {
                        cesst = cesst + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cessamount"].Value);
                    }


                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }


                    // Each row of the tax table pairs a half rate with a combined label: CGST and
                    // SGST at 2.5 show under 5%, 6 under 12%, 9 under 18% and 14 under 28%. The
                    // third column, headed IGST, shows the cess sums.
                    e.Graphics.DrawString("CGST", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(80, 600));
                    e.Graphics.DrawString("SGST", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(140, 600));
                    e.Graphics.DrawString("IGST", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(200, 600));


                    e.Graphics.DrawString("0%", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(30, 615));
                    // decimal.ToString keeps the scale of the summed values (1.5 + 2.25 prints as
                    // 3.75), so these cells are not fixed to two decimals.
                    e.Graphics.DrawString(la.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(80, 615));
                    e.Graphics.DrawString(lf.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(140, 615));
                    e.Graphics.DrawString(cessno.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(200, 615));


                    e.Graphics.DrawString("5%", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(30, 630));
                    e.Graphics.DrawString(lb.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(80, 630));
                    e.Graphics.DrawString(lg.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(140, 630));
                    e.Graphics.DrawString(cessp.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(200, 630));


                    e.Graphics.DrawString("12%", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(30, 645));
                    e.Graphics.DrawString(lc.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(80, 645));
                    e.Graphics.DrawString(lh.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(140, 645));
                    e.Graphics.DrawString(cessr.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(200, 645));


                    e.Graphics.DrawString("18%", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(30, 660));
                    e.Graphics.DrawString(ld.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(80, 660));
                    e.Graphics.DrawString(li.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(140, 660));
                    e.Graphics.DrawString(cests.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(200, 660));


                    e.Graphics.DrawString("28%", new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(30, 675));
                    e.Graphics.DrawString(le.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(80, 675));
                    e.Graphics.DrawString(sgstm.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(140, 675));
                    e.Graphics.DrawString(cesst.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(200, 675));


                    // qrstatus is checked first, so when both flags are Yes only the QR without an
                    // amount is drawn. With neither flag set, no QR appears.
                    if (qrstatus == "Yes")
                    {
                        QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                        // A UPI payment link carrying only the payee address and name, at error
                        // correction level Q. GetGraphic(2) draws each QR module as a 2 by 2 pixel
                        // square.
                        QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                        QRCoder.QRCode qrcode = new QRCoder.QRCode(qrCodeData);
                        Bitmap qrCodeImage = qrcode.GetGraphic(2);
                        e.Graphics.DrawImage(qrCodeImage, 243, 595);

                    }
                    else if (qramtstatus == "Yes")
                    {
                        // This variant also adds am with the final amount and cu=INR. Amt.ToString
                        // uses the current culture, so the decimal separator follows the machine
                        // settings.
                        decimal Amt = Convert.ToDecimal(FinalAmount1_lbl.Text);

                        QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                        QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + Amt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                        QRCoder.QRCode qrcode = new QRCoder.QRCode(qrCodeData);
                        Bitmap qrCodeImage = qrcode.GetGraphic(2);
                        e.Graphics.DrawImage(qrCodeImage, 243, 595);

                    }

                    // l is the y position of the next item row. Rows start at 230, and a new row
                    // is only begun while l is 510 or less.
                    int l = 230;
                    // m is the grid row index kept between calls, so each page resumes at the
                    // first row not yet printed.
                    while (m < SaleBill1_Grid.Rows.Count)
                    {
                        // Page-break check before each row is drawn. With short names each row
                        // adds 25, giving rows at 230, 255 and so on up to 505, twelve per page.
                        // After that, l = 530 triggers the break.
                        if (l > 510)
                        {
                            // Setting HasMorePages makes the print framework call this handler
                            // again. The return keeps m and serialno01 pointing at the next
                            // unprinted row and skips the footer and the resets below.
                            e.HasMorePages = true;
                            l = 250;
                            pg++;
                            return; //Return for the e.HasMorePages method
                        }
                        //Actual printing is done here....
                        string a = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                        string f = SaleBill1_Grid.Rows[m].Cells[1].FormattedValue.ToString();
                        string b = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                        // Cells are taken by position: 0 name, 1 MRP, 2 quantity, 16 HSN code, and
                        // cell 13 goes in the last column at x = 570. Changing the grid's column
                        // order changes what prints here.
                        string hsncdoe = SaleBill1_Grid.Rows[m].Cells[16].FormattedValue.ToString();
                        string QTY = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                        string MRP = SaleBill1_Grid.Rows[m].Cells[1].FormattedValue.ToString();
                        string ditem = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                        string c = SaleBill1_Grid.Rows[m].Cells[3].FormattedValue.ToString();
                        string e1 = SaleBill1_Grid.Rows[m].Cells[15].FormattedValue.ToString();
                        string d = SaleBill1_Grid.Rows[m].Cells[4].FormattedValue.ToString();
                        string e2 = SaleBill1_Grid.Rows[m].Cells[7].FormattedValue.ToString();
                        string f2 = SaleBill1_Grid.Rows[m].Cells[8].FormattedValue.ToString();
                        string h2 = SaleBill1_Grid.Rows[m].Cells[5].FormattedValue.ToString();
                        string g2 = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();
                        string h = SaleBill1_Grid.Rows[m].Cells[9].FormattedValue.ToString();
                        string qty =  SaleBill1_Grid.Rows[m].Cells[10].FormattedValue.ToString();          
                        string amount = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();         


                        string x = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();

                        RectangleF rectText = new RectangleF(10, 10, 200, 30);


                        // serialno01 is a running number kept between pages, so numbering
                        // continues on the next page instead of restarting.
                        e.Graphics.DrawString(serialno01.ToString(), new System.Drawing.Font("Cambria", 7, FontStyle.Regular),Brushes.Black, 20, l); //Serial no

                        string name = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                        int initvalname = name.Length;


                        Graphics graphics = e.Graphics;
 
                        // The name wraps within 130 pixels. The rectangle's size comes from
                        // MeasureString, so the drawn text wraps where the measurement wrapped.
                        SizeF size1 = graphics.MeasureString(name, new Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), 130);

                        graphics.DrawString(name, new Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(50f,l), size1), StringFormat.GenericTypographic);


                        Graphics graphic1 = e.Graphics;

                        // The HSN code gets the same measured wrapping, within a 30-pixel width at
                        // x = 195.
                        SizeF size2 = graphic1.MeasureString(hsncdoe, new Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), 30);

                        graphic1.DrawString(hsncdoe, new Font(new System.Drawing.FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(195f, l), size2), StringFormat.GenericTypographic);


                        // The remaining cells are drawn at fixed x positions from 255 to 570,
                        // using the shared format field.
                        e.Graphics.DrawString(QTY, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 255, l, format);//qty
                        e.Graphics.DrawString(MRP, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 300, l, format);
                        e.Graphics.DrawString(c, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 337, l, format);
                        e.Graphics.DrawString(d, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 387, l, format);
                        e.Graphics.DrawString(e2, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 428, l, format);
                        e.Graphics.DrawString(h2, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 469, l, format);
                        e.Graphics.DrawString(h, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 510, l, format);
                        e.Graphics.DrawString(x, new System.Drawing.Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 570, l, format);



                        // Long names, which wrap onto more lines, get extra spacing. Over 70
                        // characters adds 30 and over 50 adds 20, on top of the usual 25, so a
                        // 60-character name moves the next row down 45. The spacing goes by
                        // character count, not by the measured height.
                        if (initvalname > 70)
                        {
                            l = l + 30;
                        }
                        else if (initvalname > 50)
                        {
                            l = l + 20;
                        }


                        l = l + 25;
                        m++;
                        serialno01 = serialno01 + 1;
                    }
                    // Reached only after every row has been printed. pg goes back to 1 for the
                    // next job, and the bank details, terms and signatory are drawn on this last
                    // page only.
                    pg = 1;
                    e.Graphics.DrawString(BankName, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(65, 743));
                    e.Graphics.DrawString(AccountNo, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(65, 765));
                    e.Graphics.DrawString(IfscCode, new System.Drawing.Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(65, 785));

                    e.Graphics.DrawString("Terms & Conditions", new System.Drawing.Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(340, 700));

                    e.Graphics.DrawString("Authorised Signatory", new System.Drawing.Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(200, 700));

                    // Each terms line wraps within 200 pixels at a fixed y of 730 or 770. The
                    // second line starts at 770 whatever height the first one takes.
                    if (Description1 != "")
                    {
                        e.Graphics.DrawString("• ", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(340, 730));


                        Graphics graphic1 = e.Graphics;

                        SizeF size2 = graphic1.MeasureString(Description1, new Font(new System.Drawing.FontFamily("cambria"), 9, FontStyle.Bold), 200);

                        graphic1.DrawString(Description1, new Font(new System.Drawing.FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(350f, 730f), size2), StringFormat.GenericTypographic);



                    }
                    if (Description2 != "")
                    {
                        e.Graphics.DrawString("• ", new System.Drawing.Font("cambria", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(340, 770));

                        Graphics graphic1 = e.Graphics;

                        SizeF size2 = graphic1.MeasureString(Description2, new Font(new System.Drawing.FontFamily("cambria"), 9, FontStyle.Bold), 200);

                        graphic1.DrawString(Description2, new Font(new System.Drawing.FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(350f, 770f), size2), StringFormat.GenericTypographic);

                    }


                // Resets the row index and serial number so the next print starts from the first
                // grid row. These resets run only when the page finishes without an exception.
                m = 0;
                serialno01 = 1;
            }




            catch (Exception ex)
            {
                // The message is shown and the handler returns normally. HasMorePages is left
                // false on this path, so no further page is requested and the job ends with
                // whatever was drawn so far.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion



    }
}
