/*
 * Draws a complete bill receipt for a saved sale onto a print page, sized for a narrow printable
 * area. The handler first reads the logo settings row from the database, then stacks the shop
 * header lines down the page with one vertical cursor. It prints the item rows from dataGridView1
 * with a second cursor and asks for another page when that cursor runs past a fixed limit. Totals,
 * an optional GST slab breakdown, discounts, loyalty points, the customer balance, terms and an
 * optional UPI QR code follow. Shop details and switches come from form fields and controls, and
 * every query goes through the shared DataBase.con connection. Each reader is closed before the
 * next command runs on that connection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FontAwesome.Sharp;
using QRCoder;
using System.Data.SqlClient;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
    
        /// <summary>
        /// Runs once for each page requested by the print document. Layout uses two vertical
        /// cursors: TopMargin for the header and fixt from the item table down. Each one advances
        /// inside the DrawString call through an assignment expression such as new Point(x,
        /// TopMargin = TopMargin + 17), so a single call both moves the cursor and draws at the new
        /// position. Centred text always uses (PrintableArea.Width - measured width) / 2.
        /// </summary>
        private void Print4inch_PrintPage(object sender, PrintPageEventArgs e)
        {
    
            // Incremented once per printed item row and set back to 1 at the end of the method.
            int count = 1;
            // Header cursor: 10 plus the logo height when a settings row exists, otherwise 10.
            int TopMargin = 0;
            string logo = "";

            
            string imgwidth = "";
            string imgheight = "";

            // Defaults to "0" so the later Convert.ToInt16 still gets a number when no settings
            // row is found.
            string printheighphotologoadjustno = "0";
            // Only the first row returned is used; any further rows are ignored.
            string fillSetting = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmdfillSetting = new SqlCommand(fillSetting, DataBase.con);
            // Without multiple active result sets, a SqlConnection allows only one open reader, so
            // this reader must be closed before the next ExecuteReader on DataBase.con.
            SqlDataReader drreadSetting = cmdfillSetting.ExecuteReader();

            if (drreadSetting.Read())
            {
                // The Logo column is cast directly to byte[]; a NULL value (DBNull) makes this
                // cast throw InvalidCastException.
                byte[] Logo = (byte[])drreadSetting["Logo"];
                // Setting this to "Yes" means the logo image already contains the shop name, so
                // the text shop name is skipped further down.
                logo = drreadSetting["Shopnamewithlogo"].ToString();
             
                // Width and height are stored as text and parsed later with float.Parse and
                // Convert.ToInt16, so they must hold numeric strings.
                imgwidth = drreadSetting["ImgWidth"].ToString();
                imgheight = drreadSetting["ImgHeight"].ToString();
                printheighphotologoadjustno = drreadSetting["Printheightlogoadjustno"].ToString();

                // Image.FromStream needs its stream to stay open for the image's lifetime. Copying
                // into a new Bitmap lets both the stream and the source image be disposed here
                // while logoimg stays usable.
                using (MemoryStream ms = new MemoryStream(Logo))
                {

                    using (Image srcimg = Image.FromStream(ms)) logoimg = new Bitmap(srcimg);
                }
                float x1 ;
              
                // Uses the configured width, not the bitmap's real width, to centre the logo
                // horizontally.
                x1 = float.Parse(imgwidth);
                // Example: a printable width of 280 with ImgWidth "200" gives (280 - 200) / 2 =
                // 40, so the logo is drawn at x 40, y 10.
                float centerXX1 = (e.PageSettings.PrintableArea.Width - x1) / 2;
                // Convert.ToInt16 rounds the float to the nearest whole number and throws
                // OverflowException outside the short range.
                int Xx1 = Convert.ToInt16(centerXX1);
                Image myImagex1 = logoimg;
                e.Graphics.DrawImage(myImagex1, Xx1, 10);
                // Pushes the header below the logo; for example, ImgHeight "90" gives TopMargin
                // 100.
                TopMargin = 10+ Convert.ToInt16(imgheight);   
            }
            else
            {
                // Without a settings row no logo is drawn, and logo "No" forces the shop name to
                // be printed as text.
                imgwidth = "0";
                imgheight = "0";
               
                logo = "No";
                TopMargin = 10;
          
            }
            drreadSetting.Close();
           // When the logo carries the shop name, the cursor is pulled up by the configured
           // adjustment. For example, 100 - 20 gives 80, and the next header line then adds its
           // own 27.
           if(logo=="Yes")
            {
                TopMargin = TopMargin - Convert.ToInt16(printheighphotologoadjustno);

            }
            else
            {
                // The shop name is drawn at the current TopMargin without moving it; the next
                // line, Shopname1, adds 27 before it draws.
                if (shopname != "")
                {

                    Font shopname2 = new Font("Cambria", 16, FontStyle.Bold);
                    // Measured with the same Cambria 16 bold font used to draw it, so the computed
                    // centre matches the drawn text.
                    float stringWidttt2 = e.Graphics.MeasureString(shopname, shopname2).Width;
                    float centerXX11 = (e.PageSettings.PrintableArea.Width - stringWidttt2) / 2;
                    int Xx11 = Convert.ToInt16(centerXX11);

                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(Xx11, TopMargin));

                }

            }
            // int.Parse runs before the Shopname1 check, so an empty or non-numeric
            // shopnamefontsize throws FormatException even when Shopname1 is empty.
            int num = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {

                Font shopname1 = new Font("Cambria", num, FontStyle.Bold);
                float stringWidttt1 = e.Graphics.MeasureString(Shopname1, shopname1).Width;
                float centerXX1 = (e.PageSettings.PrintableArea.Width - stringWidttt1) / 2;
                int Xx1 = Convert.ToInt16(centerXX1);

                // Lines in the larger name font move the cursor down 27; the Calibri 11 lines
                // below move it 17.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", num, FontStyle.Bold), Brushes.Black, new Point(Xx1, TopMargin = TopMargin + 27));

            }

            // Together with the next two checks this covers door number and address: both give
            // "doorno, address", only one prints that one alone, and neither prints nothing.
            if (doorno != "" && address != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(doorno + ", " + address, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 27));

            }
            if (doorno != "" && address == "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(doorno, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 27));

            }
           
            if (doorno == "" && address != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString( address, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 27));

            }
    

            // The area line is printed only when area2 is non-empty, and it moves the cursor the
            // smaller 17-unit step.
            if (area2 != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(area2, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }

            // Prints when either part is present, so for example place "Town" with an empty
            // pincode prints "Town - ".
            if (place != "" || pincode != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString(place + " - " + pincode, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }
            // The contact number is printed with the label "Contact :" directly in front of it.
            if (shopcontact != "")
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("Contact :" + shopcontact, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }
            // A GST number of "" or "0" counts as not set and prints nothing; any other value
            // prints a centred "GSTIN : " line.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("GSTIN : " + gstno, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }
            // Follows the same rule as the GST number: "" or "0" skips the license line.
            if (licenseno == "" || licenseno=="0")
            {

            }
            else
            {
                Font f = new Font("Calibri", 11, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("License No : " + licenseno, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));

            }

            // Custom text goes into the header only when topbottom is "Top". "Left" draws it at x
            // 20 and "Center" centres it; any other centerleft value draws nothing. The same
            // content appears in the footer when topbottom is "Bottom".
            if (content != null && topbottom == "Top")
            {
                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, TopMargin = TopMargin + 17));
                }
                else if (centerleft == "Center")
                {
                    Font f = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidttt = e.Graphics.MeasureString(content, f).Width;
                    float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                    int Xx = Convert.ToInt16(centerXX);

                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, TopMargin = TopMargin + 17));
                }
            }
            else if (content == null)
            {

            }



            //Board General Info Start

            e.Graphics.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 15));

            // The label sits 13 below the dashed rule, and the bill number follows 13 lower in a
            // 20-point font.
            e.Graphics.DrawString("BillNo ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 13));
            // After this line TopMargin points at the bill number, and the time, date and pay type
            // block on the right is placed relative to it.
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 13));

            // The time is the clock time at printing, while the date comes from the stored bill
            // date dat, so a reprint pairs the original date with the current time.
            DateTime timechange = DateTime.Now;
            string time = timechange.ToLongTimeString();
         
            // Convert.ToDateTime parses dat using the current culture; text it cannot parse throws
            // FormatException.
            DateTime date = Convert.ToDateTime(dat);
            // Drawn 17 above the cursor without moving it, so it lines up beside the BillNo label.
            // Date then goes 1 lower and Paytype 15 lower, both at x 230.
            e.Graphics.DrawString("Time :" + time, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin - 17));
            e.Graphics.DrawString("Date :" + date.ToString("dd/MM/yyyy"), new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin = TopMargin + 1));
            e.Graphics.DrawString("Paytype :" + paymenttype, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin = TopMargin + 15));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 12));

            // The customer block prints only when a name is entered, and the contact line exists
            // only inside it. A contact number with no name is therefore not printed.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 15));
                if (Contact_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, TopMargin = TopMargin + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 10));
            }

            //Board General Info End

            //Board Product Info Start
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, TopMargin = TopMargin + 17));
            // Column headings share the Item line's y. The row values below are drawn with format
            // at x 210, 260, 310 and 390, near these heading positions.
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(190, TopMargin));
            e.Graphics.DrawString("MRP", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(230, TopMargin));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(280, TopMargin));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(345, TopMargin));
            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, TopMargin = TopMargin + 12));

            // The first item row starts 14 below the heading rule.
            int fixt = TopMargin + 14;

            // The loop runs from the current value of i, not from 0. i goes back to 0 only at the
            // end of the method, so a page that stops early leaves it on the first unprinted row
            // for the next PrintPage call.
            while (i < dataGridView1.Rows.Count)
            {
                // Once the next row would start below y 1075, HasMorePages is set and the method
                // returns. The print document then raises PrintPage again, which redraws the
                // header and continues with the remaining rows.
                if (fixt > 1075)
                {
                    e.HasMorePages = true;
                    fixt = 50;
                    return;
                }

                // Columns are read both by name and by position. Cells[1] is the rate shown under
                // "Rate", and Cells[3] and Cells[15] are the discount percentage and amount, so
                // reordering grid columns changes what prints.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["mrp"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 260, fixt, format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 210, fixt, format);
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 310, fixt, format);
                // The line amount is recomputed from the formatted qty and rate text; for example,
                // qty "2" and rate "45.50" give 91.00. Text that is not numeric throws
                // FormatException.
                decimal strrat = Convert.ToDecimal(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString());
                string headquantity = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                double amt = Convert.ToDouble(strrat);
                // The "0.00" format always shows two decimals, so 91 prints as "91.00".
                string strrate = amt.ToString("0.00");
                e.Graphics.DrawString(strrate, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);



                string headitem = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();
                // Only the first 15 characters of the item name are kept so they fit before the
                // Qty column. Math.Min keeps Substring in range for short names, so "Tea" prints
                // whole.
                e.Graphics.DrawString(headitem.Substring(0, Math.Min(15, headitem.Length)), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt));
                decimal Discountprice = default(decimal);
                decimal DiscountPercentage = default(decimal);

                // Both discount cells must hold numeric text; an empty formatted value makes
                // Convert.ToDecimal throw FormatException.
                Discountprice = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                DiscountPercentage = Convert.ToDecimal(dataGridView1.Rows[i].Cells[3].FormattedValue.ToString());

                if (Discountprice != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :" + DiscountPercentage.ToString() + "%", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(5, fixt + 15));
                    decimal Price = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                    e.Graphics.DrawString(Price.ToString("0.00")+"-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt + 15, format);
                }
                else
                {
       
                }
                //Board Product Info End

                i++;
                count++;
                // Each row uses a fixed 25-unit step whether or not a discount line was drawn. The
                // 15-unit discount line fits inside that step.
                fixt = fixt + 25;
            }

            //Board Data

            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt));
            // The item count comes from the label text as shown on the form.
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, fixt + 16));
            decimal total = default(decimal);
            // Sums the raw Qty values over every grid row, including rows printed on earlier
            // pages, so the summary covers the whole bill.
            for (int count1 = 0; count1 < dataGridView1.Rows.Count; count1++)
            {
                total += Convert.ToDecimal(dataGridView1.Rows[count1].Cells["Qty"].Value);
            }
            string total1 = total.ToString();
            // Converting the total to a string and back leaves its value unchanged.
            decimal AllItem = Convert.ToDecimal(total1);
            e.Graphics.DrawString("Qty : " + AllItem.ToString(), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(140, fixt + 16));

            decimal overalltotal = default(decimal);
            for (int count1 = 0; count1 < dataGridView1.Rows.Count; count1++)
            {
                // Gross amount before discounts is the sum of rate × qty for each row. For
                // example, (45.50 × 2) + (10 × 3) = 121.00.
                overalltotal += Convert.ToDecimal(dataGridView1.Rows[count1].Cells[1].Value) * Convert.ToDecimal(dataGridView1.Rows[count1].Cells["Qty"].Value);
            }

            string finaltotal = overalltotal.ToString();


            decimal SaleAmount = Convert.ToDecimal(finaltotal);
            e.Graphics.DrawString("Amount : " + SaleAmount.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 390, fixt + 16, format);
            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 27));

            //Board Data


            //-------------------------------Gst Print------------------------------------
            string gstprint = "";

            // The slab breakdown prints only when the 'Sales' row's gstprint column reads "True".
            // With no such row, gstprint stays "" and the whole block is skipped.
            string SqlcmdGST = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand cmdgstGST = new SqlCommand(SqlcmdGST, DataBase.con);
            // This reader is opened after the logo reader is closed and is itself closed before
            // the balance query.
            SqlDataReader drgstGST = cmdgstGST.ExecuteReader();

            if (drgstGST.Read())
            {
                gstprint = drgstGST["gstprint"].ToString();

            }


            drgstGST.Close();

            if (gstprint == "True")
            {
                decimal SGSTAmt0 = default(decimal);
                decimal SGSTAmt25 = default(decimal);
                decimal SGSTAmt6 = default(decimal);
                decimal SGSTAmt9 = default(decimal);
                decimal SGSTAmt14 = default(decimal);
                decimal SGSTTaxable0 = default(decimal);
                decimal SGSTTaxable25 = default(decimal);
                decimal SGSTTaxable6 = default(decimal);
                decimal SGSTTaxable9 = default(decimal);
                decimal SGSTTaxable14 = default(decimal);
                string cala;
                // Each row's SGST amount and taxable value go into a bucket chosen by the exact
                // text of sgstperc. Only "0", "2.5", "6", "9" and "14" match; any other text, such
                // as "2.50", shows a message box for that row.
                for (int cov = 0; cov < dataGridView1.Rows.Count; cov++)
                {
                    // A null cell value makes ToString throw NullReferenceException.
                    cala = dataGridView1.Rows[cov].Cells["sgstperc"].Value.ToString();
                    if (cala == "0")
                    {

                        SGSTAmt0 = SGSTAmt0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable0 = SGSTTaxable0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (cala == "2.5")
                    {

                        SGSTAmt25 = SGSTAmt25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable25 = SGSTTaxable25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (cala == "6")
                    {

                        SGSTAmt6 = SGSTAmt6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable6 = SGSTTaxable6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (cala == "9")
                    {

                        SGSTAmt9 = SGSTAmt9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable9 = SGSTTaxable9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }


                    else if (cala == "14")
                    {

                        SGSTAmt14 = SGSTAmt14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["SGSTAmt"].Value);
                        SGSTTaxable14 = SGSTTaxable14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                   


                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }



                decimal IGSTAmt0 = default(decimal);
                decimal IGSTAmt5 = default(decimal);
                decimal IGSTAmt12 = default(decimal);
                decimal IGSTAmt18 = default(decimal);
                decimal IGSTAmt28 = default(decimal);
                decimal IGSTTaxable0 = default(decimal);
                decimal IGSTTaxable5 = default(decimal);
                decimal IGSTTaxable12 = default(decimal);
                decimal IGSTTaxable18 = default(decimal);
                decimal IGSTTaxable28 = default(decimal);
                string calax;
                // IGST slabs are 0, 5, 12, 18 and 28, each twice the matching SGST or CGST rate.
                // For example, 2.5 + 2.5 = 5.
                for (int cov = 0; cov < dataGridView1.Rows.Count; cov++)
                {
                    // The text match is exact, as with SGST, and a rate outside the five slabs
                    // shows the same message once per row.
                    calax = dataGridView1.Rows[cov].Cells["igstperc"].Value.ToString();
                    if (calax == "0")
                    {
                        IGSTAmt0 = IGSTAmt0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable0 = IGSTTaxable0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calax == "5")
                    {


                        IGSTAmt5 = IGSTAmt5 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable5 = IGSTTaxable5 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    else if (calax == "12")
                    {

                        IGSTAmt12 = IGSTAmt12 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable12 = IGSTTaxable12 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    else if (calax == "18")
                    {


                        IGSTAmt18 = IGSTAmt18 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable18 = IGSTTaxable18 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calax == "28")
                    {
                        IGSTAmt28 = IGSTAmt28 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["IGSTAmt"].Value);
                        IGSTTaxable28 = IGSTTaxable28 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    


                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }




                decimal CGSTAmt0 = default(decimal);
                decimal CGSTAmt25 = default(decimal);
                decimal CGSTAmt6 = default(decimal);
                decimal CGSTAmt9 = default(decimal);
                decimal CGSTAmt14 = default(decimal);
                decimal CGSTTaxable0 = default(decimal);
                decimal CGSTTaxable25 = default(decimal);
                decimal CGSTTaxable6 = default(decimal);
                decimal CGSTTaxable9 = default(decimal);
                decimal CGSTTaxable14 = default(decimal);
                string calaxx;

                // The CGST buckets use the same rate strings as SGST, so each intra-state slab
                // gets a CGST and an SGST amount.
                for (int cov = 0; cov < dataGridView1.Rows.Count; cov++)
                {
                    // Reads cgstperc as text; a null cell throws here just as it does for the SGST
                    // loop.
                    calaxx = dataGridView1.Rows[cov].Cells["cgstperc"].Value.ToString();
                    if (calaxx == "0")
                    {
                        CGSTAmt0 = CGSTAmt0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable0 = CGSTTaxable0 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calaxx == "2.5")
                    {

                        CGSTAmt25 = CGSTAmt25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable25 = CGSTTaxable25 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    else if (calaxx == "6")
                    {

                        CGSTAmt6 = CGSTAmt6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable6 = CGSTTaxable6 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calaxx == "9")
                    {

                        CGSTAmt9 = CGSTAmt9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable9 = CGSTTaxable9 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);

                    }
                    else if (calaxx == "14")
                    {

                        CGSTAmt14 = CGSTAmt14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["CGSTAmt"].Value);
                        CGSTTaxable14 = CGSTTaxable14 + Convert.ToDecimal(dataGridView1.Rows[cov].Cells["taxable"].Value);
                    }
                    

                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }

                // For each slab, either one IGST line or a CGST and SGST pair is printed, never
                // both. IGST wins when its taxable total is non-zero; otherwise the pair prints
                // when the CGST amount is non-zero. The 0% buckets are summed but produce no line.
                if (IGSTTaxable5 != 0)
                {
                    // IGST lines use a 9-point font at x 25 and move fixt 20; CGST and SGST pairs
                    // use 10 points at x 10 and move 20, then 15.
                    e.Graphics.DrawString("IGST 5% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    decimal union = Convert.ToDecimal(IGSTTaxable5);
                    decimal uni = Convert.ToDecimal(IGSTAmt5);
                    // The slab's tax amount goes in the right-hand amount column at x 390 with
                    // format.
                    e.Graphics.DrawString(uni.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }
                else if (CGSTAmt25 != 0)
                {
                    // The pair is gated on the CGST amount alone, and the SGST line prints
                    // whatever amount was summed for the same rate.
                    e.Graphics.DrawString("CGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    e.Graphics.DrawString(SGSTAmt25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }

                //------------------6%----------------
                if (IGSTTaxable12 != 0)
                {
                    // The 12% IGST slab pairs with the 6% CGST and 6% SGST check below.
                    e.Graphics.DrawString("IGST 12% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    decimal uni1 = Convert.ToDecimal(IGSTTaxable12);
                    e.Graphics.DrawString(IGSTAmt12.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    decimal union1 = Convert.ToDecimal(IGSTAmt12);
                }
                else if (CGSTAmt6 != 0)
                {
                    e.Graphics.DrawString("CGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt6.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    decimal uni2 = Convert.ToDecimal(CGSTTaxable6);
                    e.Graphics.DrawString(SGSTAmt6.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }

              
                //------------------9%--------------------
                if (IGSTTaxable18 != 0)
                {
                    // The 18% IGST slab pairs with the 9% CGST and 9% SGST check below.
                    e.Graphics.DrawString("IGST 18% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    decimal uni2 = Convert.ToDecimal(IGSTTaxable18);
                    e.Graphics.DrawString(IGSTAmt18.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    decimal union2 = Convert.ToDecimal(IGSTAmt18);
                }
                else if (CGSTAmt9 != 0)
                {
                    e.Graphics.DrawString("CGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt9.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    e.Graphics.DrawString(SGSTAmt9.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }


                //------------------14%--------------------
                if (IGSTTaxable28 != 0)
                {
                    // The 28% IGST slab pairs with the 14% CGST and 14% SGST check below.
                    e.Graphics.DrawString("IGST 28% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, fixt = fixt + 20));
                    decimal uni3 = Convert.ToDecimal(IGSTTaxable28);
                    e.Graphics.DrawString(IGSTAmt28.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    decimal union3 = Convert.ToDecimal(IGSTAmt28);
                }
                else if (CGSTAmt14 != 0)
                {
                    e.Graphics.DrawString("CGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 20));
                    e.Graphics.DrawString(CGSTAmt14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                    e.Graphics.DrawString("SGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, new Point(10, fixt = fixt + 15));
                    e.Graphics.DrawString(SGSTAmt14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, fixt, format);
                }






            }
            else
            {
            }
            // The IGST box text "0.00" selects the second branch. Both branches print the same
            // item discount and redeem lines.
            if (igst_txt.Text != "0.00")
            {
                decimal totalpoint = default(decimal);
                int k;

                for (k = 0; k < dataGridView1.Rows.Count; k++)
                {
                    totalpoint += Convert.ToDecimal(dataGridView1.Rows[k].Cells["taxable"].Value);
                }
                decimal total15 = default(decimal);

                for (k = 0; k < dataGridView1.Rows.Count; k++)
                {
                    // total15 adds up the per-row discount amounts from Cells[15]; for example,
                    // 5.00 + 2.50 prints "Item Discount : 7.50-".
                    total15 += Convert.ToDecimal(dataGridView1.Rows[k].Cells[15].Value);
                }

                if (total15 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(total15.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                }

                // redeem must be numeric text, since an empty string makes Convert.ToDecimal throw
                // FormatException. The value is printed as stored, with a minus sign after it.
                if (Convert.ToDecimal(redeem) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(redeem + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                       }
            }
            else
            {
                decimal CGST = default(decimal);
                decimal SGST = default(decimal);
                decimal totalpoint = default(decimal);
                int i;

                // Sums CGST, SGST and taxable values over every grid row into locals.
                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    CGST += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                }
                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    SGST += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                }
                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    totalpoint += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                }
                decimal total15 = default(decimal);

                for (i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Uses the same Cells[15] discount column as the row loop above.
                    total15 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                }
                if (total15 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(total15.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                }
                // Uses the same redeem rule as the IGST branch: print only when the converted
                // value is above zero.
                if (Convert.ToDecimal(redeem) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                    e.Graphics.DrawString(redeem + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, fixt, format);
                }

            }
            //-------------------------------Gst Print------------------------------------
          
            if (DisAmnt_txt.Text == "")
            {
                // Writes "0" back into the form's discount box so the conversion below cannot fail
                // on empty text.
                DisAmnt_txt.Text = "0";
            }
            // Any other non-numeric text in the box still throws FormatException.
            decimal dis = Convert.ToDecimal(DisAmnt_txt.Text);
            if (dis > 0)
            {
                e.Graphics.DrawString("Discount   : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 25));
                e.Graphics.DrawString(dis.ToString("0.00")+"-", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 390, fixt, format);
            }

            // The total is taken from the label's text as displayed, not recomputed from the grid,
            // and centred in a 14-point font.
            if (FinalAmount1_lbl.Text != "")
            {
                Font f = new Font("Courier New", 14, FontStyle.Bold);
                float stringWidttt = e.Graphics.MeasureString("Total : "+ FinalAmount1_lbl.Text, f).Width;
                float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                int Xx = Convert.ToInt16(centerXX);

                e.Graphics.DrawString("Total : "+ FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new Point(Xx, fixt = fixt + 33));

            }
            if (visits == "")
            {
                // Empty visits and points are replaced with "0" in the fields themselves before
                // conversion.
                visits = "0";
            }
            // The current-bill points are drawn at x 200 with format, 33 below the total.
            if (Convert.ToDecimal(visits) > 0)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 33));
                e.Graphics.DrawString( visits, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, fixt, format);
            }

            if (points == "")
            {
                points = "0";
            }
            // The earned-points line follows 22 lower and uses the same x 200 and format.
            if (Convert.ToDecimal(points) > 0)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                e.Graphics.DrawString(points, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, fixt, format);
            }





            // The balance needs both a named customer and customerbalance "Yes".
            if (CustomerNm_txt.Text != "")
            {
                if (customerbalance == "Yes")
                {
                    decimal getcusbal = default(decimal);
                    // Adds up only non-negative remaining values across the customer's saved
                    // bills, matched by name. Because of the GROUP BY, a customer with no rows
                    // returns no result row, so Read fails and the balance stays 0.
                    string selectInvoce = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmdinvoinve = new SqlCommand(selectInvoce, DataBase.con);
                    // The name is passed as a parameter, not joined into the SQL text.
                    cmdinvoinve.Parameters.AddWithValue("@cusname", CustomerNm_txt.Text);
                    SqlDataReader drinvoinve = cmdinvoinve.ExecuteReader();
                    if (drinvoinve.Read())
                    {
                        string getcusbal1 = drinvoinve[0].ToString();

                        if (Remaining_txt.Text == "")
                        {
                            Remaining_txt.Text = "0";
                        }
                        // A NULL sum turns into an empty string through ToString and is treated as
                        // 0.
                        if (getcusbal1 == "")
                        {
                            getcusbal1 = "0";
                        }


                        // The form's remaining amount is added to the stored total; for example,
                        // 250.00 + 50 prints "Balance : 300.00".
                        getcusbal = Convert.ToDecimal(getcusbal1) + Convert.ToDecimal(Remaining_txt.Text);

                    }
                    // Closed before any later use of the shared connection.
                    drinvoinve.Close();
                    // A zero balance prints nothing.
                    if (getcusbal == 0)
                    {

                    }
                    else
                    {

                        e.Graphics.DrawString("Balance : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, fixt = fixt + 22));
                        // Drawn at x 150 without format, unlike the other amounts.
                        e.Graphics.DrawString(getcusbal.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 150, fixt);

                    }
                }
            }
            //-------bottom--Start------------------
            if (content != null && topbottom == "Bottom")
            {
                // Footer placement of content uses the same Left and Center rules as the header,
                // moving fixt 22.
                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(20, fixt = fixt + 22));
                }
                else if (centerleft == "Center")
                {
                    Font f = new Font("Calibri", 11, FontStyle.Bold);
                    float stringWidttt = e.Graphics.MeasureString(content, f).Width;
                    float centerXX = (e.PageSettings.PrintableArea.Width - stringWidttt) / 2;
                    int Xx = Convert.ToInt16(centerXX);

                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(Xx, fixt = fixt + 22));

                }
            }
          
            //-------bottom--End------------------

            if (Description1 != null || Description2 != null)
            {
                // The terms block prints when either description is non-null. Each non-empty
                // description then gets its own bullet.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 26));
                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(10, fixt = fixt + 22));

                if (Description1 != "")
                {
                    // Each bullet moves fixt 28, whatever height its wrapped text turns out to be.
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, fixt = fixt + 28));

                    Graphics graph = e.Graphics;
                    // MeasureString with a width of 250 wraps the text within 250 units and
                    // returns the wrapped height. Drawing into a rectangle of that size at x 45
                    // wraps the text the same way beside the bullet.
                    SizeF sizeDescription = graph.MeasureString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);

                    graph.DrawString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(45, fixt), sizeDescription), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {

                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, fixt = fixt + 28));

                    Graphics graph = e.Graphics;
                    // Measured and drawn the same way as the first description, starting beside
                    // the second bullet.
                    SizeF sizeDescription = graph.MeasureString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);

                    graph.DrawString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(45, fixt), sizeDescription), StringFormat.GenericTypographic);
                }


            }

            else
            {

            }


            // With qrstatus "Yes", the QR code holds a UPI payment link with only the payee
            // address and name. Otherwise, qramtstatus "Yes" adds the bill amount and the currency
            // INR, and with neither setting no code is drawn.
            if (qrstatus == "Yes")
            {
               
                QRCodeGenerator qrGenerator = new QRCodeGenerator();
                // Error-correction level Q lets the code still be read with some of it damaged.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" +UPI + "&pn="+MerchantName+" ", QRCodeGenerator.ECCLevel.Q);
                QRCode code = new QRCode(qrCodeData);
                // GetGraphic(2) draws each QR module as 2 pixels, so the image size depends on how
                // much data the link holds.
                Bitmap qrCodeImage = code.GetGraphic(2);

                float x1;

                x1 = e.PageSettings.PrintableArea.Width;
                float x2 = qrCodeImage.Width;
                // Centres the bitmap using its actual pixel width.
                float x3 = (x1 - x2) / 2;
                
                e.Graphics.DrawImage(qrCodeImage, x3, fixt = fixt + 20);
                // The image is drawn 20 below the cursor, which then moves 77 more to clear it.
                // For example, fixt 600 puts the image at 620 and the cursor at 697, with the next
                // rule at 709.
                fixt = fixt + 77;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 12));
            }
            else
            {
                if (qramtstatus == "Yes")
                {
                    // FinalAmount1_lbl must hold numeric text. decimal.ToString uses the current
                    // culture, so the am= value follows that culture's decimal separator.
                    decimal numm = Convert.ToDecimal(FinalAmount1_lbl.Text);
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am="+numm.ToString()+"&cu=INR", QRCodeGenerator.ECCLevel.Q);
                    QRCode code = new QRCode(qrCodeData);
                    Bitmap qrCodeImage = code.GetGraphic(2);

                    float x1;

                    x1 = e.PageSettings.PrintableArea.Width;
                    float x2 = qrCodeImage.Width;
                    float x3 = (x1 - x2) / 2;

                    e.Graphics.DrawImage(qrCodeImage, x3, fixt = fixt + 20);
                    // This branch clears the image with 80 instead of 77 before the rule.
                    fixt = fixt + 80;
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 12));
                }
                else {
                    // With no QR code, the rule goes 30 below the previous line.
                    e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 30));

                }
            }
            {
            // The braces only limit the scope of these measuring variables.
            Font f1 = new Font("Courier New", 10, FontStyle.Bold);
                float stringWidttt1 = e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", f1).Width;
                float centerXX1 = (e.PageSettings.PrintableArea.Width - stringWidttt1) / 2;
                int Xx1 = Convert.ToInt16(centerXX1);

                e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Courier New", 11, FontStyle.Bold), Brushes.Black, new Point(Xx1, fixt = fixt + 12));
            }

            // The closing rule sits 12 below the thank-you line.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, fixt = fixt + 12));

            Font f11 = new Font("Courier New", 7, FontStyle.Bold);
            // The credit line is centred below the closing rule, 15 lower.
            float stringWidttt111 = e.Graphics.MeasureString("Technology Partner VELNOMEX - 1800 000 0000", f11).Width;
            float centerXX111 = (e.PageSettings.PrintableArea.Width - stringWidttt111) / 2;
            int Xx111 = Convert.ToInt16(centerXX111);

            e.Graphics.DrawString("Technology Partner VELNOMEX - 1800 000 0000", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(Xx111, fixt = fixt + 15));

            // Sets the row position and count back to their starting values for the next print
            // job. This line runs only when every row fits, because the page-break path returns
            // earlier.
            i = 0; count = 1;

        }

       
      


    }

}
