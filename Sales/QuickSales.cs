/*
 * Prints an A5 sales invoice from this form and drives product lookup while a sale line is
 * entered. The print handler draws a background image, a shop header with an optional database
 * logo, customer details found by name, totals, an optional UPI QR code and the amount in words,
 * then the grid rows. Rows are spread over pages through the form fields m, serialno01 and pg,
 * which are reset after the last page or on error. Typing in the product box fills a suggestion
 * grid, and choosing a name makes ProdKeyDown load its rates, price and HSN. All queries share
 * DataBase.con, so each reader is closed before the next command runs on it.
 */
#define TRACE

namespace SalesShop.Sales
{
    using FontAwesome.Sharp;
    using SalesShop;
    using SalesShop.Properties;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using QRCoder;
    using System.IO;
    using static SalesShop.Report.QuotationDetails;

    public partial class QuickSales : Form
    {
        /// <summary>
        /// PrintPage handler, called once per printed page. Each call redraws the header, customer
        /// block, totals, QR code and amount in words, then continues the item rows from the row
        /// index held in m.
        /// </summary>
        private void A5NONGSTPRINT_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
            // The background is drawn first so that all later text lands on top of it.
            Bitmap image = Resources.salesA5NONGST;
            System.Drawing.Image newImage = image;
            e.Graphics.DrawImage(newImage, 0, 0, newImage.Width, newImage.Height);
            // Called on every page, before the shop fields used below (shopname, Shopname1, gstno,
            // UPI, BankName and others) are read.
            getshopinfo();


            int TOffset = 10;
            string ChkLogo = "";
            string logowidth = "";
            string logoheight = "";
            // x position where the shop header text starts. It is moved right by the logo width so
            // the text clears the logo: a width of 60 gives 100, and with no logo row it stays 40.
            int left = 40;
            String cmdtext2 = "select * from SalesPrintLogo_tbl ";

            SqlCommand cnn = new SqlCommand(cmdtext2, DataBase.con);
            SqlDataReader sdr2 = cnn.ExecuteReader();
            // Only the first row of SalesPrintLogo_tbl is used.
            if (sdr2.Read())
            {
                byte[] img = (byte[])sdr2["Logo"];
                ChkLogo = sdr2["Shopnamewithlogo"].ToString();

                logowidth = sdr2["ImgWidth"].ToString();
                logoheight = sdr2["ImgHeight"].ToString();
                // ImgWidth is stored as text. A non-numeric value throws here and is handled by
                // the catch below, which ends the print.
                left = left + Convert.ToInt32(logowidth);
                using (MemoryStream ms = new MemoryStream(img))
                {
                    // The image is copied into a new bitmap while the stream is still open, so
                    // drawing it later does not depend on the disposed stream.
                    logoimg = new Bitmap(System.Drawing.Image.FromStream(ms));
                }

                // Centres the logo vertically in a 120-unit band. A height of 80 gives (120 - 80)
                // / 2 = 20. A height of 79 gives 20.5, which Convert.ToInt16 rounds to the even
                // value 20. A logo taller than 120 gets a negative start.
                float imgh = float.Parse(logoheight);
                float canvash = 120;
                float imgpos = ((canvash - imgh) / 2);
                int strtintpos = System.Convert.ToInt16(imgpos);
                System.Drawing.Image img11 = logoimg;
                e.Graphics.DrawImage(img11, 20, strtintpos);


            }
            else
            {
                // With no logo row the width counts as 0, so the header text starts at x 40.
                logowidth = "0";
                logoheight = "0";
                ChkLogo = "No";
            }
            sdr2.Close();

            // Two header layouts. When Shopname1 is set, its font size comes from settings and the
            // lines are packed closer. Traced with every line present: names at 10 and 33, address
            // at 55, area at 66, place at 77, contact at 88.
            if (Shopname1 != "")
            {
                if (shopname != "")
                {
                    e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(left, TOffset));
                }
                // Empty or non-numeric shopnamefontsize makes int.Parse throw, and the catch then
                // ends the print.
                int NameFont = int.Parse(shopnamefontsize);
                if (Shopname1 != "")
                {
                    // The assignment inside the Point moves TOffset and uses the new value at
                    // once. Each drawn line adds its gap; a skipped line adds nothing, so the
                    // lines below move up.
                    e.Graphics.DrawString(Shopname1, new Font("Cambria", NameFont, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 23));
                }


