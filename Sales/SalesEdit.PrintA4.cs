/*
 * Draws an A4 tax or sales invoice from a PrintPage handler. It reads shop settings, the logo and
 * HSN codes from the database, and the bill's figures from the form's controls and item grid.
 * Every page repeats the full frame, shop header, customer block, tax summary, totals, bank
 * details, QR code and terms. Only the item rows continue from one page to the next. The fields m,
 * pg and serialno1 carry the next grid row, page number and serial number between calls, and are
 * reset once the last row is drawn, so the next print job starts again from the first row.
 */
using FontAwesome.Sharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
      


        /// <summary>
        /// Runs once per printed page. It first draws the whole fixed layout, then as many grid
        /// rows as fit below y 790, starting at row m. When rows remain, it sets HasMorePages and
        /// returns early, so the framework calls it again for the next page. Because everything
        /// above the row loop runs on every call, each page repeats the header and totals.
        /// </summary>
        private void A4GstPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Runs on every page, before any customer value is drawn.
            customerDetails();
            // y is the baseline of the first item row, just under the column headings that end at
            // the line at 340; x is the running vertical position of the shop header lines.
            int y = 355;
            int x = 25;


            // The outer frame uses the top edge at y 20 and the side edges at x 20 and 800. The
            // bottom edge at 1130 is drawn later with p5.
            Pen p = new Pen(Color.Black);

            PointF pp0 = new PointF(20, 20);
            PointF pp1 = new PointF(800, 20);
            e.Graphics.DrawLine(p, pp0, pp1);

            PointF pp2 = new PointF(20, 20);
            PointF pp3 = new PointF(20, 1130);
            e.Graphics.DrawLine(p, pp2, pp3);


            PointF pp8 = new PointF(800, 20);
            PointF pp9 = new PointF(800, 1130);
            e.Graphics.DrawLine(p, pp8, pp9);

            // Any gstmethod other than "NonGst", including "ExcludeGst", prints the "Tax Invoice"
            // title.
            if (gstmethod != "NonGst")
            {
                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));
            }
            else
            {
                e.Graphics.DrawString("Sales Invoice", new Font("cambria", 12, FontStyle.Underline), Brushes.Black, new Point(700, 25));
            }

            string imgsatus = "";
            string dwidth = "";
            string dheight = "";
            int logowidth = 50;
            // Only the first row of SalesPrintLogo_tbl is used. With no row, nothing is drawn and
            // logowidth stays 50, so the shop text starts at x 50.
            string logoquery = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmdd = new SqlCommand(logoquery, DataBase.con);
            SqlDataReader dr57 = cmdd.ExecuteReader();
            if (dr57.Read())
            {
                byte[] img = (byte[])(dr57["Logo"]);
                imgsatus = dr57["Shopnamewithlogo"].ToString();
                dwidth = dr57["ImgWidth"].ToString();
                dheight = dr57["ImgHeight"].ToString();
                // The shop text is shifted right by the logo width plus 50 px. For example,
                // ImgWidth 120 gives x 170.
                logowidth = logowidth + Convert.ToInt32(dwidth);
                MemoryStream ms = new MemoryStream(img);
                logoimg = Image.FromStream(ms);
                float he = float.Parse(dheight);
                // The logo is centred vertically in the header band that ends at the line at y
                // 156. For example, ImgHeight 100 gives (156 - 100) / 2 = 28, so the image's top
                // edge sits at y 28.
                float dddh = ((156 - he) / 2);
                int dddd = Convert.ToInt16(dddh);
                Image logoo = logoimg;
                // DrawImage is given only the position, so the image keeps its own size; ImgWidth
                // and ImgHeight are used only for the offsets.
                e.Graphics.DrawImage(logoo, 30, dddd); //logo
            }
            else
            {
                dwidth = "0";
                dheight = "0";
                imgsatus = "No";
            }
            // The reader must be closed before the same shared connection runs another reader, as
            // happens for each item row further down.
            dr57.Close();

            // The first name line is drawn at x 25 without advancing x, so the next line lands 28
            // px lower at 53.
            if (shopname != "")
            {
                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(logowidth, x));
            }
            int shopnamefont = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {
                // Each header line advances x only when it is drawn, so empty fields leave no
                // gaps. The Shopname1 font size is parsed from shopnamefontsize, which must hold
                // an integer.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", shopnamefont, FontStyle.Bold), Brushes.Black, new Point(logowidth, x = (x + 28)));
            }
            // These three tests are mutually exclusive: door number and address share one line
            // when both are present, one appears alone when the other is empty, and nothing is
            // drawn when both are empty.
            if (doorno != "" && address != "")
            {
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(logowidth, x = (x + 28)));
            }
            if (doorno != "" && address == "")
            {
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(logowidth, x = (x + 28)));
            }
            if (doorno == "" && address != "")
            {
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(logowidth, x = (x + 28)));
            }
            if (area2 != "")
            {
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(logowidth, x = (x + 18)));
            }
            // The line is drawn when either part is present, and the " - " separator is always
            // included, so a missing pincode leaves a trailing dash.
            if (place != "" || pincode != "")
            {
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(logowidth, x = (x + 18)));
            }
            if (shopcontact != "")
            {
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(logowidth, x = (x + 18)));
            }
            // An empty GSTIN or the value "0" both count as having no GSTIN, so the line is
            // skipped.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                // Drawn with the shared format field at x 780, like every other value placed at a
                // right-hand x position in this method.
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 100), format);
            }
            if (licenseno == "" || licenseno == "0")
            {

            }
            else
            {
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 125), format);
            }

            // These lines frame the customer block between y 156 and 300. The vertical line at x
            // 550 separates the customer details on the left from the invoice date and number on
            // the right.
            PointF pp11 = new PointF(20, 156);
            PointF pp12 = new PointF(20, 270);

            PointF pp13 = new PointF(20, 156);
            PointF pp14 = new PointF(800, 156);

            PointF pp15 = new PointF(800, 156);
            PointF pp16 = new PointF(800, 270);

            PointF pp17 = new PointF(20, 300);
            PointF pp18 = new PointF(800, 300);

            PointF pp19 = new PointF(550, 156);
            PointF pp20 = new PointF(550, 300);

            e.Graphics.DrawLine(p, pp11, pp12);
            e.Graphics.DrawLine(p, pp13, pp14);
            e.Graphics.DrawLine(p, pp15, pp16);
            e.Graphics.DrawLine(p, pp17, pp18);
            e.Graphics.DrawLine(p, pp19, pp20);

            e.Graphics.DrawString("Customer Name  ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 163));
            e.Graphics.DrawString("Customer ID ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 183));
            e.Graphics.DrawString("Address  ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 203));


            e.Graphics.DrawString("Phone   ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 250));
            e.Graphics.DrawString("Customer GST No    ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(35, 270));

            e.Graphics.DrawString(":  " + CustomerName1_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 163));
            e.Graphics.DrawString(":  " + CusId, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 183));


            Graphics oGx2 = e.Graphics;
            // The customer address is measured with a 250 px wrap width and drawn into a rectangle
            // of that measured size. Long addresses therefore wrap downward from y 203 toward the
            // Phone line at 250 instead of running into the right column.
            SizeF fSiz = oGx2.MeasureString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), 250);
            oGx2.DrawString(":  " + Adress, new Font(new FontFamily("cambria"), 9, FontStyle.Regular), Brushes.Black,
            new
            RectangleF(new PointF(170, 203), fSiz), StringFormat.GenericTypographic);


            e.Graphics.DrawString(":  " + Contact1_txt.Text, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 250));
            e.Graphics.DrawString(":  " + Gst, new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(170, 270));

            PointF pp21 = new PointF(410, 155);
            PointF pp22 = new PointF(410, 300);

            e.Graphics.DrawString("Invoice Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(560, 163));
            // The picker's text is parsed back into a DateTime and reprinted as dd/MM/yyyy,
            // whatever the picker's own display format is.
            e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));
            e.Graphics.DrawString("Invoice No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(560, 200));
            e.Graphics.DrawString(SalesSerialNo, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));
            // Each column heading sits 5 px right of its left border. The vertical borders run
            // from y 300 to 800, the top of the totals area.
            e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 320));
            PointF pp31 = new PointF(60, 300);
            PointF pp32 = new PointF(60, 800);
            e.Graphics.DrawLine(p, pp31, pp32);
            e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(65, 320));

            PointF pp33 = new PointF(335, 300);
            PointF pp34 = new PointF(335, 800);
            e.Graphics.DrawLine(p, pp33, pp34);
            e.Graphics.DrawString("Hsn", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(340, 320));
            PointF pp35 = new PointF(415, 300);
            PointF pp36 = new PointF(415, 800);
            e.Graphics.DrawLine(p, pp35, pp36);
            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(420, 320));

            PointF pp37 = new PointF(475, 300);
            PointF pp38 = new PointF(475, 800);
            e.Graphics.DrawLine(p, pp37, pp38);
            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(480, 320));

            PointF pp39 = new PointF(550, 300);
            PointF pp40 = new PointF(550, 800);
            e.Graphics.DrawLine(p, pp39, pp40);
            e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(555, 320));

            PointF pp41 = new PointF(600, 300);
            PointF pp42 = new PointF(600, 800);
            e.Graphics.DrawLine(p, pp41, pp42);
            e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(605, 320));

            PointF pp43 = new PointF(670, 300);
            PointF pp44 = new PointF(670, 800);
            e.Graphics.DrawLine(p, pp43, pp44);
            e.Graphics.DrawString("Tax%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(675, 320));

            PointF pp45 = new PointF(720, 300);
            // The Total column border extends to 840 rather than 800, so it also separates the
            // words line from the items total.
            PointF pp46 = new PointF(720, 840);
            e.Graphics.DrawLine(p, pp45, pp46);
            e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(725, 320));

            PointF pp48 = new PointF(20, 340);
            PointF pp49 = new PointF(800, 340);
            e.Graphics.DrawLine(p, pp48, pp49);

            Pen p5 = new Pen(Color.Black, 1);


            PointF pp72 = new PointF(20, 870);
            PointF pp73 = new PointF(470, 870);
            e.Graphics.DrawLine(p5, pp72, pp73);

            // This summary has one row per tax slab (0, 5, 12, 18 and 28 percent), 20 px apart.
            // Each cell shows the text of the form's per-slab total boxes as it stands.
            e.Graphics.DrawString("CGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(95, 880));
            e.Graphics.DrawString("SGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(165, 880));
            e.Graphics.DrawString("IGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(230, 880));

            e.Graphics.DrawString("0%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 900));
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


            PointF pp50 = new PointF(20, 840);
            PointF pp51 = new PointF(800, 840);
            e.Graphics.DrawLine(p, pp50, pp51);

            PointF pp52 = new PointF(20, 800);
            PointF pp53 = new PointF(800, 800);
            e.Graphics.DrawLine(p, pp52, pp53);


            // Row at y 847, between the line at 840 and the short line at 870 that spans x 20 to
            // 470.
            e.Graphics.DrawString("NoOf Prod :", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 847));
            e.Graphics.DrawString(NoOfItem1_lbl.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);



            // FinalAmount1_lbl must hold a decimal. The custom format "00" rounds it to a whole
            // number before it is put into words; for example, 1234.56 becomes "1235".
            // Convert.ToInt32 then limits the amount to the Int32 range.
            decimal num = Convert.ToDecimal(FinalAmount1_lbl.Text);
            string num2 = num.ToString("00");

            string num3 = ConvertNumbertoWords(Convert.ToInt32(num2));
            e.Graphics.DrawString("Amount In Words :  " + num3 + "   Only", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 820));


            double aa;
            string iii;
            aa = Convert.ToDouble(FinalAmount1_lbl.Text);
            // en-IN grouping uses lakh and crore separators; for example, 123456.5 is formatted as
            // "1,23,456.50".
            iii = string.Format(new CultureInfo("en-IN"), "{0:N}", aa);
            string rs = iii;




            // An empty discount box is written back into the control as "0", so the totals block
            // below and any later print show 0.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }

            decimal sds = 0;

            // The items total is the sum of every grid row's "Amount" cell. Convert.ToDecimal
            // turns a null cell into 0, but text that cannot be parsed throws. The sum is printed
            // on the words line, in the Total column.
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
            {
                sds += Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Amount"].Value);
            }
            string dss = sds.ToString();
            decimal tamt = Convert.ToDecimal(dss);
            e.Graphics.DrawString(tamt.ToString("0.00"), new Font("cambria", 9, FontStyle.Bold), Brushes.Black, new Point(790, 820), format);

            // The three tax totals must each hold a decimal. Their sum appears only in the
            // ExcludeGst layout.
            decimal TotalGst = Convert.ToDecimal(CGSTTot_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(TotIgst_txt.Text);

            if (gstmethod == "ExcludeGst")
            {
                int y3 = 852;

                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, y3));
                e.Graphics.DrawString(NetAmount1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, y3 = y3 + 30));
                e.Graphics.DrawString(Discount1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);





                e.Graphics.DrawString("Tax Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, y3 = y3 + 30));
                e.Graphics.DrawString(TotalGst.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);

                // An empty round-off box is written back as "0" before parsing, so the decimal
                // conversion does not fail on an empty string.
                if (RoundOff1_txt.Text == "")
                {
                    RoundOff1_txt.Text = "0";
                }

                decimal a = Convert.ToDecimal(RoundOff1_txt.Text);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, y3 = y3 + 30));

                if (a >= 0)
                {
                    e.Graphics.DrawString(RoundOff1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);
                }
                else
                {
                    // A negative round-off is printed with its minus sign moved to the end; for
                    // example, "-0.40" becomes "0.40-". Remove(0, 1) assumes the text starts with
                    // the minus sign.
                    e.Graphics.DrawString(RoundOff1_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);

                }


                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, y3 = y3 + 30));
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);
            }
            else
            {
                int y3 = 852;

                e.Graphics.DrawString("Sub Total", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, y3));
                e.Graphics.DrawString(SubTotal1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);

                e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, y3 = y3 + 35));
                e.Graphics.DrawString(Discount1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);








                if (RoundOff1_txt.Text == "")
                {
                    RoundOff1_txt.Text = "0";
                }

                decimal a = Convert.ToDecimal(RoundOff1_txt.Text);
                e.Graphics.DrawString("(+/-) Round Off", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, y3 = y3 + 35));
                if (a >= 0)
                {
                    e.Graphics.DrawString(RoundOff1_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);
                }
                else
                {
                    // The minus sign is moved to the end in the same way as in the ExcludeGst
                    // layout.
                    e.Graphics.DrawString(RoundOff1_txt.Text.Remove(0, 1).ToString() + "-", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);

                }

                e.Graphics.DrawString("Final Amount", new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(480, y3 = y3 + 35));
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("cambria", 14, FontStyle.Bold), Brushes.Black, new Point(790, y3), format);
            }

            // The full-width line at 1005 closes the totals area. Below it, the vertical line at
            // 470 separates the bank and signature cells on the left from the terms on the right.
            PointF pp75 = new PointF(20, 1005);
            PointF pp76 = new PointF(800, 1005);
            e.Graphics.DrawLine(p5, pp75, pp76);

            e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
            // The account holder line repeats shopname, so the same shop setting appears in both
            // the header and the bank details.
            e.Graphics.DrawString(shopname, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1037));
            e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
            e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
            e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));


            e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
            e.Graphics.DrawString(AccountNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
            e.Graphics.DrawString(IfscCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));


            PointF pp77 = new PointF(470, 840);
            PointF pp78 = new PointF(470, 1130);
            e.Graphics.DrawLine(p5, pp77, pp78);





            // The line at x 280 separates the tax summary and bank details from the QR code and
            // signature cell; together with the line at 470 it forms that middle cell.
            PointF pp79 = new PointF(280, 870);
            PointF pp80 = new PointF(280, 1130);
            e.Graphics.DrawLine(p5, pp79, pp80);


            PointF pp81 = new PointF(270, 1005);
            PointF pp82 = new PointF(270, 1130);


            // qrstatus takes precedence. With "Yes", the UPI link carries only the payee address
            // and name, so the payer types the amount. Only when qrstatus is not "Yes" does
            // qramtstatus add the amount and INR currency. When neither is "Yes", no code is
            // drawn.
            if (qrstatus == "Yes")
            {
                var qrGenerator = new QRCoder.QRCodeGenerator();
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                var qrCode = new QRCoder.QRCode(qrCodeData);
                // GetGraphic(3) draws each QR module as 3 px. The code with an amount uses 2 px
                // and a slightly different position, so its larger payload still fits the cell
                // above the signature line at 1040.
                Bitmap qrCodeImage = qrCode.GetGraphic(3);
                e.Graphics.DrawImage(qrCodeImage, 300, 875);
            }
            else if (qramtstatus == "Yes")
            {
                decimal numu = Convert.ToDecimal(FinalAmount1_lbl.Text);

                var qrGenerator = new QRCoder.QRCodeGenerator();
                // The amount is formatted with decimal.ToString() and no culture argument, so it
                // follows the current culture.
                var qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + numu.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                var qrCode = new QRCoder.QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(2);
                e.Graphics.DrawImage(qrCodeImage, 330, 888);

            }
            e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));
            e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));

            // Each terms line is wrapped to 320 px, which is the width from x 492 to roughly the
            // frame edge at 800. The two bullets are fixed 35 px apart, so a long first line that
            // wraps past 1088 runs into the second.
            if (Description1 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1053));
                Graphics oGx19 = e.Graphics;
                SizeF fSiz19 = oGx19.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                oGx19.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black,
                new
                RectangleF(new PointF(492, 1054), fSiz19), StringFormat.GenericTypographic);
            }

            if (Description2 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1088));
                Graphics oGx20 = e.Graphics;
                SizeF fSiz20 = oGx20.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                oGx20.DrawString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black,
                new
                RectangleF(new PointF(492, 1089), fSiz20), StringFormat.GenericTypographic);
            }

            PointF pp83 = new PointF(280, 1040);
            PointF pp84 = new PointF(800, 1040);
            e.Graphics.DrawLine(p5, pp83, pp84);
            PointF pp85 = new PointF(20, 1130);
            PointF pp86 = new PointF(800, 1130);
            e.Graphics.DrawLine(p5, pp85, pp86);

            // The row loop resumes at field m, so on later pages it continues where the previous
            // page stopped. Rows start at y 355 and advance 25 px, or 40 px for long names. After
            // 18 short rows (355 to 780), y reaches 805, which is over 790, and a new page starts.
            while (m < SaleBill1_Grid.Rows.Count)
            {
                // The check comes before drawing, so the row at index m is not consumed and
                // becomes the first row of the next page. The page number is drawn only when
                // another page follows.
                if (y > 790)
                {
                    e.HasMorePages = true;
                    // Each new call resets the local y to 355 anyway, so the next page's rows
                    // start at 355, not 315.
                    y = 315;



                    e.Graphics.DrawString("Page " + pg.ToString(), new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                    pg++;
                    return;
                }
                // Cells are read by column index, so reordering grid columns changes what is
                // printed. Index 7 goes in the Qty column, index 2 in Price, index 5 in Dis%,
                // index 13 in Taxable, index 14 or 11 in Tax%, and index 6 in Total.
                string itemname = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                string hsn = SaleBill1_Grid.Rows[m].Cells[1].FormattedValue.ToString();
                string qty = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                string disp = SaleBill1_Grid.Rows[m].Cells[16].FormattedValue.ToString();
                string salesrate = SaleBill1_Grid.Rows[m].Cells[7].FormattedValue.ToString();
                string rate = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();


                string gross = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string discoutamt = SaleBill1_Grid.Rows[m].Cells[5].FormattedValue.ToString();
                string netrate = SaleBill1_Grid.Rows[m].Cells[15].FormattedValue.ToString();
                string taxable = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string totalgst = SaleBill1_Grid.Rows[m].Cells[11].FormattedValue.ToString();
                string cgst = SaleBill1_Grid.Rows[m].Cells[8].FormattedValue.ToString();
                string sgst = SaleBill1_Grid.Rows[m].Cells[9].FormattedValue.ToString();
                string gst = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();
                string GstTot = SaleBill1_Grid.Rows[m].Cells[14].FormattedValue.ToString();
                string igst = SaleBill1_Grid.Rows[m].Cells[10].FormattedValue.ToString();
                string foramt = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string foramt1 = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();


                // The serial number is kept in a field rather than derived from m.
                e.Graphics.DrawString(serialno1.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, y)); // Sno

                string itemname1 = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                int itemchaleng = itemname1.Length;

                Graphics oGx3 = e.Graphics;
                // The item name wraps at 210 px inside the column between x 60 and 335.
                SizeF fSiz3 = oGx3.MeasureString(itemname1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);
                oGx3.DrawString(itemname1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black,
                new
                RectangleF(new PointF(70, y), fSiz3), StringFormat.GenericTypographic);

                // The HSN printed comes from Item_tbl, matched by item name, not from grid cell 1.
                // When no item matches, "0" is printed.
                string hsncode = "";
                string query = "select * from Item_tbl where name=@name";
                // This runs one parameterised query per printed row on the shared connection. Its
                // reader is closed before the next row's query, because the connection is reused.
                SqlCommand cmdd1 = new SqlCommand(query, DataBase.con);
                cmdd1.Parameters.AddWithValue("@name", itemname);
                SqlDataReader cs1 = cmdd1.ExecuteReader();
                if (cs1.Read())
                {
                    hsncode = cs1["hsn"].ToString();
                }
                else
                {
                    hsncode = "0";
                }
                cs1.Close();

                Graphics oGx1 = e.Graphics;
                SizeF fSiz1 = oGx1.MeasureString(hsncode, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                oGx1.DrawString(hsncode, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black,
                new
                RectangleF(new PointF(340, y), fSiz1), StringFormat.GenericTypographic);
                // Values are drawn with the shared format field at x positions 5 px left of each
                // column's right border (470, 545, 595, 665, 715, 795).
                e.Graphics.DrawString(salesrate, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 470, y, format);
                // Cells 2, 13 and 6 must hold text that Convert.ToDecimal can parse; an empty cell
                // throws while printing.
                e.Graphics.DrawString((Convert.ToDecimal(rate)).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 545, y, format);
                e.Graphics.DrawString(discoutamt, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 595, y, format); // Dis

                e.Graphics.DrawString((Convert.ToDecimal(taxable)).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 665, y, format); // Taxable

                decimal dis1;
                dis1 = 0;
                // Tax% uses cell 14 unless its text is exactly "0". In that case it uses twice
                // cell 11; for example, a cell 11 value of 9 prints as 18.
                if (GstTot != "0")
                {
                    dis1 = Convert.ToDecimal(GstTot);
                }
                else
                {
                    dis1 = (Convert.ToDecimal(totalgst) * 2);
                }
                e.Graphics.DrawString(dis1.ToString("0"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 715, y, format); // Tax


                e.Graphics.DrawString((Convert.ToDecimal(foramt1)).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 795, y, format);

                // Names longer than 32 characters are assumed to wrap onto a second line inside
                // the 210 px width. They get 15 px of extra space, giving 40 px for the row.
                if (itemchaleng > 32)

                {
                    y = y + 15;

                }
                y = y + 25;
                m++;
                serialno1++;
            }
            // This is reached only after every row has been drawn, so HasMorePages stays false.
            // The row index, page number and serial number are reset here, so the next print job
            // starts from the first row, page 1 and serial 1.
            m = 0;
            pg = 1;
            serialno1 = 1;

        }
    }
}
