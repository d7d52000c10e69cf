/*
 * Draws one A5 page of a stored bill for a print job: a template image, the shop header with an
 * optional logo, customer and invoice details, totals, a GST summary, an optional UPI QR code, and
 * then as many item rows as fit. The handler is called once per page. The fields m, serialno and
 * pg carry the next row index, the running serial number and the page number from one call to the
 * next. When the rows overflow, it sets HasMorePages and returns, so the next call redraws every
 * fixed block and carries on from row m. Bank details and terms are drawn only after the last row.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using QRCoder;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Each call queries DataBase.con up to three ways (logo, customer, one HSN lookup per
        /// row), opening one reader at a time and closing it before the next query. Any exception
        /// lands in the catch, which resets the counters and shows the message. HasMorePages is
        /// left unset there, so the job ends after that page.
        /// </summary>
        private void A5Print_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // The template is drawn first, at the origin and at its native size, so every
                // later string and image lands on top of it.
                Bitmap bmp = Properties.Resources.SalesA5Bill;
                Image img = bmp;
                e.Graphics.DrawImage(img, 0, 0, img.Width, img.Height);

                // Runs on every page, before any of the shop fields below are read.
                shopinfo();
                // Running y position of the header; each later header line advances it by an
                // inline assignment inside the Point argument.
                int HeaderYaxis = 10;

                string logoextiststatus = "";
                string Wa = "";
                string Ha = "";
                // Header text starts 40 units from the left, pushed right by the logo width when a
                // logo row exists.
                int ShopLeftMargin = 40;

                // Only the first row of the logo table is used; if the table is empty, the else
                // branch below sets the no-logo values.
                string sqlimg = "select * from SalesPrintLogo_tbl ";
                SqlCommand cmdimg = new SqlCommand(sqlimg, DataBase.con);
                SqlDataReader drimg = cmdimg.ExecuteReader();
                if (drimg.Read())
                {
                    // A NULL Logo value fails this cast, and the exception goes to the catch.
                    var logobyte = (byte[])drimg["Logo"];
                    logoextiststatus = drimg["Shopnamewithlogo"].ToString();
                    Wa = drimg["ImgWidth"].ToString();
                    Ha = drimg["ImgHeight"].ToString();

                    // With a logo 60 wide, for example, the header text starts at 40 + 60 = 100.
                    ShopLeftMargin += Convert.ToInt32(Wa);

                    using (var stream = new System.IO.MemoryStream(logobyte))
                    {
                        // Image.FromStream needs its stream to stay open, so the image is copied
                        // into a new Bitmap before the MemoryStream is disposed.
                        logoimg = new Bitmap(Image.FromStream(stream));
                    }
                    float h = float.Parse(Ha);
                    // Centres the logo in a 120-unit band: a height of 80 gives (120 - 80) / 2 =
                    // 20, so the logo is drawn at y = 20. A logo taller than 120 gives a negative
                    // offset.
                    float h1 = (120 - h) / 2;
                    // Convert.ToInt16 rounds to the nearest even value on a tie, so a height of 75
                    // gives 22.5 and then 22.
                    int h2 = Convert.ToInt16(h1);
                    Image img1 = logoimg;
                    // Drawn at its native pixel size at x = 20, to the left of the header text
                    // margin.
                    e.Graphics.DrawImage(img1, 20, h2);

                }
                else
                {
                    Wa = "0";
                    Ha = "0";
                    logoextiststatus = "No";
                }
                // The reader must be closed before the next ExecuteReader on the same shared
                // connection.
                drimg.Close();


                // A non-empty second shop name selects the tighter layout, which draws that name
                // in the configured font size with 22/11 spacing. Otherwise both names use 14 pt
                // and the lines are spaced 26/15.
                if (Shopname1 != "")
                {
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis));
                    }
                    // shopnamefontsize must hold an integer string; anything else throws into the
                    // catch.
                    int shopnumbr = int.Parse(shopnamefontsize);
                    if (Shopname1 != "")
                    {
                        // HeaderYaxis is updated inside the call, so each drawn line moves the
                        // next one down. With every field present, the lines fall at 10, 33, 55,
                        // 66, 77 and 88.
                        e.Graphics.DrawString(Shopname1, new Font("Cambria", shopnumbr, FontStyle.Bold), Brushes.Black, new Point(ShopLeftMargin, HeaderYaxis = HeaderYaxis + 23));
                    }
                    // At most one of these three door number and address branches draws, and none
                    // of them draws when both values are empty, so y only advances for a line that
                    // is printed.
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

                    // Prints when either value is set, so a missing place leaves a leading " - "
                    // before the pincode.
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
                        // In this layout the first address line sits 26 below the name rather than
                        // 22. With both names present, the lines fall at 10, 33, 59, 74, 89 and
                        // 104.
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

                // GSTIN is omitted when it is empty or "0"; it is drawn at a fixed point with the
                // shared format field, independent of HeaderYaxis.
                if (gstno == "" || gstno == "0")
                {

                }
                else
                {
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 80), format);
                }
                // Same rule as the GSTIN: an empty or "0" license number prints nothing.
                if (licenseno == "" || licenseno == "0")
                {

                }
                else
                {
                    e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 90), format);
                }


                e.Graphics.DrawString("Tax Invoice", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new Point(490, 15));

                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                e.Graphics.DrawString(CustomerNm_txt.Text, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 124));

                string customeradd = "";
                string customermobno = "";
                string customergst = "";
                // The customer is looked up by the name shown in the form, and only the first
                // matching row is used. With no match, the address, mobile and GST fields print as
                // empty strings.
                string sqlcst = "select * from CustomerDetails_tbl where name=@name";
                SqlCommand cmdcst = new SqlCommand(sqlcst, DataBase.con);
                cmdcst.Parameters.AddWithValue("@name", CustomerNm_txt.Text);
                SqlDataReader drcst = cmdcst.ExecuteReader();
                if (drcst.Read())
                {
                    // Columns are read by ordinal position (6 address, 3 mobile, 12 GST), so the
                    // column order of CustomerDetails_tbl must stay fixed.
                    customeradd = drcst[6].ToString();
                    customermobno = drcst[3].ToString();
                    customergst = drcst[12].ToString();
                }
                drcst.Close();
                Graphics g = e.Graphics;

                SizeF sizeAdd, sizeC1, sizeC2;
                string sAdd = customeradd;
                Font sFontName = new Font(new FontFamily("Cambria"), 8, FontStyle.Bold);
                // Measuring at a width of 260 lets a long address wrap into a taller rectangle
                // instead of running across the invoice column at x = 380.
                sizeAdd = g.MeasureString(sAdd, sFontName, 260);
                g.DrawString(sAdd, sFontName, Brushes.Black, new RectangleF(new PointF(10f, 138f), sizeAdd), StringFormat.GenericTypographic);

                e.Graphics.DrawString(customermobno, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 151));
                e.Graphics.DrawString(customergst, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(10, 165));

                e.Graphics.DrawString("Invocie No : " + BillNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 107));
                // BillDate_txt must parse as a date, otherwise the exception ends the page in the
                // catch.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(BillDate_txt.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 123));
                // Shows the time of printing, not a time stored with the bill.
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 140));
                // pg is the page currently being drawn; it goes up by one each time the row loop
                // sets HasMorePages.
                e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(380, 155));




                e.Graphics.DrawString("No.Of.Items : " + NoOfItem1_lbl.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(10, 560));

                // An empty final amount is written back to the label as "0", so this and every
                // later Convert.ToDecimal of the label succeed.
                if (FinalAmount1_lbl.Text == "")
                {
                    FinalAmount1_lbl.Text = "0";
                }
                decimal a = Convert.ToDecimal(FinalAmount1_lbl.Text);
                string Total_After_Round = ConvertNumbertoWords(Convert.ToInt32(a));


                e.Graphics.DrawString("Total ", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 587));
                e.Graphics.DrawString("Taxable", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 607));
                e.Graphics.DrawString("(-)Discount", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 627));
                e.Graphics.DrawString("(-)Redeem", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(330, 647));
                e.Graphics.DrawString("Final", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, new Point(330, 667));

                // The label text is printed as it stands, while the sum of row amounts further
                // down is formatted separately.
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 587, format);
                e.Graphics.DrawString(TaxableAmt_txt.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 607, format);
                e.Graphics.DrawString(DisAmnt_txt.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 627, format);
                e.Graphics.DrawString(redeem, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 550, 647, format);


                decimal tot = 0;
                // Adds up the Amount cell of every grid row, including rows printed on other
                // pages. For rows of 100.5 and 20 it prints 120.50.
                for (int i = 0; i < dataGridView1.Rows.Count; ++i)
                {
                    tot += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Amount"].Value);
                }
                string result = tot.ToString();
                decimal allamount = Convert.ToDecimal(result);
                // The "0.00" format always shows two decimals, whatever the scale of the summed
                // values.
                e.Graphics.DrawString(allamount.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black, 550, 560, format);
                e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 560, 667, format);

                // The plain QR wins when both flags are "Yes"; the amount QR is drawn only when
                // the plain one is off. Both go to the same spot at 230, 585.
                if (qrstatus == "Yes")
                {
                    QRCodeGenerator upiQrGenerator = new QRCodeGenerator();
                    // Builds a UPI payment URI with payee address and name only, so the payer
                    // enters the amount; ECC level Q adds error correction to the code.
                    QRCodeData upiQrCodeData = upiQrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode upiQrCode = new QRCode(upiQrCodeData);
                    // GetGraphic(2) renders each QR module as 2 pixels, keeping the code small
                    // enough for the space beside the totals.
                    Bitmap upiQrCodeImage = upiQrCode.GetGraphic(2);
                    e.Graphics.DrawImage(upiQrCodeImage, 230, 585);
                }
                else if (qramtstatus == "Yes")
                {
                    // Advanced UPI QR Code (With Amount)
                    decimal amount = Convert.ToDecimal(FinalAmount1_lbl.Text);

                    QRCodeGenerator advUpiQrGenerator = new QRCodeGenerator();
                    // This URI also carries the final amount and INR currency, so the payer's app
                    // fills in the amount.
                    QRCodeData advUpiQrCodeData = advUpiQrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amount + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode advUpiQrCode = new QRCode(advUpiQrCodeData);
                    Bitmap advUpiQrCodeImage = advUpiQrCode.GetGraphic(2);
                    e.Graphics.DrawImage(advUpiQrCodeImage, 230, 585);
                }

                #region GST Billing
                // The GST summary is a fixed grid: rate labels at x = 20, then CGST, SGST and IGST
                // columns at 70, 130 and 190, with one row every 15 units from y = 605.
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

                // Rows start at y = 220 on every page, because the fixed blocks above are redrawn
                // on each page.
                int height = 220;
                // m is a field, so a call that follows a page break resumes at the first row not
                // yet printed.
                while (m < dataGridView1.Rows.Count)
                {
                    // The check comes before a row is drawn. With short names each row takes 25,
                    // so rows land at 220 to 495, twelve per page, and the thirteenth (at 520)
                    // moves to the next page.
                    if (height > 510)
                    {
                        e.HasMorePages = true;
                        height = 230;
                        pg = pg + 1;
                        // Returning here skips the bank details, terms and counter resets, so
                        // those appear only on the last page.
                        return;
                    }


                    // Cells are read by column index, so the grid's column order must match these
                    // indices.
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

                    // serialno is a field, so numbering continues across pages rather than
                    // restarting at 1.
                    e.Graphics.DrawString(serialno.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, new Point(10, height));

                    string proname = dataGridView1.Rows[m].Cells[0].FormattedValue.ToString();
                    int count = proname.Length;
                    SizeF size, sizesrno;
                    string s1 = proname;
                    Font sFont = new Font(new FontFamily("Calibri"), 7, FontStyle.Bold);
                    // The name is wrapped within a width of 130, so long names take two or three
                    // lines; the height step below allows for that.
                    size = g.MeasureString(s1, sFont, 130);
                    g.DrawString(s1, sFont, Brushes.Black, new RectangleF(new PointF(35f, height), size), StringFormat.GenericTypographic);

                    string hsnno = "";
                    // The printed HSN comes from Item_tbl, matched by product name, with "0" when
                    // there is no match. This is one query per row, each closed before the next.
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
                    drhsn.Close();
                    Graphics gh = e.Graphics;
                    SizeF sizehsn;
                    string shsn = hsnno;
                    Font sFonthsn = new Font(new FontFamily("Calibri"), 7, FontStyle.Bold);
                    // A width of 30 wraps a long HSN code within its narrow column.
                    sizehsn = gh.MeasureString(shsn, sFonthsn, 30);
                    gh.DrawString(shsn, sFonthsn, Brushes.Black, new RectangleF(new PointF(185, height), sizehsn), StringFormat.GenericTypographic);

                    e.Graphics.DrawString(productrate, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 245, height, format);
                    e.Graphics.DrawString(productsalecount, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 285, height, format);
                    e.Graphics.DrawString(productdiscount, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 320, height, format);
                    e.Graphics.DrawString(productstotal, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 370, height, format);
                    e.Graphics.DrawString(productcgst, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 410, height, format);
                    e.Graphics.DrawString(productigst, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 459, height, format);
                    e.Graphics.DrawString(valutaxable, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 500, height, format);
                    e.Graphics.DrawString(gsttaxvalue, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 555, height, format);

                    // Row height depends on the name length: more than 70 characters takes 55, 51
                    // to 70 takes 45, and otherwise 25.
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
                // Reaching this point means every row has been printed, so the page counter goes
                // back to 1 for the next print.
                pg = 1;



                // Bank details sit in the footer and are drawn once, on the final page.
                e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccountNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IfscCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));



                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));
                // Each term line is printed only when set, with a bullet at x = 330 and text
                // wrapped to a width of 200 from x = 340. The two blocks are fixed at y = 720 and
                // 760, so a long first term can run into the second.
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
                // The counters are reset here too, so a failed print does not leave the next one
                // starting mid-list.
                m = 0;
                serialno = 1;
                pg = 1;
                MessageBox.Show(ex.Message);
            }
        }
    }
}
