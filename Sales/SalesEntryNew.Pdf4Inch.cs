/*
 * Lays out a sales receipt for a narrow page on a PdfSharp XGraphics surface. It draws from class
 * fields (shop name, address parts, GST and licence numbers, print settings), the bill grid, form
 * controls and up to three database queries. A single running vertical coordinate moves down the
 * page: y covers the header (logo, shop name, address lines, bill number, date, customer), then
 * fip takes over from the item rows through the totals, tax summary, discounts, points, balance,
 * terms and footer. Most lines advance their cursor inside the XPoint argument, so the order of
 * statements is the print order. The grid row index i is a class field that the item loop uses up
 * and that is reset to 0 at the end, and some empty text boxes and labels are set to "0" on the
 * form as a side effect.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RFusionExport;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Windows.Forms;
using Font = System.Drawing.Font;
using PdfSharp.Drawing;
using Image = System.Drawing.Image;
using PdfSharp.Drawing.Layout;
using Brushes = PdfSharp.Drawing.XBrushes;

namespace SalesShop.Sales
{
    public partial class SalesEntryNew : Form
    {


        /// <summary>
        /// Draws the receipt in one pass. It relies on numeric text wherever the code parses
        /// values: shopnamefontsize, the grid's qty, rate and discount cells, Redeem1_txt, and the
        /// header values read from the logo row. Each Convert or Parse call throws on empty or
        /// non-numeric text, which stops the drawing partway through the page.
        /// </summary>
        private void print4inch_PrintPage(XGraphics gfx)
        {





            int hgt = 1;
            // Despite the name, this is a top-right format. The given x becomes the right edge of
            // the text and the given y its top. Every amount drawn with it is right-aligned to a
            // column edge such as x=270.
            XStringFormat Leftalign = XStringFormats.TopRight;


            // Vertical cursor for the header. It starts at 10 when there is no logo, or at 10 plus
            // the logo height when there is one.
            int y = 0;

            string logocheck = "";
            string imgw = "";
            string imgh = "";
            // Kept as text because it is parsed with Convert.ToInt16 only when the logo row says
            // the logo already contains the shop name.
            string printheihgtadjust = "0";

            // Only the first row of the logo table is used. If the table has no rows, the else
            // branch sets up a layout without a logo.
            string select1 = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd1 = new SqlCommand(select1, DataBase.con);
            SqlDataReader rdr1 = cmd1.ExecuteReader();
            if (rdr1.Read())
            {
                // The Logo column must hold image bytes. A DBNull value fails this cast.
                byte[] imgg = (byte[])(rdr1["Logo"]);
                logocheck = rdr1["Shopnamewithlogo"].ToString();
                imgw = rdr1["ImgWidth"].ToString();
                imgh = rdr1["ImgHeight"].ToString();
                printheihgtadjust = rdr1["Printheightlogoadjustno"].ToString();
                // ImageConverter turns the stored bytes into a System.Drawing image, which is kept
                // in the logoimg field rather than a local.
                ImageConverter ic1 = new ImageConverter();
                logoimg = (Image)ic1.ConvertFrom(imgg);

                // Centres the logo horizontally, then shifts it 5 points right. For example, on a
                // page 288 wide with ImgWidth 120: (288 - 120) / 2 = 84, plus 5 = 89.
                // Convert.ToInt16 rounds halves to even and throws if the result is outside the
                // short range.
                double imgwidth1 = Convert.ToDouble(imgw);
                double mintoalwidth1 = gfx.PageSize.Width - imgwidth1;
                double middle1topal1 = mintoalwidth1 / 2;
                int konw1 = Convert.ToInt16(middle1topal1) + 5;

                XImage img1;
                // The System.Drawing image is re-encoded as PNG into memory because XImage is
                // built from a stream.
                using (var ms = new MemoryStream())
                {
                    logoimg.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    // The stream must be rewound after Save, otherwise XImage.FromStream would
                    // start reading at the end and find no data.
                    ms.Seek(0, SeekOrigin.Begin);
                    // Assign the stream directly.
                    img1 = XImage.FromStream(ms);
                }

                // Top-left corner of the logo, 10 points from the top edge.
                gfx.DrawImage(img1, konw1, 10);
                // Moves the cursor below the logo. With ImgHeight 80, y becomes 90.
                y = 10 + Convert.ToInt16(imgh);
            }
            else
            {
                // With no logo row, the width and height fall back to "0", and logocheck is set to
                // "No" so the plain-text shop name path is taken below.
                imgw = "0";
                imgh = "0";
                logocheck = "No";
                y = 10;
            }

            // "Yes" means the logo image already shows the shop name, so no text name is drawn.
            // The cursor is instead pulled up by the stored adjustment. For example, y 90 with
            // adjustment 20 gives 70, so the next line starts closer to the logo.
            if (logocheck == "Yes")
            {
                y = y - Convert.ToInt16(printheihgtadjust);
            }
            else
            {


                // The first shop name is drawn centred on the current y without advancing it. The
                // next header line adds 27, which leaves room below this 16-point line.
                if (!string.IsNullOrEmpty(shopname))
                {
                    XFont fonttan = new XFont("Cambria", 16, XFontStyle.Bold);
                    double midtoalwidth = gfx.MeasureString(shopname, fonttan).Width;
                    double middletopal = (gfx.PageSize.Width - midtoalwidth) / 2;
                    gfx.DrawString(shopname, fonttan, Brushes.Black, new XPoint(middletopal, y));

                }
            }

            // Parsed even when Shopname1 is empty, so shopnamefontsize must always hold an integer
            // or the method throws here.
            int shopnamesixes = Int32.Parse(shopnamefontsize);


            if (Shopname1 != "")
            {
                XFont fontt = new XFont("Cambria", shopnamesixes, XFontStyle.Bold);
                double midtoal = gfx.MeasureString(Shopname1, fontt).Width;
                double middletopal1 = (gfx.PageSize.Width - midtoal) / 2;
                // The assignment inside the XPoint moves y down 27 and draws on the new value.
                // Every later header line follows this pattern.
                gfx.DrawString(Shopname1, fontt, Brushes.Black, new XPoint(middletopal1, y = y + 27));

            }
            // These three blocks cover door number with address, door number alone, and address
            // alone. When both are empty, none of them draws and y does not move.
            if (doorno != "" && address != "")
            {
                XFont fonttd = new XFont("Calibri", 11, XFontStyle.Bold);
                double midtoald = gfx.MeasureString(doorno + ", " + address, fonttd).Width;
                double middletopald = (gfx.PageSize.Width - midtoald) / 2;
                gfx.DrawString(doorno + ", " + address, fonttd, Brushes.Black, new XPoint(middletopald, y = y + 27));

            }
            // When only the door number is set, it is centred on its own line.
            if (doorno != "" && address == "")
            {
                XFont fonttda = new XFont("Calibri", 11, XFontStyle.Bold);
                double midtoalda = gfx.MeasureString(doorno, fonttda).Width;
                double middletopalda = (gfx.PageSize.Width - midtoalda) / 2;
                gfx.DrawString(doorno, fonttda, Brushes.Black, new XPoint(middletopalda, y = y + 27));

            }
            // When only the address is set, its left edge is rounded to a whole point by
            // Convert.ToInt32, which rounds halves to even.
            if ((string.IsNullOrEmpty(doorno)) && !(string.IsNullOrEmpty(address)))
            {
                XFont fonttd1 = new XFont("Calibri", 11, XFontStyle.Bold);
                double midtoald1 = gfx.MeasureString(address, fonttd1).Width;
                double middletopald1 = (gfx.PageSize.Width - midtoald1) / 2;
                int ro1 = Convert.ToInt32(middletopald1);
                gfx.DrawString(address, fonttd1, Brushes.Black, new XPoint(ro1, y = y + 27));

            }
            // The area line and the lines after it step 17 instead of 27, so the lower address
            // lines sit closer together.
            if (!string.IsNullOrEmpty(area2))
            {
                XFont fonttd1 = new XFont("Calibri", 11, XFontStyle.Bold);

                double midtoald1 = gfx.MeasureString(area2, fonttd1).Width;
                double middletopald1 = (gfx.PageSize.Width - midtoald1) / 2;
                int ro1 = Convert.ToInt32(middletopald1);
                gfx.DrawString(area2, fonttd1, Brushes.Black, new XPoint(ro1, y = y + 17));

            }

            // Runs if either part is present, and both are joined with " - " regardless. A place
            // with no pincode prints as "place - ".
            if (!string.IsNullOrEmpty(place) || !string.IsNullOrEmpty(pincode))
            {
                XFont fonttd1 = new XFont("Calibri", 11, XFontStyle.Bold);

                double midtoald1 = gfx.MeasureString(place + " - " + pincode, fonttd1).Width;
                double middletopald1 = (gfx.PageSize.Width - midtoald1) / 2;
                int ro1 = Convert.ToInt32(middletopald1);
                gfx.DrawString(place + " - " + pincode, fonttd1, Brushes.Black, new XPoint(ro1, y = y + 17));

            }

            if (!string.IsNullOrEmpty(shopcontact))
            {
                XFont fonttd1 = new XFont("Calibri", 11, XFontStyle.Bold);

                double midtoald1 = gfx.MeasureString("Contact: " + shopcontact, fonttd1).Width;
                double middletopald1 = (gfx.PageSize.Width - midtoald1) / 2;
                int ro1 = Convert.ToInt32(middletopald1);
                gfx.DrawString("Contact: " + shopcontact, fonttd1, Brushes.Black, new XPoint(ro1, y = y + 17));

            }
            // A GST number of "0" is treated the same as an empty one, and no GSTIN line is
            // printed.
            if (!string.IsNullOrEmpty(gstno) && gstno != "0")
            {
                XFont fonttd1 = new XFont("Calibri", 11, XFontStyle.Bold);

                double midtoald1 = gfx.MeasureString("GSTIN: " + gstno, fonttd1).Width;
                double middletopald1 = (gfx.PageSize.Width - midtoald1) / 2;
                int ro1 = Convert.ToInt32(middletopald1);
                gfx.DrawString("GSTIN: " + gstno, fonttd1, Brushes.Black, new XPoint(ro1, y = y + 17));

            }



            // An empty licence number or "0" prints nothing. Any other value is centred as a
            // "License No" line.
            if (licenseno == "" || licenseno == "0")
            {

            }
            else
            {
                XFont fonttd1 = new XFont("Calibri", 11, XFontStyle.Bold);

                double midtoald1 = gfx.MeasureString("License No : " + licenseno, fonttd1).Width;
                double middletopald1 = (gfx.PageSize.Width - midtoald1) / 2;
                int ro1 = Convert.ToInt32(middletopald1);
                gfx.DrawString("License No : " + licenseno, fonttd1, Brushes.Black, new XPoint(ro1, y = y + 17));

            }


            // A long dash string drawn from x=0 serves as a horizontal separator across the page
            // width.
            gfx.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, y = y + 15));
            // The bill number label and the large serial number take two lines on the left: the
            // label at y+13 and the number 17 below it.
            gfx.DrawString("BillNo ", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(5, y = y + 13));

            // Serial number at 20 points. The cursor now sits on the number's baseline.
            gfx.DrawString((SerialNo_txt.Text), new XFont("Courier New", 20, XFontStyle.Bold), Brushes.Black, new XPoint(5, y = y + 17));

            DateTime dt = DateTime.Now;
            string timeString = dt.ToLongTimeString();

            // y - 17 puts the time on the same baseline as the "BillNo" label, in a right column
            // at x=230.
            gfx.DrawString("Time : " + timeString, new XFont("Courier New", 8, XFontStyle.Bold), Brushes.Black, new XPoint(230, y - 17));

            DateTime ss1 = DateTime.Now;
            // The date sits one point below the serial number's baseline, and the payment type
            // goes 15 below that. Together they form the right-hand column beside the bill number.
            gfx.DrawString("Date : " + ss1.ToString("dd/MM/yyyy"), new XFont("Courier New", 8, XFontStyle.Bold), Brushes.Black, new XPoint(230, y = y + 1));

            gfx.DrawString("Paytype :" + PaymentType_txt.Text, new XFont("Courier New", 8, XFontStyle.Bold), Brushes.Black, new XPoint(230, y = y + 15));

            gfx.DrawString("-------------------------------------------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, y = y + 12));
            // The customer name, its contact and their closing separator print only when a
            // customer name is entered. The contact line also needs the name.
            if ((CustomerName1_txt.Text) != "")
            {
                gfx.DrawString("Customer : " + CustomerName1_txt.Text, new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(5, y = y + 15));
                if ((Contact1_txt.Text) != "")
                {
                    gfx.DrawString("Contact    : " + Contact1_txt.Text, new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(5, y = y + 17));
                }



                // This separator steps only 10, which closes the customer block under the last
                // customer line.
                gfx.DrawString("------------------------------------------------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, y = y + 10));


            }


            // Column headings are left-anchored at fixed x positions: Item 10, Qty 130, MRP 160,
            // Rate 200, Amount 240. The row values below are right-aligned to edges at 140, 175,
            // 220 and 270, so each value ends just past its heading.
            gfx.DrawString("Item", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(10, y = y + 17));

            gfx.DrawString("Qty", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(130, y));

            gfx.DrawString("MRP", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(160, y));


            gfx.DrawString("Rate", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(200, y));


            gfx.DrawString("Amount", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(240, y));



            gfx.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, y = y + 12));


            // fip is the cursor for the item rows and everything after them. Row values are drawn
            // at fip - 6.
            int fip = y + 14;

            // i is a class field, not a local. The loop walks the grid from its current value, and
            // it is set back to 0 at the end so the next call starts from the first row.
            while (i < SaleBill1_Grid.Rows.Count)
            {

                // Top-anchored values at fip - 6 sit roughly level with the lines drawn at a point
                // with no format, which PdfSharp anchors on the baseline. Cells[2] ends at x=175,
                // under the MRP heading.
                gfx.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 175, fip - 6, Leftalign);



                // Quantity ends at x=140, under the Qty heading.
                gfx.DrawString((SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()), new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 140, fip - 6, Leftalign);



                // Cells[1] ends at x=220, under the Rate heading, and is also the rate used in the
                // line amount.
                gfx.DrawString((SaleBill1_Grid.Rows[i].Cells[1].FormattedValue.ToString()), new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 220, fip - 6, Leftalign);


                // The printed line amount is recomputed as qty times Cells[1] and formatted to two
                // decimals. For example, qty 2 and rate 45.5 give 91, printed as "91.00". Both
                // cells must hold decimal text.
                decimal pr1 = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[1].FormattedValue.ToString());
                string r16 = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();
                double d16 = Convert.ToDouble(pr1);
                string osonth1 = d16.ToString("0.00");
                gfx.DrawString((osonth1), new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip - 6, Leftalign);



                string pro2 = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                int r1 = pro2.Length;
               

                

                XFont fotu7 = new XFont("Courier New", 9, XFontStyle.Bold);
                string text = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();

                // The product name is wrapped inside a box 100 points wide at x=3, so long names
                // break onto further lines within the Item column. The box height of 500 keeps the
                // wrapped text from being clipped vertically.
                XTextFormatter tf = new XTextFormatter(gfx);


                double thickness = 100;
                XPoint pt1 = new XPoint(3, fip - 6);

                tf.DrawString(text, fotu7, XBrushes.Black, new XRect(pt1, new XSize(thickness, 500)), XStringFormats.TopLeft);
                
                // Names of 24 or more characters get one extra 15-point line before the next row.
                // Shorter names use the normal row step.
                if (!(r1 < 24))
                {
                    fip += 15;
                }


                decimal curthidis = 0;
                decimal curthidname = 0;
                // Cells[16] holds the discount amount and "curdis" holds its percentage. A zero
                // amount means no discount line for this row.
                curthidis = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                curthidname = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                if (curthidis != 0)
                {

                    // The discount line goes under the item: the percentage on the left, 15 below
                    // the row cursor, and the amount, prefixed with a minus sign, right-aligned at
                    // 270.
                    gfx.DrawString("DISCOUNT :" + curthidname.ToString() + "%", new XFont("Courier New", 8, XFontStyle.Bold), Brushes.Black, new XPoint(5, fip + 15));

                    decimal discnt = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    gfx.DrawString("-" + discnt.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip + 10, Leftalign);


                }
                else
                {

                }

                i++;
                hgt++;
                // A row with a discount line needs 30 points. A plain row needs 18, plus the 15
                // added earlier for long names.
                if (curthidis != 0)
                {
                    fip += 30;
                }
                else
                {


                    fip += 18;
                }
            }
            // Closing separator for the items. The counts and the amount total sit just below it.
            gfx.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, fip));
            gfx.DrawString("Items : " + NoOfItem1_lbl.Text, new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(10, fip + 16));

            // Sums the raw Qty cell values of every row. Convert.ToDecimal returns 0 for a null
            // cell value.
            decimal sql = 0;
            for (int r = 0; r < SaleBill1_Grid.Rows.Count; ++r)
            {

                sql += Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["Qty"].Value);
            }

            string sqlqr = Convert.ToString(sql);
            decimal test44 = Convert.ToDecimal(sqlqr);

            gfx.DrawString("Qty : " + test44.ToString(), new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(100, fip + 16));


            // Bill amount before tax lines and discounts: the sum of rate times qty over all rows,
            // the same products printed per row.
            decimal total3 = 0;
            for (int r = 0; r < SaleBill1_Grid.Rows.Count; ++r)
            {

                total3 += Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells[1].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[r].Cells["Qty"].Value);

            }

            string ty = Convert.ToString(total3);
            decimal total4 = Convert.ToDecimal(ty);

            // The label ends at x=230 and the amount at x=270, both top-anchored at fip + 8.
            gfx.DrawString("Amount : ", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, 230, fip + 8, Leftalign);



            gfx.DrawString((total4.ToString("0.00")), new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, 270, fip + 8, Leftalign);


            // The separator after the totals moves fip down 27. The tax summary starts from there.
            gfx.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, fip = fip + 27));



            string jk = "";

            // The tax summary prints only when the 'Sales' row's gstprint value reads back as the
            // text "True". With no such row, jk stays empty and the block is skipped.
            string se = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cm = new SqlCommand(se, DataBase.con);
            SqlDataReader re = cm.ExecuteReader();
            if (re.Read())
            {
                jk = re["gstprint"].ToString();
            }

            // Three passes over the grid group the taxable value and tax amount by rate: SGST by
            // sgstperc, then the IGST figures by cessperc and cessamount, then CGST by cgstperc.
            // Each rate cell must be non-null, because Value.ToString() is called on it directly.
            if (jk == "True")
            {

                decimal tvat = 0;
                decimal tvat5 = 0;
                decimal tvat12 = 0;
                decimal tvat18 = 0;
                decimal tvat28 = 0;

                // A char '\0' converts to decimal 0, so these totals start at zero like the
                // others.
                decimal tayar = '\0';
                decimal tayar5 = '\0';
                decimal tayar12 = '\0';
                decimal tayar18 = '\0';
                decimal tayar28 = '\0';
                // Rates are matched as exact strings: "0", "2.5", "6", "9" and "14". Any other
                // text, such as "2.50", is left out of every bucket and shows a message box for
                // that row.
                for (int j = 0; j < SaleBill1_Grid.Rows.Count; ++j)
                {

                    string kk = SaleBill1_Grid.Rows[j].Cells["sgstperc"].Value.ToString();
                    if (kk == "0")
                    {
                        tvat += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["sgstamount"].Value);
                        tayar += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }

                    else if (kk == "2.5")
                    {
                        tvat5 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["sgstamount"].Value);
                        tayar5 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "6")
                    {
                        tvat12 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["sgstamount"].Value);
                        tayar12 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "9")
                    {
                        tvat18 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["sgstamount"].Value);
                        tayar18 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "14")
                    {
                        tvat28 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["sgstamount"].Value);
                        tayar28 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else
                    {
                        // Shown once for each row that does not match, so several bad rows raise
                        // several dialogs before drawing continues.
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }

                decimal ttcess = 0;
                decimal ttcess5 = 0;
                decimal ttcess12 = 0;
                decimal ttcess18 = 0;
                decimal ttcess28 = 0;

                decimal ttessP = 0;
                decimal ttessP5 = 0;
                decimal ttessR = '\0';
                decimal ttessR18 = '\0';
                decimal ttessR28 = '\0';
                // This pass groups by cessperc at the full rates "0", "5", "12", "18" and "28".
                // Its taxable totals (ttessP5, ttessR, ttessR18, ttessR28) decide whether an IGST
                // line prints, and its cessamount totals are the printed amounts.
                for (int j = 0; j < SaleBill1_Grid.Rows.Count; ++j)
                {

                    string kk = SaleBill1_Grid.Rows[j].Cells["cessperc"].Value.ToString();
                    if (kk == "0")
                    {
                        ttcess += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cessamount"].Value);
                        ttessP += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }

                    else if (kk == "5")
                    {
                        ttcess5 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cessamount"].Value);
                        ttessP5 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "12")
                    {
                        ttcess12 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cessamount"].Value);
                        ttessR += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "18")
                    {
                        ttcess18 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cessamount"].Value);
                        ttessR18 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "28")
                    {
                        ttcess28 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cessamount"].Value);
                        ttessR28 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }

                decimal tcess = 0;
                decimal tcess5 = 0;
                decimal tcess12 = 0;
                decimal tcess18 = 0;
                decimal tcess28 = 0;

                decimal tayare = '\0';
                decimal tayare5 = '\0';
                decimal tayare12 = '\0';
                decimal tayare18 = '\0';
                decimal tayare28 = '\0';
                // Same grouping as the SGST pass, by cgstperc at half rates. The tcess* totals
                // hold CGST amounts and are paired with the tvat* SGST totals when printed.
                for (int j = 0; j < SaleBill1_Grid.Rows.Count; ++j)
                {

                    string kk = SaleBill1_Grid.Rows[j].Cells["cgstperc"].Value.ToString();
                    if (kk == "0")
                    {
                        tcess += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cgstamount"].Value);
                        tayare += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }

                    else if (kk == "2.5")
                    {
                        tcess5 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cgstamount"].Value);
                        tayare5 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "6")
                    {
                        tcess12 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cgstamount"].Value);
                        tayare12 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "9")
                    {
                        tcess18 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cgstamount"].Value);
                        tayare18 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else if (kk == "14")
                    {
                        tcess28 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["cgstamount"].Value);
                        tayare28 += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);

                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }
                // For each rate of 5, 12, 18 and 28, one of two things prints. If any taxable
                // value fell in that cessperc bucket, a single IGST line prints; otherwise, if the
                // CGST total is non-zero, a CGST and SGST pair prints. The zero-rate buckets are
                // summed but never printed.
                if (gstmethod != "NonGst")
                {
                    // IGST lines are indented to x=25 in 9-point text, and their amounts are
                    // right-aligned at 270.
                    if (ttessP5 != 0)
                    {
                        gfx.DrawString("IGST 5% ", new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, new XPoint(25, fip = fip + 20));
                        decimal ism = Convert.ToDecimal(ttessP5);

                        decimal iva = Convert.ToDecimal(ttcess5);



                        gfx.DrawString((iva.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);

                    }
                    else if (tcess5 != 0)
                    {
                        gfx.DrawString("CGST 2.5%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 20);



                        gfx.DrawString((tcess5.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);






                        gfx.DrawString("SGST 2.5%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 15);



                        gfx.DrawString((tvat5.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);




                    }
                    // For 12%: if taxable value was grouped under cessperc "12", one IGST line
                    // prints. Otherwise CGST 6% and SGST 6% print when the CGST total is non-zero.
                    if (ttessR != 0)
                    {

                        gfx.DrawString("IGST 12% ", new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, new XPoint(25, fip = fip + 20));


                        decimal ism = Convert.ToDecimal(ttessR);
                        gfx.DrawString((ttcess12.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);

                        decimal iva = Convert.ToDecimal(ttcess12);

                    }
                    else if (tcess12 != 0)
                    {

                        gfx.DrawString("CGST 6%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 20);


                        gfx.DrawString((tcess12.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);




                        gfx.DrawString("SGST 6%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 15);



                        decimal ism1 = Convert.ToDecimal(tayare12);
                        gfx.DrawString((tvat12.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);




                    }
                    if (ttessR18 != 0)
                    {

                        gfx.DrawString("IGST 18% ", new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, new XPoint(25, fip = fip + 20));
                        decimal ism = Convert.ToDecimal(ttessR18);
                        gfx.DrawString((ttcess18.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);


                        decimal iva = Convert.ToDecimal(ttcess18);


                    }
                    else if (tcess18 != 0)
                    {
                        gfx.DrawString("CGST 9%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 20);


                        gfx.DrawString((tcess18.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);




                        gfx.DrawString("SGST 9%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 15);

                        gfx.DrawString((tvat18.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);





                    }
                    if (ttessR28 != 0)
                    {

                        gfx.DrawString("IGST 28% ", new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, new XPoint(25, fip = fip + 20));
                        decimal ism = Convert.ToDecimal(ttessR28);
                        gfx.DrawString((ttcess28.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);

                        decimal iva = Convert.ToDecimal(ttcess28);


                    }
                    else if (tcess28 != 0)
                    {
                        gfx.DrawString("CGST 14%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 20);


                        gfx.DrawString((tcess28.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);




                        gfx.DrawString("SGST 14%", new XFont("Courier New", 10, XFontStyle.Regular), Brushes.Black, 10, fip = fip + 15);



                        gfx.DrawString((tvat28.ToString("0.00")), new XFont("Courier New", 9, XFontStyle.Regular), Brushes.Black, 270, fip - 6, Leftalign);





                    }

                }
            }


            // Both branches print the same item-discount and redeem lines. In the IGST branch the
            // amounts are drawn top-anchored at fip, while the other branch uses fip - 6 like the
            // rest of the receipt.
            if (IGST_Check.Checked)
            {
                decimal tatqw = 0;
                for (int j = 0; j < SaleBill1_Grid.Rows.Count; ++j)
                {
                    tatqw += Convert.ToDecimal(SaleBill1_Grid.Rows[j].Cells["taxable"].Value);
                }
                decimal disc = 0;

                for (int y1 = 0; y1 < SaleBill1_Grid.Rows.Count; ++y1)
                {

                    disc += Convert.ToDecimal(SaleBill1_Grid.Rows[y1].Cells["DisAmnt"].Value);
                }
                // The item discount is the sum of the DisAmnt cells over all rows. It prints with
                // a minus sign only when the sum is positive.
                if (disc > 0)
                {

                    gfx.DrawString("Item Discount : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));


                    gfx.DrawString("-" + disc.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip, Leftalign);

                }

                // Redeem1_txt must hold decimal text. An empty box makes Convert.ToDecimal throw.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {


                    gfx.DrawString("Redeem Amount : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));


                    gfx.DrawString("-" + Redeem1_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip, Leftalign);

                }
            }
            else
            {
                // Same discount and redeem lines as the IGST branch.
                decimal disc = 0;

                for (int y1 = 0; y1 < SaleBill1_Grid.Rows.Count; ++y1)
                {

                    disc += Convert.ToDecimal(SaleBill1_Grid.Rows[y1].Cells["DisAmnt"].Value);
                }
                if (disc > 0)
                {

                    gfx.DrawString("Item Discount : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));


                    gfx.DrawString("-" + disc.ToString("0.00"), new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip - 6, Leftalign);

                }


                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {


                    gfx.DrawString("Redeem Amount : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));


                    gfx.DrawString("-" + Redeem1_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip - 6, Leftalign);

                }
            }





            // An empty bill discount is written back to the text box as "0", so the change is
            // visible on the form after printing.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }

            decimal fin2 = Convert.ToDecimal(Discount1_txt.Text);

            // The bill-level discount prints in 12-point text and only when it is positive.
            if (fin2 > 0)
            {


                gfx.DrawString("Discount   : ", new XFont("Courier New", 12, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 25));


                gfx.DrawString("-" + fin2.ToString("0.00"), new XFont("Courier New", 12, XFontStyle.Bold), Brushes.Black, 270, fip - 6, Leftalign);

            }


            // The final total prints centred in 14-point text, 33 below the previous line. It is
            // skipped when the label is empty.
            if (FinalAmount1_lbl.Text != "")
            {
                XFont fonttda = new XFont("Courier New", 14, XFontStyle.Bold);

                XSize sizet = gfx.MeasureString("Total : " + FinalAmount1_lbl.Text, fonttda);
                double midtoalda = sizet.Width;
                double middletopalda = (gfx.PageSize.Width - midtoalda) / 2;
                gfx.DrawString("Total : " + FinalAmount1_lbl.Text, fonttda, Brushes.Black, new XPoint(middletopalda, fip = fip + 33));



            }

            // An empty visit-points label is set to "0" on the form so the parse below cannot fail
            // on empty text.
            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }

            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {

                gfx.DrawString("Current Bill Point : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 33));

                gfx.DrawString(Visit1_lbl.Text, new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip - 6, Leftalign);

            }
            else
            {
                // With no bill points to show, the cursor still moves 10 to keep the gap before
                // the following lines.
                fip += 10;
            }

            // Same treatment for the earned-points label: empty text becomes "0", and the line
            // prints only for a positive value.
            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }
            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                gfx.DrawString("Total Earn Point   : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));
                gfx.DrawString(Point1_lbl.Text, new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, 270, fip - 6, Leftalign);
            }

            // The balance line applies only to a named customer and only when the customerbalance
            // setting is "Yes".
            if (CustomerName1_txt.Text != "")
            {
                if (customerbalance == "Yes")
                {
                    decimal result2 = 0;
                    // Sums the customer's non-negative remaining amounts in SalesRound_tbl. The
                    // name is passed as a parameter. Grouping by the single filtered name returns
                    // at most one row.
                    String query2 = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";          //For Printing
                    SqlCommand cmd5 = new SqlCommand(query2, DataBase.con);
                    cmd5.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader dr5 = cmd5.ExecuteReader();
                    // If the customer has no rows, result2 stays 0 and no balance line prints.
                    if (dr5.Read())
                    {
                        string result3 = dr5[0].ToString();


                        // Stored balance plus this bill's remainder. For example, 150.00 stored
                        // plus 50 remaining prints 200.00. Remaining_txt must hold decimal text.
                        result2 = Convert.ToDecimal(result3) + Convert.ToDecimal(Remaining_txt.Text);

                    }
                    if (result2 == 0)
                    {



                    }
                    else
                    {
                        // This value is drawn with a plain point, so its left edge, not its right
                        // edge, sits at x=270.
                        gfx.DrawString("Balance : ", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));
                        gfx.DrawString((result2.ToString("0.00")), new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(270, fip - 6));


                    }
                }

            }

            // Cash tendered and change print only when the CustomerAmountChange setting is "Yes"
            // and an amount was entered.
            if (CustomerAmountChange == "Yes")
            {
                if (CustomerAmount_txt.Text != "")
                {
                    gfx.DrawString("Customer Amount : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));
                    gfx.DrawString(CustomerAmount_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(270, fip), Leftalign);


                    gfx.DrawString("Change  : ", new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(3, fip = fip + 22));
                    gfx.DrawString(Change_txt.Text, new XFont("Courier New", 9, XFontStyle.Bold), Brushes.Black, new XPoint(270, fip), Leftalign);
                }

            }
            // The terms block appears when either description field is non-null. Each non-empty
            // description gets a bullet and a wrapped paragraph.
            if (Description1 != null || Description2 != null)
            {


                gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, fip = fip + 26));
                gfx.DrawString("Terms & Conditions  ", new XFont("Courier New", 12, XFontStyle.Bold), Brushes.Black, new XPoint(10, fip = fip + 22));
                if (Description1 != "")
                {


                    // The bullet is drawn at x=15 on the new baseline. The text that follows
                    // starts at the same fip in a separate box.
                    gfx.DrawString("• ", new XFont("Courier New", 12, XFontStyle.Bold), Brushes.Black, new XPoint(15, fip = fip + 28));


                    string pro2 = Description1;
                    int r1 = pro2.Length;
                   

                    XFont fotu7 = new XFont("Courier New", 9, XFontStyle.Bold);
                    string text = Description1;

                    XTextFormatter tf = new XTextFormatter(gfx);


                    // The description wraps within a box 210 wide at x=45. The cursor moves a
                    // fixed 28 per description, whatever number of lines the text wraps to.
                    double thickness = 210;
                    XPoint pt1 = new XPoint(45, fip);

                    tf.DrawString(text, fotu7, XBrushes.Black, new XRect(pt1, new XSize(thickness, 500)));


                }
                if (Description2 != "")
                {


                    gfx.DrawString("• ", new XFont("Courier New", 12, XFontStyle.Bold), Brushes.Black, new XPoint(15, fip = fip + 28));



                    string pro2 = Description2;
                    int r1 = pro2.Length;
                   
                    XFont fotu7 = new XFont("Courier New", 9, XFontStyle.Bold);
                    string text = Description2;

                    XTextFormatter tf = new XTextFormatter(gfx);


                    double thickness = 210;
                    XPoint pt1 = new XPoint(45, fip);

                    tf.DrawString(text, fotu7, XBrushes.Black, new XRect(pt1, new XSize(thickness, 500)));


                }
            }
            else
            {

            }
            // The closing separator is followed by a centred thank-you line and a smaller centred
            // credit line. Each is placed a fixed step below the previous one.
            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, fip = fip + 26));
            String text1 = "*** THANK YOU COME AGAIN ***";
            XFont font1 = new XFont("Courier New", 10, XFontStyle.Bold);
            XSize size1 = gfx.MeasureString(text1, font1);
            double middletopalend = (gfx.PageSize.Width - size1.Width) / 2;
            gfx.DrawString(text1, font1, Brushes.Black, new XPoint(middletopalend, fip = fip + 12));



            gfx.DrawString("------------------------------------------------------------------------------------", new XFont("Courier New", 10, XFontStyle.Bold), Brushes.Black, new XPoint(0, fip = fip + 12));


            // The credit text is centred the same way as the thank-you line, using its measured
            // width in 7-point text.
            string text23 = "Technology Partner VELNOMEX - 1800 555 0100";
            XFont font23 = new XFont("Courier New", 7, XFontStyle.Bold);
            XSize size23 = gfx.MeasureString(text23, font23);
            double middletopal23 = (gfx.PageSize.Width - size23.Width) / 2;
            gfx.DrawString(text23, font23, Brushes.Black, new XPoint(middletopal23, fip = fip + 15));



            // Resets the class-level row index so the next receipt drawn by this form starts again
            // at the first grid row.
            i = 0;
            hgt = 1;


        }

    }
}
