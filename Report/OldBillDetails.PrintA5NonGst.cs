/*
 * Draws an A5 sales invoice with no GST breakdown onto a print page, and holds the helpers used by
 * that printout. The page handler reads the logo row and the matching customer row from the
 * database, draws the header, the totals, an optional UPI QR code and the amount in words, then
 * lays out grid rows until the page is full. The counters m, serialno and pg persist between
 * PrintPage calls, so one print job can resume rows on later pages; they are reset when the last
 * row is drawn or on error. ConvertNumbertoWords turns the rounded final amount into words, and
 * Pdf_btn_Click sends a chosen page handler to the PDF printer.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using QRCoder;
using SalesShop.Properties;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Builds English words for an integer by peeling off scale groups from largest to smallest
        /// and recursing on each group's count. For 12345 it recurses on 12 for "Twelve Thousand ",
        /// keeps 345, recurses on 3 for "Three Hundred ", then adds "And Forty Five".
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            // Zero is only reached here when it is the whole input, because every recursive call
            // gets a non-zero quotient; that is why the uppercase "ZERO" never appears mid-phrase.
            if (number == 0)
            {
                return "ZERO";
            }
            // Math.Abs throws OverflowException for int.MinValue, so that one negative value
            // cannot be converted.
            if (number < 0)
            {
                return "minus " + ConvertNumbertoWords(Math.Abs(number));
            }
            string text = "";
            // Crore and Million are both tested, so the scales mix: 15000000 gives "One Crore "
            // and then "Five Million ", because the crore remainder still holds millions.
            if (number / 1000000000 > 0)
            {
                text = text + ConvertNumbertoWords(number / 1000000000) + " Billion ";
                number %= 1000000000;
            }
            if (number / 10000000 > 0)
            {
                text = text + ConvertNumbertoWords(number / 10000000) + " Crore ";
                number %= 10000000;
            }
            if (number / 1000000 > 0)
            {
                text = text + ConvertNumbertoWords(number / 1000000) + " Million ";
                number %= 1000000;
            }
            if (number / 1000 > 0)
            {
                text = text + ConvertNumbertoWords(number / 1000) + " Thousand ";
                number %= 1000;
            }
            if (number / 100 > 0)
            {
                text = text + ConvertNumbertoWords(number / 100) + " Hundred ";
                number %= 100;
            }
            // Whatever is left here is below 100, and it is read from the two lookup tables.
            if (number > 0)
            {
                // "And" goes in only when a larger group has already been written, so 45 alone
                // gives "Forty Five" while 145 gives "One Hundred And Forty Five".
                if (text != "")
                {
                    text += "And ";
                }
                string[] array = new string[20]
                {
                    "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine",
                    "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen"
                };
                string[] array2 = new string[10] { "Zero", "Ten", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
                // Values 1 to 19 have their own words. Larger values use the tens word plus an
                // optional unit word, so 40 gives "Forty" with no trailing "Zero".
                if (number < 20)
                {
                    text += array[number];
                    return text;
                }
                text += array2[number / 10];
                if (number % 10 > 0)
                {
                    text = text + " " + array[number % 10];
                }
            }
            return text;
        }

        /// <summary>
        /// Handles one PrintPage event. Header, totals, QR and amount in words are drawn on every
        /// page. Item rows continue from index m, and the bank details and terms are drawn only
        /// once the rows run out.
        /// </summary>
        private void A5NONGSTPRINT_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Bitmap salesA5NONGST = Resources.salesA5NONGST;
                Image val = salesA5NONGST;
                e.Graphics.DrawImage(val, 0, 0, val.Width, val.Height);
                // Runs shopinfo before any of the shop fields used below are read.
                shopinfo();
                // num is the running vertical position of the shop header lines, and num2 is their
                // left edge.
                int num = 10;
                string text = "";
                string text2 = "";
                string text3 = "";
                int num2 = 40;
                string cmdText = "select * from SalesPrintLogo_tbl ";
                // Only the first row of the logo table is used. When it exists, the header text is
                // pushed right by the stored image width, so 40 plus a width of 100 starts the
                // text at 140.
                using (SqlCommand sqlCommand = new SqlCommand(cmdText, DataBase.con))
                using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
                if (sqlDataReader.Read())
                {
                    byte[] buffer = (byte[])sqlDataReader["Logo"];
                    text = sqlDataReader["Shopnamewithlogo"].ToString();
                    text2 = sqlDataReader["ImgWidth"].ToString();
                    text3 = sqlDataReader["ImgHeight"].ToString();
                    num2 += Convert.ToInt32(text2);
                    using (MemoryStream stream = new MemoryStream(buffer))
                    {
                        using (Image image = Image.FromStream(stream))
                        {
                            logoimg = new Bitmap(image);
                        }
                    }
                    float num3 = float.Parse(text3);
                    // Sets the logo's top offset to (120 - stored height) / 2, so a height of 80
                    // places it at 20; a height above 120 gives a negative offset.
                    float num4 = (120f - num3) / 2f;
                    int logoTop = Convert.ToInt16(num4);
                    Image logo = logoimg;
                    e.Graphics.DrawImage(logo, 20, logoTop);
                }
                else
                {
                    text2 = "0";
                    text3 = "0";
                    text = "No";
                }
                // A second shop-name line uses the configured font size and tighter spacing (22,
                // then 11 per line). Otherwise the address block is spaced at 26 and then 15.
                if (Shopname1 != "")
                {
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14f, FontStyle.Bold), Brushes.Black, new Point(num2, num));
                    }
                    // int.Parse throws on a blank or non-numeric size, which sends the whole page
                    // to the catch block.
                    int num5 = int.Parse(shopnamefontsize);
                    if (Shopname1 != "")
                    {
                        e.Graphics.DrawString(Shopname1, new Font("Cambria", num5, FontStyle.Bold), Brushes.Black, new Point(num2, num += 23));
                    }
                    if (doorno != "" && address != "")
                    {
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 22));
                    }
                    if (doorno != "" && address == "")
                    {
                        e.Graphics.DrawString(doorno, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 22));
                    }
                    if (doorno == "" && address != "")
                    {
                        e.Graphics.DrawString(address, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 22));
                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 11));
                    }
                    // The place and pincode line is drawn when either one is present, so a missing
                    // side leaves a bare " - " separator.
                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 11));
                    }
                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 11));
                    }
                }
                else
                {
                    if (shopname != "")
                    {
                        e.Graphics.DrawString(shopname, new Font("Cambria", 14f, FontStyle.Bold), Brushes.Black, new Point(num2, num));
                    }
                    if (Shopname1 != "")
                    {
                        e.Graphics.DrawString(Shopname1, new Font("Cambria", 14f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 23));
                    }
                    if (doorno != "" && address != "")
                    {
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 26));
                    }
                    if (doorno != "" && address == "")
                    {
                        e.Graphics.DrawString(doorno, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 26));
                    }
                    if (doorno == "" && address != "")
                    {
                        e.Graphics.DrawString(address, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 26));
                    }
                    if (area2 != "")
                    {
                        e.Graphics.DrawString(area2, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 15));
                    }
                    if (place != "" || pincode != "")
                    {
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 15));
                    }
                    if (shopcontact != "")
                    {
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(num2, num += 15));
                    }
                }
                // "0" is treated like blank here, so the GSTIN and license lines are drawn only
                // for real values. Both are right-placed at x 550 using the shared format.
                if (gstno != "" && gstno != "0")
                {
                    e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(550, 80), format);
                }
                if (licenseno != "" && licenseno != "0")
                {
                    e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 7f, FontStyle.Bold), Brushes.Black, new Point(550, 90), format);
                }
                e.Graphics.DrawString("Sales Invoice", new Font("cambria", 9f, FontStyle.Underline), Brushes.Black, new Point(480, 15));
                e.Graphics.DrawString("Customer Details:", new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(10, 107));
                e.Graphics.DrawString(((Control)CustomerNm_txt).Text, new Font("Calibri", 8f, FontStyle.Bold), Brushes.Black, new Point(10, 124));
                string text4 = "";
                string text5 = "";
                string text6 = "";
                // Looks up the customer by display name and takes the first matching row. Columns
                // are read by ordinal position (6, 3 and 12), so they depend on the table's column
                // order. If nothing matches, three blank strings are drawn.
                string cmdText2 = "select * from CustomerDetails_tbl where name=@name";
                SqlCommand sqlCommand2 = new SqlCommand(cmdText2, DataBase.con);
                sqlCommand2.Parameters.AddWithValue("@name", ((Control)CustomerNm_txt).Text);
                using (SqlDataReader sqlDataReader2 = sqlCommand2.ExecuteReader())
                if (sqlDataReader2.Read())
                {
                    text4 = sqlDataReader2[6].ToString();
                    text5 = sqlDataReader2[3].ToString();
                    text6 = sqlDataReader2[12].ToString();
                }
                Graphics graphics = e.Graphics;
                // Measures the text with a 260-unit width limit so that long text wraps inside
                // that box instead of running into the invoice-number column.
                SizeF sizeF = graphics.MeasureString(text4, new Font(new FontFamily("Cambria"), 8f, FontStyle.Bold), 260);
                graphics.DrawString(text4, new Font(new FontFamily("Cambria"), 8f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(10f, 138f), sizeF), StringFormat.GenericTypographic);
                e.Graphics.DrawString(text5, new Font("Calibri", 8f, FontStyle.Bold), Brushes.Black, new Point(10, 151));
                e.Graphics.DrawString(text6, new Font("Calibri", 8f, FontStyle.Bold), Brushes.Black, new Point(10, 165));
                e.Graphics.DrawString("Invocie No : " + ((Control)BillNo_txt).Text, new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(380, 107));
                // Convert.ToDateTime parses the bill date text with the current culture. The time
                // line shows the moment of printing, not the bill time.
                e.Graphics.DrawString("Date : " + Convert.ToDateTime(((Control)BillDate_txt).Text).ToString("dd/MM/yyyy"), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(380, 123));
                e.Graphics.DrawString("Time : " + DateTime.Now.ToString("hh:mm:ss tt"), new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(380, 140));
                // pg is the page label. It is incremented each time the row loop breaks to a new
                // page.
                e.Graphics.DrawString("Page:" + pg, new Font("Calibri", 9f, FontStyle.Bold), Brushes.Black, new Point(380, 155));
                e.Graphics.DrawString("No.Of.Items : " + ((Control)NoOfItem1_lbl).Text, new Font("Cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(10, 560));
                // A blank final amount is replaced with "0" on the label itself, so the decimal
                // conversions below do not throw.
                if (((Control)FinalAmount1_lbl).Text == "")
                {
                    ((Control)FinalAmount1_lbl).Text = "0";
                }
                Convert.ToDecimal(((Control)FinalAmount1_lbl).Text);
                e.Graphics.DrawString("Total ", new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(330, 587));
                e.Graphics.DrawString("(-)Discount", new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(330, 617));
                e.Graphics.DrawString("(-)Redeem", new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(330, 643));
                e.Graphics.DrawString("Final", new Font("Cambria", 12f, FontStyle.Bold), Brushes.Black, new Point(330, 667));
                e.Graphics.DrawString(((Control)FinalAmount1_lbl).Text, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, 550f, 587f, format);
                e.Graphics.DrawString(((Control)DisAmnt_txt).Text, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, 550f, 617f, format);
                e.Graphics.DrawString(redeem, new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, 550f, 643f, format);
                decimal num6 = default(decimal);
                // Sums the Amount column of every grid row for the item subtotal. A null cell
                // converts to 0.
                for (int i = 0; i < ((DataGridView)dataGridView1).Rows.Count; i++)
                {
                    num6 += Convert.ToDecimal(((DataGridView)dataGridView1).Rows[i].Cells["Amount"].Value);
                }
                string s = num6.ToString();
                decimal num7 = Convert.ToDecimal(s);
                e.Graphics.DrawString(num7.ToString("0.00"), new Font("Cambria", 7f, FontStyle.Bold), Brushes.Black, 550f, 560f, format);
                e.Graphics.DrawString(((Control)FinalAmount1_lbl).Text, new Font("Cambria", 12f, FontStyle.Bold), Brushes.Black, 560f, 667f, format);
                // A fixed-payee UPI QR code takes precedence. Only when that is off does the
                // amount-bearing variant add the final amount and INR currency.
                if (qrstatus == "Yes")
                {
                    QRCodeGenerator qRCodeGenerator = new QRCodeGenerator();
                    QRCodeData qRCodeData = qRCodeGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qRCode = new QRCode(qRCodeData);
                    Bitmap graphic = qRCode.GetGraphic(2);
                    e.Graphics.DrawImage(graphic, 230, 585);
                }
                else if (qramtstatus == "Yes")
                {
                    decimal num8 = Convert.ToDecimal(((Control)FinalAmount1_lbl).Text);
                    QRCodeGenerator qRCodeGenerator2 = new QRCodeGenerator();
                    // The amount is written with decimal.ToString(), so its decimal separator
                    // follows the current culture.
                    QRCodeData qRCodeData2 = qRCodeGenerator2.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + num8.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode qRCode2 = new QRCode(qRCodeData2);
                    Bitmap graphic2 = qRCode2.GetGraphic(2);
                    e.Graphics.DrawImage(graphic2, 230, 585);
                }
                decimal d = Convert.ToDecimal(((Control)FinalAmount1_lbl).Text);
                // The "00" format rounds to a whole number, so 1234.56 becomes "1235" and the
                // words describe rupees only. An amount beyond int range throws in
                // Convert.ToInt32.
                string text7 = d.ToString("00");
                string text8 = ConvertNumbertoWords(Convert.ToInt32(text7));
                string text9 = "Amount In Words :  " + text8 + "   Only";
                Graphics graphics2 = e.Graphics;
                // The wrap width is limited to 230 so the words stay to the left of the QR code
                // drawn at x 230.
                SizeF sizeF2 = graphics2.MeasureString(text9, new Font(new FontFamily("Calibri"), 9f, FontStyle.Bold), 230);
                graphics2.DrawString(text9, new Font(new FontFamily("Calibri"), 9f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(10f, 590f), sizeF2), StringFormat.GenericTypographic);
                // num9 is the y position of the current item row. Each PrintPage call starts it at
                // 220.
                int num9 = 220;
                while (m < ((DataGridView)dataGridView1).Rows.Count)
                {
                    // The check runs before a row is drawn. With short names, rows land at 220,
                    // 245 and so on up to 495, so 12 fit, and the 13th would be at 520.
                    if (num9 > 510)
                    {
                        // Returning with HasMorePages set makes the printing system call this
                        // handler again. m still points at the undrawn row, so the next page
                        // resumes there.
                        e.HasMorePages = true;
                        num9 = 230;
                        pg++;
                        return;
                    }
                    ((DataGridView)dataGridView1).Rows[m].Cells[0].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[1].FormattedValue.ToString();
                    // Grid cells are read by ordinal index, so the printed columns depend on the
                    // grid's column order.
                    string text10 = ((DataGridView)dataGridView1).Rows[m].Cells[2].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[16].FormattedValue.ToString();
                    string text11 = ((DataGridView)dataGridView1).Rows[m].Cells[2].FormattedValue.ToString();
                    string text12 = ((DataGridView)dataGridView1).Rows[m].Cells[1].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[13].FormattedValue.ToString();
                    string text13 = ((DataGridView)dataGridView1).Rows[m].Cells[3].FormattedValue.ToString();
                    string text14 = ((DataGridView)dataGridView1).Rows[m].Cells[15].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[4].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[7].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[8].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[5].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[6].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[9].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[10].FormattedValue.ToString();
                    ((DataGridView)dataGridView1).Rows[m].Cells[13].FormattedValue.ToString();
                    string text15 = ((DataGridView)dataGridView1).Rows[m].Cells[13].FormattedValue.ToString();
                    // serialno carries across pages, so numbering continues instead of restarting
                    // on each page.
                    e.Graphics.DrawString(serialno.ToString(), new Font("Cambria", 7f, FontStyle.Regular), Brushes.Black, new Point(10, num9));
                    string text16 = ((DataGridView)dataGridView1).Rows[m].Cells[0].FormattedValue.ToString();
                    int length = text16.Length;
                    Graphics graphics3 = e.Graphics;
                    // The item name wraps at 130 units. The length test below adds room for names
                    // that wrap onto extra lines.
                    SizeF sizeF3 = graphics3.MeasureString(text16, new Font(new FontFamily("Calibri"), 7f, FontStyle.Bold), 130);
                    graphics3.DrawString(text16, new Font(new FontFamily("Calibri"), 7f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(35f, num9), sizeF3), StringFormat.GenericTypographic);
                    e.Graphics.DrawString(text11, new Font("Cambria", 7f, FontStyle.Regular), Brushes.Black, 350f, num9, format);
                    e.Graphics.DrawString(text12, new Font("Cambria", 7f, FontStyle.Regular), Brushes.Black, 390f, num9, format);
                    e.Graphics.DrawString(text13, new Font("Cambria", 7f, FontStyle.Regular), Brushes.Black, 450f, num9, format);
                    e.Graphics.DrawString(text14, new Font("Cambria", 7f, FontStyle.Regular), Brushes.Black, 490f, num9, format);
                    e.Graphics.DrawString(text15, new Font("Cambria", 7f, FontStyle.Regular), Brushes.Black, 555f, num9, format);
                    // A name over 70 characters advances 55 in total, one over 50 advances 45, and
                    // any other name advances 25.
                    if (length > 70)
                    {
                        num9 += 30;
                    }
                    else if (length > 50)
                    {
                        num9 += 20;
                    }
                    num9 += 25;
                    m++;
                    serialno++;
                }
                // Reached only after the last row is drawn, so pg goes back to 1 for the next
                // print job, and the footer sections below appear on the final page only.
                pg = 1;
                e.Graphics.DrawString(BankName, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point(55, 733));
                e.Graphics.DrawString(AccountNo, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point(55, 755));
                e.Graphics.DrawString(IfscCode, new Font("Cambria", 8f, FontStyle.Bold), Brushes.Black, new Point(55, 775));
                e.Graphics.DrawString("Terms & Conditions", new Font("Cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(330, 690));
                e.Graphics.DrawString("Authorised Signatory", new Font("Cambria", 9f, FontStyle.Bold), Brushes.Black, new Point(190, 690));
                // Each term is drawn only when it is non-blank, with a bullet, and wrapped to 200
                // units beside the signatory caption.
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(330, 720));
                    Graphics graphics4 = e.Graphics;
                    SizeF sizeF4 = graphics4.MeasureString(Description1, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), 200);
                    graphics4.DrawString(Description1, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340f, 720f), sizeF4), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("cambria", 10f, FontStyle.Bold), Brushes.Black, new Point(330, 760));
                    Graphics graphics5 = e.Graphics;
                    SizeF sizeF5 = graphics5.MeasureString(Description2, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), 200);
                    graphics5.DrawString(Description2, new Font(new FontFamily("cambria"), 9f, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(340f, 760f), sizeF5), StringFormat.GenericTypographic);
                }
                // The row index and serial number are reset so the next print job starts from the
                // first grid row.
                m = 0;
                serialno = 1;
            }
            catch (Exception ex)
            {
                // On any error the counters are reset here too, so a failed job does not leave the
                // next print starting mid-list.
                m = 0;
                serialno = 1;
                pg = 1;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sends the page handler that matches printstatus to the "Microsoft Print to PDF" printer.
        /// </summary>
        private void Pdf_btn_Click(object sender, EventArgs e)
        {
            try
            {
                using (PrintDocument printDocument = new PrintDocument())
                {
                    printDocument.PrinterSettings.PrinterName = "Microsoft Print to PDF";
                    printDocument.PrinterSettings.PrintToFile = false;
                    // StandardPrintController prints without the "printing page" status dialog.
                    printDocument.PrintController = new StandardPrintController();
                    // Only one handler is attached, chosen by an exact, case-sensitive match on
                    // the printstatus text.
                    if (printstatus == "3Inch")
                    {
                        printDocument.PrintPage += print3inch_PrintPage;
                    }
                    else if (printstatus == "4Inch")
                    {
                        printDocument.PrintPage += Print4inch_PrintPage;
                    }
                    else if (printstatus == "A4")
                    {
                        printDocument.PrintPage += A4GstPrint_PrintPage;
                    }
                    else if (printstatus == "A5")
                    {
                        printDocument.PrintPage += A5Print_PrintPage;
                    }
                    printDocument.Print();
                    // This runs once Print returns without throwing, and the PrintDocument is
                    // disposed when the using block ends.
                    MessageBox.Show("PDF Exported Successfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error exporting PDF:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when the form is disposed explicitly, then
        /// lets the base Form release its own resources.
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