                if (doorno != "" && address != "")
                {
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 22));
                }
                else if (doorno != "" && address == "")
                {
                    e.Graphics.DrawString(doorno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 22));
                }
                else if (doorno == "" && address != "")
                {
                    e.Graphics.DrawString(address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 22));
                }
                if (area2 != "")
                {
                    e.Graphics.DrawString(area2, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 11));
                }
                // Drawn when either value is set, so a place without a pincode prints as "Town -
                // ".
                if (place != "" || pincode != "")
                {
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 11));
                }
                if (shopcontact != "")
                {
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 11));
                }
            }
            else
            {
                // Without Shopname1 the gaps are wider. Traced: address at 36, then area at 51,
                // place at 66 and contact at 81.
                if (shopname != "")
                {
                    e.Graphics.DrawString(shopname, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(left, TOffset));
                }
                if (Shopname1 != "")
                {
                    e.Graphics.DrawString(Shopname1, new Font("Cambria", 14, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 23));
                }

                if (doorno != "" && address != "")
                {
                    e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 26));
                }
                else if (doorno != "" && address == "")
                {
                    e.Graphics.DrawString(doorno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 26));
                }
                else if (doorno == "" && address != "")
                {
                    e.Graphics.DrawString(address, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 26));
                }
                if (area2 != "")
                {
                    e.Graphics.DrawString(area2, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 15));
                }
                if (place != "" || pincode != "")
                {
                    e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 15));
                }
                if (shopcontact != "")
                {
                    e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(left, TOffset = TOffset + 15));
                }

            }
            // An empty value and "0" are both treated as absent. Both lines sit at fixed positions
            // and use the form's shared format.
            if (gstno != "" && gstno!="0")
            {
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 80),format);
            }
            if (licenseno != "" && licenseno != "0")
            {
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 7, FontStyle.Bold), Brushes.Black, new Point(550, 90), format);
            }

            e.Graphics.DrawString("Sales Invoice", new Font("cambria", 9, FontStyle.Underline), Brushes.Black, new System.Drawing.Point(480, 15));
            e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 10, 107);
            e.Graphics.DrawString(CustomerName1_txt.Text, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, 10, 124);

            String rdr7patname = "";
            String rdr7age = "";
            String rdr7gender = "";
            // Matched on the exact name in the text box, and only the first row is read. The
            // columns are taken by position (6, 3, 12), so column order in CustomerDetails_tbl
            // matters. With no match, three blank lines are drawn.
            SqlCommand cmd7 = new SqlCommand("select * from CustomerDetails_tbl where name=@name", DataBase.con);
            cmd7.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
            SqlDataReader rdr7 = cmd7.ExecuteReader();
            if (rdr7.Read())
            {
                rdr7patname = rdr7[6].ToString();
                rdr7age = rdr7[3].ToString();
                rdr7gender = rdr7[12].ToString();
            }
            rdr7.Close();
           
            Graphics g10 = e.Graphics;

            // Measuring with a width limit of 260 gives the wrapped height, so the drawing
            // rectangle holds every line of a long value.
            SizeF siz = g10.MeasureString(rdr7patname, new Font(new FontFamily("Cambria"), 8, FontStyle.Bold), 260);

            g10.DrawString(rdr7patname, new Font(new FontFamily("Cambria"), 8, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(10, 138), siz), StringFormat.GenericTypographic);


            e.Graphics.DrawString(rdr7age, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, 10, 151);
            e.Graphics.DrawString(rdr7gender, new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, 10, 165);

            e.Graphics.DrawString("Invocie No : " + SalesSerialNo, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 380, 107);
            // The date is parsed back from the picker's text using the current culture. The time
            // is the moment the page is printed, not the time of the sale.
            e.Graphics.DrawString("Date : " + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 380, 123);
            e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 380, 140);
            // The number of the page being drawn. It is raised only just before the handler asks
            // for another page.
            e.Graphics.DrawString("Page:" + pg.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 380, 155);

            e.Graphics.DrawString("No.Of.Items : " + NoOfItem1_lbl.Text, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, 10, 560);
            // An empty label is set to "0", which also changes what the form shows. Without this,
            // the Convert.ToDecimal calls here, in the QR block and in the words step would throw.
            if (FinalAmount1_lbl.Text == "")
            {
                FinalAmount1_lbl.Text = "0";
            }
            decimal FinalAmt1 = Convert.ToDecimal(FinalAmount1_lbl.Text);
            // Because this block comes before the item loop, the totals appear on every page, not
            // only the last one.
            e.Graphics.DrawString("Total ", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 330,587);
            e.Graphics.DrawString("(-)Discount", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 330,617);
            e.Graphics.DrawString("(-)Redeem", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, 330,643);
            e.Graphics.DrawString("Final", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black, 330, 667);
            e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black,550,587, format);
            e.Graphics.DrawString(Discount1_txt.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black,550,617, format);
            e.Graphics.DrawString(Redeem1_txt.Text, new Font("Cambria", 9, FontStyle.Bold), Brushes.Black,550,643, format);

            //Calculationss
            decimal Totalamt = default(decimal); ;
            // Sums the Amount column over all grid rows, not just this page's rows. The sum is
            // printed at y 560; the figure beside "Total" comes from FinalAmount1_lbl.
            for (int k = 0; k < SaleBill1_Grid.Rows.Count; k++)
            {
                Totalamt = Totalamt + Convert.ToDecimal(SaleBill1_Grid.Rows[k].Cells["Amount"].Value);
            }
            // Converting to a string and back leaves the value unchanged. "0.00" then fixes two
            // decimals, so 1234.5 prints as "1234.50".
            string strno = Totalamt.ToString();
            decimal price = Convert.ToDecimal(strno);
            e.Graphics.DrawString(price.ToString("0.00"), new Font("Cambria", 7, FontStyle.Bold), Brushes.Black,550,560, format);
            e.Graphics.DrawString(FinalAmount1_lbl.Text, new Font("Cambria", 12, FontStyle.Bold), Brushes.Black,560,667, format);

            // qrstatus is tested first, so when both flags are "Yes" only the code without an
            // amount is printed. In the UPI link, pa is the payee address and pn the payee name.
            // GetGraphic(2) draws each module 2 pixels wide.
            if (qrstatus == "Yes")
            {
                QRCodeGenerator codegen = new QRCodeGenerator();
                QRCodeData codedata = codegen.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default, -1);
                QRCode code = new QRCode(codedata);
                Bitmap img1 = code.GetGraphic(2);
                e.Graphics.DrawImage(img1, 230, 585);
            }
            else if (qramtstatus == "Yes")
            {
                decimal a = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCodeGenerator codegen = new QRCodeGenerator();
                // This variant adds am and cu=INR, so the payer's app opens with the final amount
                // filled in.
                QRCodeData codedata = codegen.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + a.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default, -1);
                QRCode code = new QRCode(codedata);
                Bitmap img1 = code.GetGraphic(2);
                e.Graphics.DrawImage(img1, 230, 585);
            }

            decimal words = 0;
            words = Convert.ToDecimal(FinalAmount1_lbl.Text);

            // The "00" format rounds to a whole number, midpoint away from zero: 1234.50 gives
            // "1235" and 1234.49 gives "1234", so paise never reach the words. Amounts above
            // Int32.MaxValue overflow and end in the catch.
            string Words = words.ToString("00");
            string IN = ConvertNumbertoWords(Convert.ToInt32(Words));

            string wordss = "Amount In Words :  " + IN + "   Only";


            int num = wordss.Length;
            Graphics g12 = e.Graphics;
            // The sentence is wrapped within 230 units, starting at (10, 590).
            SizeF siz10 = g12.MeasureString(wordss, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 230);
            g12.DrawString(wordss, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(10, 590), siz10), StringFormat.GenericTypographic);
            // Local to this call, so each page starts its rows at 220.
            int yPos = 220;

            // m is a form field. A later page call resumes at the first row not yet printed.
            while (m < SaleBill1_Grid.Rows.Count)
            {
                // Checked before a row is drawn. Short-name rows land at 220, 245, ..., 495, which
                // is 12 rows; the next would sit at 520. HasMorePages makes the document call this
                // handler again. The return skips the footer and the resets, so the footer prints
                // only on the last page.
                if (yPos > 510)
                {
                    e.HasMorePages = true;
                    yPos = 230;
                    pg = pg + 1;
                    return;
                }
                string sno01 = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                string item01 = SaleBill1_Grid.Rows[m].Cells[1].FormattedValue.ToString();
                string sqty01 = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                string rparate01 = SaleBill1_Grid.Rows[m].Cells[7].FormattedValue.ToString();
                string qty01 = SaleBill1_Grid.Rows[m].Cells[2].FormattedValue.ToString();
                string hsn01 = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string total01 = SaleBill1_Grid.Rows[m].Cells[5].FormattedValue.ToString();
                string cgstper01 = SaleBill1_Grid.Rows[m].Cells[16].FormattedValue.ToString();
                string fsp01 = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string batch01 = SaleBill1_Grid.Rows[m].Cells[11].FormattedValue.ToString();
                string mrp01 = SaleBill1_Grid.Rows[m].Cells[8].FormattedValue.ToString();
                string exp01 = SaleBill1_Grid.Rows[m].Cells[9].FormattedValue.ToString();
                string expdate01 = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();
                string nooftbspercell01 = SaleBill1_Grid.Rows[m].Cells[14].FormattedValue.ToString();
                string manday01 = SaleBill1_Grid.Rows[m].Cells[10].FormattedValue.ToString();
                string fqty01 = SaleBill1_Grid.Rows[m].Cells[13].FormattedValue.ToString();
                string qtysalesrt01 = SaleBill1_Grid.Rows[m].Cells[6].FormattedValue.ToString();

                RectangleF rect1 = new RectangleF(10, 10, 200, 30);
                // S.No comes from serialno01, so numbering continues across pages instead of
                // restarting.
                e.Graphics.DrawString(serialno01.ToString(), new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 10, yPos);
                // The printed item text is column 0, wrapped within 230 units at x 35.
                string Itemname = SaleBill1_Grid.Rows[m].Cells[0].FormattedValue.ToString();
                int num01 = Itemname.Length;
                Graphics g11 = e.Graphics;
                SizeF siz11 = g11.MeasureString(Itemname, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), 230);
                g11.DrawString(Itemname, new Font(new FontFamily("Calibri"), 7, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35, yPos), siz11), StringFormat.GenericTypographic);
                
                // Columns 7, 2, 5, 16 and 6 go at x 350, 390, 450, 490 and 555, each drawn with
                // the shared format.
                e.Graphics.DrawString(rparate01, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 350, yPos, format);
                e.Graphics.DrawString(qty01, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 390, yPos, format);
                e.Graphics.DrawString(total01, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 450, yPos, format);
                e.Graphics.DrawString(cgstper01, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 490, yPos, format);

                e.Graphics.DrawString(qtysalesrt01, new Font("Cambria", 7, FontStyle.Regular), Brushes.Black, 555, yPos, format);

                // Long names wrap onto more lines, so the step grows. Over 70 characters moves 55,
                // 51 to 70 characters moves 45, and shorter names move 25.
                if (num01 > 70)
                {
                    yPos = yPos + 30;
                }
                else if (num01 > 50)
                {
                    yPos = yPos + 20;
                }
                yPos += 25;
                m++;
                serialno01 = serialno01 + 1;

            }
            // Set back to 1 after the last row so the next print job starts at page 1.
            pg = 1;

            // Bank details, the terms heading and the signatory line are reached only after all
            // rows are printed.
            e.Graphics.DrawString(BankName, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 733));
            e.Graphics.DrawString(AccountNo, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 755));
            e.Graphics.DrawString(IfscCode, new Font("Cambria", 8, FontStyle.Bold), Brushes.Black, new Point(55, 775));
            e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(330, 690));

            e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9, FontStyle.Bold), Brushes.Black, new Point(190, 690));
            // Each term is drawn as a bullet with its text wrapped within 200 units. The two terms
            // sit at fixed heights of 720 and 760.
            if (Description1 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(330, 720));

                Graphics g1 = e.Graphics;
                SizeF siz1 = g1.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 200);
                g1.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340, 720), siz1), StringFormat.GenericTypographic);
            }
            if (Description2 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(330, 760));
                Graphics g1 = e.Graphics;
                SizeF siz1 = g1.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 200);
                g1.DrawString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340, 760), siz1), StringFormat.GenericTypographic);
            }

            // Resetting here makes a reprint start from the first grid row with S.No 1.
            m = 0;
            serialno01 = 1;

            }
            catch (Exception ex)
            {
                // Any failure gets the same reset. HasMorePages stays false for this page, so the
                // job stops, and the message is then shown.
                m = 0;
                serialno01 = 1;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs the same search as ProdName1_txt_TextChanged_1. The first query only tests whether
        /// any item matches; the second fills the suggestion grid.
        /// </summary>
        private void ProdName1_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ProdName1_txt.Text == "")
            {
                NewDataGridView1.Visible = false;
                NewDataGridView1.DataSource = null;
            }
            else
            {
                // The third pattern also covers the first two, so the result is every name
                // containing the typed text anywhere, in name order: "cet" lists a name like
                // "Paracetamol". A % or _ typed by the user acts as a LIKE wildcard.
                string sql = "select * from Item_tbl where name like @name + '%' or name like '%' + @name or name like '%' + @name + '%' order by name asc";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                cmd.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                // This reader is closed before the next command on DataBase.con.
                SqlDataReader sdr = cmd.ExecuteReader();
                bool hasRows = sdr.Read();
                sdr.Close();
                if (hasRows)
                {
                    // Only the name is selected, aliased ProdName. The one-column table is what
                    // the grid handlers read as cell 0.
                    string sql1 = "select name as ProdName from Item_tbl where name like @name + '%' or name like '%' + @name or name like '%' + @name + '%' order by name asc";
                    SqlDataAdapter adp = new SqlDataAdapter(sql1, DataBase.con);
                    adp.SelectCommand.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                    DataTable dtcate = new DataTable();
                    adp.Fill(dtcate);
                    NewDataGridView1.DataSource = dtcate;
                    NewDataGridView1.Visible = true;
                }
                else
                {
                    // No match hides the grid but leaves its previous rows bound.
                    NewDataGridView1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the product box. Down enters the suggestion list, F1 jumps to the
        /// paid amount, Escape runs the save handler, and Return moves on to the price.
        /// </summary>
        private void ProdName1_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down)
            {
                if (ProdName1_txt.Text != "")
                {
                    // Focus moves into the suggestion grid only when text is present. The style is
                    // switched to DropDownList around the focus call and then set back to
                    // DropDown.
                    ProdName1_txt.DropDownStyle = ComboBoxStyle.DropDownList;
                    NewDataGridView1.Focus();
                    ProdName1_txt.DropDownStyle = ComboBoxStyle.DropDown;

                }
            }
            if (e.KeyData == Keys.F1)
            {
                PaidAmount_txt.Focus();
            }
            if (e.KeyData == Keys.Escape)
            {
                // The save click handler is called directly, with this key event as its EventArgs.
                Save1_btn_Click(sender, e);
            }
            if (e.KeyData == Keys.Return)
            {
                // Return moves to the unit price only when no suggestions are shown. While the
                // grid is visible, Return is left to the grid.
                if (NewDataGridView1.Visible == false)
                {
                    UnitPrice1_txt.Focus();
                }

            }
        }

        /// <summary>
        /// Fires on each text change, so every keystroke costs two queries on DataBase.con.
        /// </summary>
        private void ProdName1_txt_TextChanged_1(object sender, EventArgs e)
        {
            if (ProdName1_txt.Text == "")
            {
                NewDataGridView1.Visible = false;
                NewDataGridView1.DataSource = null;
            }
            else
            {
                string sql = "select * from Item_tbl where name like @name + '%' or name like '%' + @name or name like '%' + @name + '%' order by name asc";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                cmd.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
                bool hasRows = sdr.Read();
                sdr.Close();
                if (hasRows)
                {
                    string sql1 = "select name as ProdName from Item_tbl where name like @name + '%' or name like '%' + @name or name like '%' + @name + '%' order by name asc";
                    SqlDataAdapter adp = new SqlDataAdapter(sql1, DataBase.con);
                    adp.SelectCommand.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                    DataTable dtcate = new DataTable();
                    adp.Fill(dtcate);
                    NewDataGridView1.DataSource = dtcate;
                    NewDataGridView1.Visible = true;
                }
                else
                {
                    NewDataGridView1.Visible = false;
                }
            }
        }
        /// <summary>
        /// Loads the product whose name exactly equals the box text, using only the first match. On
        /// a match it fills the CGST and SGST rates, the unit price from rtsaleamount, and the
        /// prodcat, prodmrp and prodhsn fields. With no match, the HSN becomes "0" and the unit
        /// price keeps its old value.
        /// </summary>
        private void ProdKeyDown()
        {

            if (ProdName1_txt.Text != "")
            {
                String rdr2sql = "select * from item_tbl where name=@name";
                SqlCommand cmd2 = new SqlCommand(rdr2sql, DataBase.con);
                cmd2.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                SqlDataReader rdr2 = cmd2.ExecuteReader();
                
                    if (rdr2.Read())
                    {
                        CurCGSTPerc_txt.Text = rdr2["cgstperc"].ToString();
                        CurSGSTPerc_txt.Text = rdr2["sgstperc"].ToString();
                        UnitPrice1_txt.Text = rdr2["rtsaleamount"].ToString();
                        prodcat= rdr2["cat"].ToString();
                        prodmrp = rdr2["mrp"].ToString();
                        prodhsn = rdr2["hsn"].ToString();
                        // Closed before focus moves, so DataBase.con is free for anything that
                        // runs next.
                        rdr2.Close();

                    // Focus moves to the HSN box before its text is set.
                    Hsn_txt.Focus();
                    Hsn_txt.Text = prodhsn;
                }
                else
                {
                    // No exact match: the reader is closed, the user goes straight to the price,
                    // and HSN defaults to "0".
                    rdr2.Close();
                    UnitPrice1_txt.Focus();
                    prodhsn = "0";
                    Hsn_txt.Text = prodhsn;
                }
            }

        }

        /// <summary>
        /// Copies the name from the row whose first cell is selected back into the product box,
        /// then loads that product's details.
        /// </summary>
        private void NewDataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            foreach (DataGridViewRow row in NewDataGridView1.Rows)
            {
                if (row.Cells[0].Selected)
                {
                    string id = row.Cells[0].Value.ToString();

                    ProdName1_txt.Text = id;

                    // Hidden only after the text is set, so the grid stays hidden even if setting
                    // the name has refilled and shown it.
                    NewDataGridView1.Visible = false;
                    ProdKeyDown();
                    // Setting the name refills this grid, so the walk over its rows stops here.
                    break;
                }
            }
        }

        /// <summary>
        /// Return follows the same path as a click: the selected name goes into the product box,
        /// the grid hides, and ProdKeyDown loads the item.
        /// </summary>
        private void NewDataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                foreach (DataGridViewRow row in NewDataGridView1.Rows)
                {
                    if (row.Cells[0].Selected)
                    {
                        string id = row.Cells[0].Value.ToString();

                        ProdName1_txt.Text = id;

                        NewDataGridView1.Visible = false;
                        ProdKeyDown();
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Return moves focus from the unit price on to ShachetQty_txt.
        /// </summary>
        private void UnitPrice1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ShachetQty_txt.Focus();
            }
        }
    }
}
