using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using QRCoder;

namespace SalesShop.Quotation
{
    public partial class Quotationentry : Form
    {
        /// <summary>
        /// Draws the whole 3-inch bill in one call and never sets HasMorePages, so no further pages
        /// are requested. Positions are in printer units of 1/100 inch, so a column at 280 sits
        /// about 2.8 inches from the left edge. The header uses x as its vertical cursor and the
        /// body, from the item rows on, uses top.
        /// </summary>
        private void print3inch_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {


            getshopinfo();

            int o = 1;
            int x = 0;

            string wa = "";
            string hi = "";
            string img = "";
            string hh = "0";
            // Only the first row of SalesPrintLogo_tbl is used. The ImgWidth column goes into hi
            // and is used to centre the logo; the ImgHeight column goes into img and moves the
            // cursor below it.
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
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream(photo_aray1234))
                {
                    logoimg = System.Drawing.Image.FromStream(ms);
                }
                var ima = float.Parse(hi);


                // Centres the logo horizontally, despite the variable name. A printable width of
                // 288 and a logo width of 200 give a left edge of 44.
                var imgtop = (e.PageSettings.PrintableArea.Width - ima) / 2;
                // Convert.ToInt16 rounds to the nearest whole unit. A logo wider than the
                // printable area gives a negative left edge.
                var left = Convert.ToInt16(imgtop);
                Image newImage = logoimg;
                e.Graphics.DrawImage(newImage, left, 10);
                // The header starts 10 below the top edge plus the stored logo height.
                x = 10 + Convert.ToInt16(img);
            }
            else
            {
                // With no logo row, the header text starts at 10 and wa = "No" forces the text
                // shop name.
                hi = "0";
                img = "0";
                wa = "No";
                x = 10;
            }
          


         



            // When the shop name is part of the logo image, the text name is skipped and the
            // cursor is pulled up by Printheightlogoadjustno. For example, logo height 120 gives x
            // = 130, and an adjust of 20 gives 110, so the next name line lands at 137.
            if (wa == "Yes")
            {

                x = x - Convert.ToInt16(hh);
               

            }
            else
            {

                if (shopname != "")
                {


                    Font f2 = new Font("Cambria", 16, FontStyle.Bold);
                    var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(shopname, f2).Width) / 2;
                    var left1 = Convert.ToInt16(top1);
                    // The first shop name is drawn at the current x without advancing it. The next
                    // line then steps down 27 from the same point.
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(left1, x));


                }
          


                      
            }

            // shopnamefontsize must hold a whole number; int.Parse throws a FormatException on
            // anything else, including an empty string.
            int font = int.Parse(shopnamefontsize);
            if (Shopname1 != "")
            {
                Font f2 = new Font("Cambria", font, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(Shopname1, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                // Each header line moves x down before drawing: 27 for the name and address lines,
                // 17 for the smaller lines.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", font, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 27));
            }


            // These three door number/address branches exclude each other, so at most one of these
            // lines prints.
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
            if (area2 != "")
            {
                Font f2 = new Font("Calibri", 11, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString(area2, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(left1, x = x + 17));
            }

            // Prints when either part is set, and always keeps the " - " separator. An empty
            // pincode gives "place - ".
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

            // A GSTIN of "0" is treated the same as none.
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





            // The same content prints here only when topbottom is "Top", and near the end only
            // when it is "Bottom". A centerleft value other than "Left" or "Center" prints
            // nothing.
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

            // Dash lines are longer than the roll is wide; the part past the printable edge is
            // simply not printed.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 15));

            e.Graphics.DrawString("BillNo :", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 13));
            // The bill number prints in 20pt on the line under its label. So the next right-hand
            // text is drawn relative to this y.
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 13));



            
                 // Date and time are the clock at print time, so a reprint shows the reprint
                 // moment.
                 DateTime todaydate = DateTime.Now;
                 string time = todaydate.ToLongTimeString();
                 // Time steps back up 17 so it sits in a right-hand column at 150, beside the bill
                 // number, instead of advancing the cursor.
                 e.Graphics.DrawString("Time :" + time, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, x - 17));
           


           
                 DateTime todaydate1 = Convert.ToDateTime(DateTime.Today);
                 e.Graphics.DrawString("Date :" + todaydate1.ToString("dd/MM/yyyy"), new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, x = x + 1));



            e.Graphics.DrawString("Paytype :" + PaymentType_txt.Text, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(150, x = x + 15));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 12));
            // The customer block and its separator print only with a customer name. A contact
            // without a name is not printed.
            if (CustomerName1_txt.Text != "")
            {

                e.Graphics.DrawString("Customer : " + CustomerName1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 13));
                if (Contact1_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact  : " + Contact1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(5, x = x + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 10));
                
            }
            // The heading positions here do not match the value positions in the rows (150/160,
            // 205, 280). The values are drawn with the shared format.
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, x = x + 13));
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, x));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(175, x));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(225, x));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, x = x + 13));



            // From here down, top replaces x as the vertical cursor.
            int top = x + 14;


            // i is a field, not a local, so the loop starts from whatever value it holds. It is
            // set back to 0 at the end of this method, so each print starts at the first grid row.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                

                // Column 2 is printed in the Rate column and used as the rate in the amount below.
                e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 205, top, format);
                

                // A negative quantity is printed with the minus moved to the end, e.g. "-2"
                // becomes "2-". Remove(0, 1) strips the first character of the cell text, so that
                // text has to start with the minus sign.
                string qtyq = SaleBill1_Grid.Rows[i].Cells["qty"].Value.ToString();
                Decimal qty = Convert.ToDecimal(qtyq);

                if (qty < 0)
                {
                    string qtyqq1 = qtyq.Remove(0, 1);
                    // Negative quantities print at 160 instead of 150.
                    e.Graphics.DrawString(qtyqq1 + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 160, top, format);
                }
                else
                {
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 150, top, format);

                   
                }
                
             
                
                // The line amount is recalculated as quantity times the rate in column 2, not read
                // from the "amount" cell. For example, 3 × 12.50 gives 37.50, and a return of -3
                // prints as "37.50-".
                decimal totalamount = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString());

                string sum = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();
          
                    double s1 = Convert.ToDouble(totalamount);

                    string sasa = s1.ToString("0.00");
                    if(s1 < 0)
                    {
                    string qtyqq1 = sasa.Remove(0, 1);
                    e.Graphics.DrawString(qtyqq1 + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);

                }
                    else
                    {

                    e.Graphics.DrawString(sasa, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);

                }
                string pname = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                int numberOfCharacters = pname.Length;



                Graphics g = e.Graphics;
                SizeF stringSize = new SizeF();
                // The product name wraps inside a box 152 wide.
                stringSize = g.MeasureString(SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString(), new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 152);

                g.DrawString(SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString(), new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black,
                new RectangleF(new PointF(6, top), stringSize), StringFormat.GenericTypographic);
                // A name of 24 or more characters is given one extra line of 15. Shorter names are
                // assumed to fit on one line.
                if (numberOfCharacters >= 24)
                {
                    top += 15;
                }



                decimal discountpercentage = new decimal();
                decimal currentdiscountpercentage = new decimal();
                // A non-zero column 16 adds a DISCOUNT line with the curdis percentage and the
                // column 16 value followed by "-".
                discountpercentage = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());





                currentdiscountpercentage = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                if (discountpercentage != 0)
                {


                    e.Graphics.DrawString("DISCOUNT :" + currentdiscountpercentage + "%", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(5, top + 15));

                    Decimal discountamount = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    e.Graphics.DrawString(discountamount + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top + 15, format);




                }
                else
                {



                }




                i++;

                o++;
                // A row with a discount takes 35, one without takes 25.
                if (discountpercentage != 0)
                {
                    top += 35;
                }
                else
                {
                    top += 25;

                }



            }

            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top));
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, top + 15));


            // Only rows with a quantity of zero or more are counted, so returns do not reduce the
            // printed quantity. Rows of 3, 2 and -1 print "Qty : 5".
            decimal totalamt1 = 0;
            for (int intRow1 = 0; intRow1 < SaleBill1_Grid.Rows.Count; ++intRow1)
            {

                 string qtyq = SaleBill1_Grid.Rows[intRow1].Cells["Qty"].Value.ToString();
                Decimal qty = Convert.ToDecimal(qtyq);

                if (qty >= 0)
                {

                  totalamt1 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow1].Cells["Qty"].Value);
                }
            }
            string totalamt8 = totalamt1.ToString();
            decimal totalamt9 = Convert.ToDecimal(totalamt8);
            e.Graphics.DrawString("Qty : " + totalamt9, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(130, top + 15));

            // Sums column 2 times column 7 over every row, negative rows included. So this figure
            // can differ from the sum of the amounts printed per row.
            decimal totalamt2 = 0;
            for (int intRow1 = 0; intRow1 < SaleBill1_Grid.Rows.Count; ++intRow1)
            {
                totalamt2 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow1].Cells[2].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[intRow1].Cells[7].Value);
            }
            string totalamt3 = totalamt2.ToString();
            decimal totalamt4 = Convert.ToDecimal(totalamt3);
            e.Graphics.DrawString(totalamt4.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 280, top + 16, format);



           


            e.Graphics.DrawString("----------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 30));


           // An empty taxable amount prints as "0.00".
           string finaltaxableamt1 = string.IsNullOrEmpty(FinalTaxableAmt_txt.Text) ? "0.00" : FinalTaxableAmt_txt.Text;
            e.Graphics.DrawString("Taxable Amt : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 15));
            e.Graphics.DrawString(finaltaxableamt1, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);








            



            // The tax breakdown prints only when the 'Sales' row of GstDetails_tbl has gstprint
            // "True", which is how a bit column reads through ToString. With no such row, it is
            // skipped.
            string printstatus = "";

            string notttt = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand checkradiotruenottt = new SqlCommand(notttt, DataBase.con);
            SqlDataReader readernottt = checkradiotruenottt.ExecuteReader();
            if (readernottt.Read())
            {
                printstatus = readernottt["gstprint"].ToString();
            }

            if (printstatus == "True")
            {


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

                // Only rows with quantity above zero enter the SGST buckets. The match is on the
                // exact cell text, so "2.50" or "9.0" falls to the message box. That message box
                // pops up once per such row in the middle of printing.
                for (int intRow = 0; intRow < SaleBill1_Grid.Rows.Count; ++intRow)
                {

                    string qtyq = SaleBill1_Grid.Rows[intRow].Cells["Qty"].Value.ToString();
                    Decimal qty = Convert.ToDecimal(qtyq);

                    if (qty > 0)
                    {

                        string sgstpercfe = SaleBill1_Grid.Rows[intRow].Cells["sgstperc"].Value.ToString();
                        if (sgstpercfe == "0")
                        {
                            sum410 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamt"].Value);
                            sum31 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "2.5")
                        {
                            sum511 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamt"].Value);
                            sum35 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "6")
                        {
                            sum612 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamt"].Value);
                            sum36 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "9")
                        {
                            sum713 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamt"].Value);
                            sum39 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (sgstpercfe == "14")
                        {
                            sum814 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["sgstamt"].Value);
                            sum314 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }

                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }
                    

                   
                }

       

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

                // Groups rows by cessperc into 0, 5, 12, 18 and 28. The "IGST n%" lines below
                // print these cessperc buckets: the cessamount totals labelled with the cess rate.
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
                for (int intRow = 0; intRow < SaleBill1_Grid.Rows.Count; ++intRow)
                {

                    string qtyq = SaleBill1_Grid.Rows[intRow].Cells["Qty"].Value.ToString();
                    Decimal qty = Convert.ToDecimal(qtyq);

                    if (qty > 0)
                    {

                         czpercr = SaleBill1_Grid.Rows[intRow].Cells["cgstperc"].Value.ToString();
                        if (czpercr == "0")
                        {
                            sum15 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamt"].Value);
                            sum6 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "2.5")
                        {
                            sum16 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamt"].Value);
                            sum7 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "6")
                        {
                            sum17 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamt"].Value);
                            sum8 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "9")
                        {
                            sum18 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamt"].Value);
                            sum9 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }
                        else if (czpercr == "14")
                        {
                            sum19 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["cgstamt"].Value);
                            sum20 += Convert.ToDecimal(SaleBill1_Grid.Rows[intRow].Cells["taxable"].Value);
                        }

                        else
                        {
                            MessageBox.Show("Invalid Vat Percentage..");
                        }



                    }
                }



                    // gstmethod "NonGst" hides every rate line even when gstprint is on.
                    if (gstmethod != "NonGst")
                {


                    // For each rate pair (IGST 5 with CGST/SGST 2.5, 12 with 6, 18 with 9, 28 with
                    // 14), a non-zero cessperc taxable sum prints only the IGST line, and the else
                    // branch prints the CGST/SGST pair. The 0% buckets are gathered but never
                    // printed.
                    if (sum2 != 0)
                    {
                        decimal czamount = Convert.ToDecimal(sum2);
                        if (czamount > 0)


                        {
                            e.Graphics.DrawString("IGST 5%", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(10, top = top + 20));
                            decimal czamount1 = Convert.ToDecimal(sum11);
                            e.Graphics.DrawString(czamount1.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);

                        }


                    }
                    else if (sum16 != 0)
                    {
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
                            // The 28% IGST line is drawn at 20 with a step of 25, unlike the other
                            // rate lines at 10 with a step of 20.
                            e.Graphics.DrawString("IGST 28% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(20, top = top + 25));
                            decimal czamount1 = Convert.ToDecimal(sum14);
                            e.Graphics.DrawString(czamount1.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 280, top, format);
                        }
                    }
                    else if (sum19 != 0)
                    {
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

            // Both branches print the same item-discount and redeem lines. The dash line here is
            // drawn 20 above the current cursor.
            if (IGST_Check.Checked)
            {
                decimal itemdisamountt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    // DisAmnt is summed over all rows, returns included. The line prints only when
                    // the total is above zero.
                    itemdisamountt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells["DisAmnt"].Value);
                }
                if (itemdisamountt > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(itemdisamountt.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
                }
                // Redeem1_txt must hold a number. Convert.ToDecimal throws a FormatException on
                // empty text.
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
                    cgstamtt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells["cgstamt"].Value);
                }
                decimal sgstamtt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    sgstamtt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells["sgstamt"].Value);
                }
                decimal cessamountt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
                    cessamountt += Convert.ToDecimal(SaleBill1_Grid.Rows[iqwqwrt].Cells[1].Value);
                }
                decimal itemdisamountt = 0;
                for (int iqwqwrt = 0; iqwqwrt < SaleBill1_Grid.Rows.Count; ++iqwqwrt)
                {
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






            // A blank discount is written back into the form as "0", so printing changes the text
            // box. Any other text must parse as a decimal.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }

            decimal disc = Convert.ToDecimal(Discount1_txt.Text);
            if ((disc > 0))
            {
                e.Graphics.DrawString("Discount  : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 25));
                e.Graphics.DrawString(disc.ToString("0.00") + "-", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 280, top, format);

            }
            if (FinalAmount1_lbl.Text != "")
            {
                Font f2 = new Font("Courier New", 14, FontStyle.Bold);
                var top1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("Total : " + FinalAmount1_lbl.Text, f2).Width) / 2;
                var left1 = Convert.ToInt16(top1);
                // The total is centred in 14pt and printed exactly as the label text shows it.
                e.Graphics.DrawString("Total : " + FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new Point(left1, top = top + 33));
            }


            // A blank Visit1_lbl is set to "0" on the form. When no bill point is shown, 10 is
            // added so the gap stays similar.
            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }
            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 33));
                e.Graphics.DrawString(Visit1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
            }
            else
            {
                top = top + 10;
            }
            // A blank Point1_lbl is set to "0" on the form before it is parsed.
            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }

            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                e.Graphics.DrawString(Point1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);


            }

            if (CustomerName1_txt.Text != "")
            {

                if (customerbalance == "Yes")
                {
                    // Balance is the sum of this customer's remaining values in SalesRound_tbl,
                    // with negative ones counted as 0, plus this bill's Remaining_txt. For
                    // example, past 150 plus current 50 prints 200.00.
                    decimal sumremaining = 0;
                    string remaining = " " +
                       "  SELECT SUM(CASE WHEN remaining" +
            " >= 0 THEN remaining" +
            " ELSE 0 END)" +
 " FROM SalesRound_tbl where cusname = @cusname" +
 " group by cusname";

                    SqlCommand xcvv = new SqlCommand(remaining, DataBase.con);
                    xcvv.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader drssa = xcvv.ExecuteReader();
                    // With no SalesRound_tbl rows for the name, the grouped query returns no row.
                    // sumremaining then stays 0, and no balance line is printed even if this bill
                    // leaves something remaining.
                    if (drssa.Read())
                    {
                        string xyzzzz = drssa[0].ToString();
                        sumremaining = Convert.ToDecimal(xyzzzz) + Convert.ToDecimal(Remaining_txt.Text);
                    }


                    // A zero balance prints nothing. A negative one prints with a leading minus.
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

            if (CustomerAmountChange == "Yes")
            {
                // Customer amount and change print as typed, without number formatting.
                if (CustomerAmount_txt.Text != "")
                {
                    e.Graphics.DrawString("Customer Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(CustomerAmount_txt.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);

                    e.Graphics.DrawString("Change  : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, top = top + 22));
                    e.Graphics.DrawString(Change_txt.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 280, top, format);
                }
            }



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



            // The terms block prints when either description is non-null. Each non-empty one gets
            // a bullet and wraps to a width of 250. The second bullet is placed a fixed 28 below
            // the first.
            if (Description1 != null || Description2 != null)
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 26));


                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(10, top = top + 22));
                if (Description1 != "")
                {
                    e.Graphics.DrawString("\u2022 ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(15, top = top + 28));


                    Graphics g = e.Graphics;
                    SizeF stringSize = new SizeF();
                    stringSize = g.MeasureString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);

                    g.DrawString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black,
                    new RectangleF(new PointF(45, top), stringSize), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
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




            // qrstatus takes precedence over qramtstatus. This QR carries only the payee address
            // and name, with no amount, so the payer types the sum.
            if (qrstatus == "Yes")
            {
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                // Each QR module is drawn 2 pixels wide, and 77 below the image is left for it
                // before the next line.
                System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(2);


                var widthp = e.PageSettings.PrintableArea.Width;
                var widthqr = qrCodeImage.Width;

                // Centres the QR the same way as the logo: (printable width - image width) / 2.
                var leftp = (widthp - widthqr) / 2;
                e.Graphics.DrawImage(qrCodeImage, leftp, top = top + 10);
                top = top + 77;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 12));

            }
            else if (qramtstatus == "Yes")
            {
                // FinalAmount1_lbl must parse as a decimal. The amount goes into the "am" field
                // using the current culture's ToString, next to "cu=INR".
                decimal amt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCoder.QRCodeGenerator qrGenerator = new QRCoder.QRCodeGenerator();
                QRCoder.QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCoder.QRCodeGenerator.ECCLevel.Q);
                QRCoder.QRCode qrCode = new QRCoder.QRCode(qrCodeData);
                System.Drawing.Bitmap qrCodeImage = qrCode.GetGraphic(2);


                var widthp = e.PageSettings.PrintableArea.Width;
                var widthqr = qrCodeImage.Width;

                var leftp = (widthp - widthqr) / 2;
                e.Graphics.DrawImage(qrCodeImage, leftp, top = top + 10);
                // This QR reserves 80 below it, 3 more than the one without an amount.
                top = top + 80;
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 12));

            }
            else
            {

                // Without a QR, the dash line comes 30 below instead.
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 30));

            }


     


            Font f3 = new Font("Courier New", 10, FontStyle.Bold);
            var topf1 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", f3).Width) / 2;
            var leftf1 = Convert.ToInt16(topf1);
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(leftf1, top = top + 12));


            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, top = top + 12));
            Font f4 = new Font("Courier New", 7, FontStyle.Bold);
            // The footer line is centred in 7pt with the same width formula used for the header.
            var topf2 = (e.PageSettings.PrintableArea.Width - e.Graphics.MeasureString("Technology Partner Northwind - 1800 555 0100", f4).Width) / 2;
            var leftf2 = Convert.ToInt16(topf2);
            e.Graphics.DrawString("Technology Partner Northwind - 1800 555 0100", new Font("Courier New", 7, FontStyle.Bold), Brushes.Black, new Point(leftf2, top = top + 15));
            // Puts the row counters back to their start values so the next print walks the grid
            // from the first row again.
            i = 0;
            o = 1;
        }

        //Print_4inc and printdocument
        private void print4inch_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Called once per page by the print document. The whole header, from the logo down to
            // the column headings, is redrawn on every page. Item rows resume from the field i.
            // The totals, tax lines and footer appear only on the page where the last row fits.
            // Coordinates are in the printer's default page unit of hundredths of an inch, the
            // same unit as PrintableArea, so a 4-inch roll is at most about 400 wide.
            int no = 1;
            int topmargin = 10; int x = 0;
            string imgstatus = "", Imgwidth = "", Imgheight = "", adjpos = "0";
            String RecordQuery = "select * from SalesPrintLogo_tbl ";
            SqlCommand sqlQry = new SqlCommand(RecordQuery, DataBase.con);
            SqlDataReader readerLogoImg = sqlQry.ExecuteReader();
            // Only the first row of the logo table is used. With no row, the header falls back to
            // the 16-point shop name at the top margin.
            if (readerLogoImg.Read())
            {
                // The Logo column must hold binary data; a NULL there fails the cast.
                byte[] ImgPath4inch = (byte[])readerLogoImg["Logo"];
                imgstatus = readerLogoImg["Shopnamewithlogo"].ToString();
                Imgwidth = readerLogoImg["ImgWidth"].ToString();
                Imgheight = readerLogoImg["ImgHeight"].ToString();
                adjpos = readerLogoImg["Printheightlogoadjustno"].ToString();
                using (MemoryStream M5 = new MemoryStream(ImgPath4inch))
                {
                    logoimg = Image.FromStream(M5);
                }

                float logwidth, LTopmargin;
                int loglTopmargin;
                // ImgWidth must parse as a number in the current culture, and an empty value
                // throws. The stored width, not the image's own width, decides the centring.
                logwidth = float.Parse(Imgwidth);
                // Centres the logo. With a printable width of 400 and an ImgWidth of 200, the logo
                // starts at 100.
                LTopmargin = (e.PageSettings.PrintableArea.Width - logwidth) / 2;
                // Convert.ToInt16 rounds to the nearest whole number, taking halves to the even
                // one. It throws for results outside −32768 to 32767. Every centred line below
                // uses the same conversion.
                loglTopmargin = Convert.ToInt16(LTopmargin);
                Image myLogo = logoimg;
                e.Graphics.DrawImage(myLogo, loglTopmargin, topmargin);
                // The next line's position comes from the stored ImgHeight, not from the decoded
                // image, so the two must agree for the text to clear the logo.
                x = topmargin + Convert.ToInt16(Imgheight);
            }
            else
            {
                Imgwidth = "0";
                Imgheight = "0";
                imgstatus = "No";
                x = topmargin;
            }

            // With the flag at exactly "Yes", the 16-point shop-name line is skipped and x is
            // pulled up by the adjust value. Example: ImgHeight 120 and adjust 40 give x = 10 +
            // 120 − 40 = 90, so Shopname1 lands at 117.
            if (imgstatus == "Yes")
            {
                x = x - Convert.ToInt16(adjpos);
            }
            else
            {
                // Without the flag, this line is drawn at x itself with no step first, so it sits
                // right under the logo or at the top margin.
                if (shopname != "")
                {
                    Font shopname2 = new Font("Cambria", 16, FontStyle.Bold);

                    // Measure string.
                    System.Drawing.SizeF Shopnameheight2 = e.Graphics.MeasureString(shopname, shopname2);
                    float shopnameheightposition2, shopnameheighttopmargin;
                    int shopnameheighttopmarginloop;
                    shopnameheightposition2 = Shopnameheight2.Width;
                    shopnameheighttopmargin = (e.PageSettings.PrintableArea.Width - shopnameheightposition2) / 2;
                    shopnameheighttopmarginloop = Convert.ToInt16(shopnameheighttopmargin);
                    e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameheighttopmarginloop, x));
                }
            }

            int nameOfthefont;
            // shopnamefontsize must be a whole number. int.Parse throws on anything else, even
            // when Shopname1 is empty.
            nameOfthefont = int.Parse(shopnamefontsize);

            if (Shopname1 != "")
            {
                Font shopname1 = new Font("Cambria", nameOfthefont, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF Shopnameheight1 = e.Graphics.MeasureString(Shopname1, shopname1);
                float shopnameheightposition1, shopnameheighttopmargin22;
                int shopnameheighttopmarginloop22;
                shopnameheightposition1 = Shopnameheight1.Width;
                shopnameheighttopmargin22 = (e.PageSettings.PrintableArea.Width - shopnameheightposition1) / 2;
                shopnameheighttopmarginloop22 = Convert.ToInt16(shopnameheighttopmargin22);
                // Each header line steps x before it is drawn, 27 for the larger lines and 17 for
                // the smaller. A line that is left out therefore leaves no gap.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", nameOfthefont, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(shopnameheighttopmarginloop22, x += 27));
            }

            // These three checks are exclusive. Door number and address share one line joined with
            // ", " only when both are present; otherwise whichever exists is printed alone.
            if (doorno != "" && address != "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(doorno + ", " + address, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 27));
            }
            if (doorno != "" && address == "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(doorno, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 27));
            }
            if (doorno == "" && address != "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(address, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 27));
            }
            if (area2 != "")
            {
                Font doorno11 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF doornoheight1 = e.Graphics.MeasureString(area2, doorno11);
                float doorno1position, doorno1topmargin;
                int doorno1topmarginloop;
                doorno1position = doornoheight1.Width;
                doorno1topmargin = (e.PageSettings.PrintableArea.Width - doorno1position) / 2;
                doorno1topmarginloop = Convert.ToInt16(doorno1topmargin);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(doorno1topmarginloop, x += 17));
            }


            if (place != "" || pincode != "")
            {
                Font place1 = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF placeheight1 = e.Graphics.MeasureString(place + " - " + pincode, place1);
                float place1position, place1topmargin;
                int place1topmarginloop;
                place1position = placeheight1.Width;
                place1topmargin = (e.PageSettings.PrintableArea.Width - place1position) / 2;
                place1topmarginloop = Convert.ToInt16(place1topmargin);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(place1topmarginloop, x += 17));
            }

            if (shopcontact != "")
            {
                Font contactno = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF placeheight1 = e.Graphics.MeasureString("Contact :" + shopcontact, contactno);
                float place1position, place1topmargin;
                int place1topmarginloop;
                place1position = placeheight1.Width;
                place1topmargin = (e.PageSettings.PrintableArea.Width - place1position) / 2;
                place1topmarginloop = Convert.ToInt16(place1topmargin);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(place1topmarginloop, x += 17));
            }

            // A GSTIN of "" or "0" means none and the line is left out. The licence number below
            // follows the same rule.
            if (gstno == "" || gstno == "0")
            {

            }
            else
            {
                Font gst = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF gstheight = e.Graphics.MeasureString("GSTIN : " + gstno, gst);
                float gstpos, gsttopmargin;
                int gsttopmarginloop;
                gstpos = gstheight.Width;
                gsttopmargin = (e.PageSettings.PrintableArea.Width - gstpos) / 2;
                gsttopmarginloop = Convert.ToInt16(gsttopmargin);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(gsttopmarginloop, x += 17));
            }

            if (licenseno == "" || licenseno == "0")
            {
            }
            else
            {
                Font licnoo = new Font("Calibri", 11, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF licenseheight = e.Graphics.MeasureString("License No : " + licenseno, licnoo);
                float licelength, licetopmargin;
                int licetopmarginloop;
                licelength = licenseheight.Width;
                licetopmargin = (e.PageSettings.PrintableArea.Width - licelength) / 2;
                licetopmarginloop = Convert.ToInt16(licetopmargin);
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(licetopmarginloop, x += 17));
            }
            // The custom text goes here only when topbottom is "Top"; with "Bottom" it goes after
            // the balance instead. A centerleft value other than "Left" or "Center" prints nothing
            // and leaves x unchanged.
            if (content != null && topbottom == "Top")
            {

                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, x += 17));
                }
                else if (centerleft == "Center")
                {
                    Font contentt = new Font("Calibri", 11, FontStyle.Bold);

                    // Measure string.
                    System.Drawing.SizeF contentheight = e.Graphics.MeasureString(content, contentt);
                    float contentlength, contenttopmargin;
                    int contenttopmarginloop;
                    contentlength = contentheight.Width;
                    contenttopmargin = (e.PageSettings.PrintableArea.Width - contentlength) / 2;
                    contenttopmarginloop = Convert.ToInt16(contenttopmargin);
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(contenttopmarginloop, x += 17));
                }


            }

            else if (content == null)
            {

            }
            // The dash runs are longer than any page width and are clipped at the right edge, so
            // their exact length does not matter.
            e.Graphics.DrawString("--------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x = x + 15));

            e.Graphics.DrawString("BillNo ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x += 13));

            // The bill number is drawn in 20 point, 13 below the "BillNo" label. The time is then
            // drawn 17 above the number, which is 4 above the label, with date and pay type
            // stacked under it at x 230. Example: label at 200, number at 213, time at 196, date
            // at 214, pay type at 229.
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("Courier New", 20, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x += 13));

            System.DateTime now = System.DateTime.Now;
            // The time is taken at the moment of printing, while the date comes from the date
            // picker. A reprint of an older bill therefore shows its sale date with the current
            // time.
            string formattedTime = now.ToLongTimeString();
            e.Graphics.DrawString("Time :" + formattedTime, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x - 17));
            System.DateTime dat = dateTimePicker1.Value;
            // In a custom format "/" stands for the current culture's date separator, so the
            // printed date follows the machine's regional settings.
            string formatteddate = dat.ToString("dd/MM/yyyy");
            e.Graphics.DrawString("Date :" + formatteddate, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x += 1));

            e.Graphics.DrawString("Paytype :" + PaymentType_txt.Text, new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x += 15));

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x += 12));
            // Customer details and their separator appear only when a name is entered. The contact
            // number needs a name too.
            if (CustomerName1_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerName1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x = x + 15));
                if (Contact1_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact    : " + Contact1_txt.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(5, x += 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x = x + 10));

            }
            // The heading x positions and the value anchors used for each row (210, 260, 320 and
            // 390 with the shared format) are set separately. Moving a column means changing both.
            e.Graphics.DrawString("Item", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, x += 17));
            e.Graphics.DrawString("Qty", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(190, x));
            e.Graphics.DrawString("MRP", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(230, x));
            e.Graphics.DrawString("Rate", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(280, x));
            e.Graphics.DrawString("Amount", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(345, x));
            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, x += 12));
            int grid_height = 0;
            // The first row starts 14 below the heading underline.
            grid_height = x + 14;
            // i is a field, not a local, so it survives between calls. When a page fills up, the
            // loop returns early and the next PrintPage call starts at the first row not yet
            // printed. It goes back to 0 only at the end of the method.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                if (grid_height > 1075)
                {
                    // Returning here leaves everything below the item list for a later call;
                    // nothing after the loop runs on this page.
                    e.HasMorePages = true;

                    grid_height = 50;
                    return;
                }
                else
                {
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 260, grid_height, format);
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 210, grid_height, format);
                    e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells[1].FormattedValue.ToString(), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 320, grid_height, format);
                    // The printed line amount is recomputed as qty × Cells[2] instead of being
                    // taken from the amount cell, and it is before the item discount. Example: qty
                    // 3 at 12.50 prints 37.50. Both cells must parse as numbers in the current
                    // culture.
                    decimal davv = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[2].FormattedValue.ToString());
                    string davv1 = SaleBill1_Grid.Rows[i].Cells["amount"].FormattedValue.ToString();
                    double davv2 = Convert.ToDouble(davv);
                    string finalval = davv2.ToString("0.00");
                    e.Graphics.DrawString(finalval, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

                    string selectpro = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                    // Names are cut to 15 characters to stay clear of the Qty column. Math.Min
                    // keeps Substring from throwing on shorter names.
                    e.Graphics.DrawString(selectpro.Substring(0, Math.Min(15, selectpro.Length)), new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height));

                    decimal dsales = 0, gstamt = 0;
                    dsales = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells[16].FormattedValue.ToString());
                    gstamt = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString());
                    // Cells[16] decides whether a discount line is printed. When it is, the
                    // percentage comes from curdis and the amount from DisAmnt, placed 15 below
                    // the item within its 25-unit row.
                    if (dsales != 0)
                    {
                        e.Graphics.DrawString("DISCOUNT :" + gstamt.ToString() + "%", new Font("Courier New", 8, FontStyle.Bold), Brushes.Black, new Point(5, grid_height + 15));
                        decimal itemdiscountamnt = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["DisAmnt"].FormattedValue.ToString());
                        e.Graphics.DrawString(itemdiscountamnt.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height + 15, format);
                    }
                    else
                    {

                    }
                    i++;
                    no++;
                    grid_height += 25;
                }
            }
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height));
            e.Graphics.DrawString("Items : " + NoOfItem1_lbl.Text, new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(10, grid_height + 16));
            decimal total = 0;
            // The totals loop over every grid row, not just the rows on this page. They read Value
            // rather than FormattedValue, and Convert.ToDecimal turns a null Value into 0.
            for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
            {
                total += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["Qty"].Value);
            }
            string atolval = total.ToString();
            decimal atolval1 = Convert.ToDecimal(atolval);
            e.Graphics.DrawString("Qty : " + atolval1.ToString(), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(140, grid_height + 16));



            decimal total1 = 0;
            // This uses the same qty × Cells[2] as the line amounts, so it is the gross before any
            // discount. Example: 2 × 50 and 3 × 12.50 give 137.50.
            for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
            {
                total1 += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells[2].Value) * Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["Qty"].Value);
            }
            string atolval2 = total1.ToString();
            decimal atolval12 = Convert.ToDecimal(atolval2);
            e.Graphics.DrawString("Amount : " + atolval12.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 390, grid_height + 16, format);

            e.Graphics.DrawString("-------------------------------------------------------------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 27));

            string gstread = "";
            string querygstprint = "select * from GstDetails_tbl where name = 'Sales'";
            SqlCommand gstprint = new SqlCommand(querygstprint, DataBase.con);
            SqlDataReader readergstprint = gstprint.ExecuteReader();
            // Only the first matching settings row counts. A bit column reads back as "True"; any
            // other value, or a missing row, skips the tax breakdown.
            if (readergstprint.Read())
            {
                gstread = readergstprint["gstprint"].ToString();

            }
            if (gstread == "True")
            {
                /////////////GST 0///////
                decimal gstamt01 = 0, gstamt14 = 0, gstamt25 = 0, gstamt60 = 0, gstamt90 = 0;
                decimal taxvalue01 = 0, taxvalue14 = 0, taxvalue25 = 0, taxvalue60 = 0, taxvalue90 = 0;

                // Each of these loops sorts every row into a bucket by the exact text of its
                // percentage cell and sums tax and taxable value per rate. A value such as "2.50"
                // or "6.0" matches no bucket. Each such row raises one message box while the page
                // is being printed. A null cell throws.
                for (int ii = 0; ii < SaleBill1_Grid.Rows.Count; ii++)
                {
                    string val = SaleBill1_Grid.Rows[ii].Cells["sgstperc"].Value.ToString();
                    if (val == "0")
                    {
                        gstamt01 = gstamt01 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue01 = taxvalue01 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else if (val == "2.5")
                    {
                        gstamt25 = gstamt25 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue25 = taxvalue25 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else if (val == "6")
                    {
                        gstamt60 = gstamt60 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue60 = taxvalue60 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);

                    }
                    else if (val == "9")
                    {
                        gstamt90 = gstamt90 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue90 = taxvalue90 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else if (val == "14")
                    {
                        gstamt14 = gstamt14 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["sgstamount"].Value);
                        taxvalue14 = taxvalue14 + Convert.ToDecimal(SaleBill1_Grid.Rows[ii].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                /////////////Cess///////
                decimal cessatm00 = 0, cessatm5 = 0, cessatm12 = 0, cessatm18 = 0, cessatm28 = 0;
                decimal taxcessatm00 = 0, taxcessatm5 = 0, taxcessatm12 = 0, taxcessatm18 = 0, taxcessatm28 = 0;
                // Cess buckets are keyed 0, 5, 12, 18 and 28. The IGST lines below are printed
                // from these buckets.
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    string val = SaleBill1_Grid.Rows[kk].Cells["cessperc"].Value.ToString();
                    if (val == "0")
                    {
                        cessatm00 = cessatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm00 = taxcessatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else if (val == "5")
                    {
                        cessatm5 = cessatm5 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm5 = taxcessatm5 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else if (val == "12")
                    {
                        cessatm12 = cessatm12 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm12 = taxcessatm12 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);

                    }
                    else if (val == "18")
                    {
                        cessatm18 = cessatm18 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm18 = taxcessatm18 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else if (val == "28")
                    {
                        cessatm28 = cessatm28 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cessamount"].Value);
                        taxcessatm28 = taxcessatm28 + Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                /////////////GST IGST///////
                decimal igstatm00 = 0, igstatm14 = 0, igstatm25 = 0, igstatm60 = 0, igstatm90 = 0;
                decimal taxigstatm00 = 0, taxigstatm14 = 0, taxigstatm25 = 0, taxigstatm60 = 0, taxigstatm90 = 0;
                for (int mm = 0; mm < SaleBill1_Grid.Rows.Count; mm++)
                {
                    string val = SaleBill1_Grid.Rows[mm].Cells["cgstperc"].Value.ToString();
                    if (val == "0")
                    {
                        igstatm00 = igstatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm00 = taxigstatm00 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else if (val == "2.5")
                    {
                        igstatm25 = igstatm25 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm25 = taxigstatm25 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else if (val == "6")
                    {
                        igstatm60 = igstatm60 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm60 = taxigstatm60 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);

                    }
                    else if (val == "9")
                    {
                        igstatm90 = igstatm90 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm90 = taxigstatm90 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else if (val == "14")
                    {
                        igstatm14 = igstatm14 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["cgstamount"].Value);
                        taxigstatm14 = taxigstatm14 + Convert.ToDecimal(SaleBill1_Grid.Rows[mm].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                ////////GST////////
                if (gstmethod != "NonGst")
                {
                    if (taxcessatm5 != 0)
                    {
                        e.Graphics.DrawString("IGST 5% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, grid_height += 20));
                        decimal sgstt1 = Convert.ToDecimal(taxcessatm5);
                        decimal sgstt2 = Convert.ToDecimal(cessatm5);
                        e.Graphics.DrawString(sgstt2.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    else if (igstatm25 != 0)
                    {
                        e.Graphics.DrawString("CGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 2.5%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        e.Graphics.DrawString(gstamt25.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    if (taxcessatm12 != 0)
                    {
                        e.Graphics.DrawString("IGST 12% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, grid_height += 20));
                        decimal sgstt3 = Convert.ToDecimal(taxcessatm12);
                        e.Graphics.DrawString(taxcessatm12.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        decimal sgstt4 = Convert.ToDecimal(cessatm12);
                    }
                    else if (igstatm60 != 0)
                    {
                        e.Graphics.DrawString("CGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm60.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 6%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        decimal sgstt5 = Convert.ToDecimal(taxigstatm60);
                        e.Graphics.DrawString(gstamt60.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    if (taxcessatm18 != 0)
                    {
                        e.Graphics.DrawString("IGST 18% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, new Point(25, grid_height += 20));
                        decimal sgstt6 = Convert.ToDecimal(taxcessatm18);
                        e.Graphics.DrawString(taxcessatm18.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        decimal sgstt7 = Convert.ToDecimal(cessatm18);
                    }
                    else if (igstatm90 != 0)
                    {
                        e.Graphics.DrawString("CGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm90.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 9%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        e.Graphics.DrawString(gstamt90.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                    // The 14% CGST and SGST lines appear only inside this branch, so they print
                    // only when the 28 cess bucket has a taxable value.
                    if (taxcessatm28 != 0)
                    {
                        e.Graphics.DrawString("IGST 28% ", new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString("CGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 20);
                        e.Graphics.DrawString(igstatm14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                        e.Graphics.DrawString("SGST 14%", new Font("Courier New", 10, FontStyle.Regular), Brushes.Black, 10, grid_height += 15);
                        e.Graphics.DrawString(gstamt14.ToString("0.00"), new Font("Courier New", 9, FontStyle.Regular), Brushes.Black, 390, grid_height, format);
                    }
                }



            }
            else
            {

            }
            if (IGST_Check.Checked)
            {
                decimal taxableamount = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                }
                decimal dis2 = 0;
                for (int dd = 0; dd < SaleBill1_Grid.Rows.Count; dd++)
                {
                    dis2 += Convert.ToDecimal(SaleBill1_Grid.Rows[dd].Cells["DisAmnt"].Value);
                }
                // In either branch, the item discount is the sum of DisAmnt over all rows and is
                // printed only when above 0.
                if (dis2 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(dis2.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);
                }
                // Redeem1_txt must hold a number. Unlike the discount and point fields below, an
                // empty text is not replaced with 0, and Convert.ToDecimal throws.
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

                }

            }
            else
            {
                decimal taxableamount = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["cgstamount"].Value);
                }
                decimal taxableamount1 = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount1 += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["sgstamount"].Value);
                }
                decimal taxableamount2 = 0;
                for (int kk = 0; kk < SaleBill1_Grid.Rows.Count; kk++)
                {
                    taxableamount2 += Convert.ToDecimal(SaleBill1_Grid.Rows[kk].Cells["taxable"].Value);
                }
                decimal dis2 = 0;
                for (int dd = 0; dd < SaleBill1_Grid.Rows.Count; dd++)
                {
                    dis2 += Convert.ToDecimal(SaleBill1_Grid.Rows[dd].Cells["DisAmnt"].Value);
                }
                if (dis2 > 0)
                {
                    e.Graphics.DrawString("Item Discount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(dis2.ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);
                }
                if (Convert.ToDecimal(Redeem1_txt.Text) > 0)
                {
                    e.Graphics.DrawString("Redeem Amount : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                    e.Graphics.DrawString(Convert.ToDecimal(Redeem1_txt.Text).ToString("0.00") + "-", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

                }

            }
            // An empty discount is written back into the text box as "0", so the form shows the
            // change after printing. The two point labels below are treated the same way.
            if (Discount1_txt.Text == "")
            {
                Discount1_txt.Text = "0";
            }
            decimal save = Convert.ToDecimal(Discount1_txt.Text);
            if (save > 0)
            {
                e.Graphics.DrawString("Discount : ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 25));
                e.Graphics.DrawString(save.ToString("0.00") + "-", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, 390, grid_height, format);

            }
            // The total is the label's text as shown on the form, not a figure recomputed from the
            // rows.
            if (FinalAmount1_lbl.Text != "")
            {
                Font Billno1 = new Font("Courier New", 14, FontStyle.Bold);

                // Measure string.
                System.Drawing.SizeF costPrice = e.Graphics.MeasureString("Total : " + FinalAmount1_lbl.Text, Billno1);
                float CostPpositionn, topmarginn;
                int topposn;
                CostPpositionn = costPrice.Width;
                topmarginn = (e.PageSettings.PrintableArea.Width - CostPpositionn) / 2;
                topposn = Convert.ToInt16(topmarginn);
                e.Graphics.DrawString("Total : " + FinalAmount1_lbl.Text, new Font("Courier New", 14, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(topposn, grid_height = grid_height + 33));
            }


            if (Visit1_lbl.Text == "")
            {
                Visit1_lbl.Text = "0";
            }

            // Visit points and total points are shown only when above 0.
            if (Convert.ToDecimal(Visit1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Current Bill Point : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 33));
                e.Graphics.DrawString(Visit1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, grid_height, format);
            }

            if (Point1_lbl.Text == "")
            {
                Point1_lbl.Text = "0";
            }

            if (Convert.ToDecimal(Point1_lbl.Text) > 0)
            {
                e.Graphics.DrawString("Total Earn Point   : ", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                e.Graphics.DrawString(Point1_lbl.Text, new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, 200, grid_height, format);
            }

            // The balance line needs both a customer name and the customerbalance setting at
            // "Yes". A zero balance prints nothing.
            if (CustomerName1_txt.Text != "")
            {
                if (customerbalance == "Yes")
                {


                    decimal cbalance1 = 0;
                    // Only the non-negative remaining amounts of past bills count, matched on the
                    // customer name alone. With group by, a name that has no bills returns no row
                    // at all, not a NULL.
                    string cbalance = "  SELECT SUM(CASE WHEN remaining >= 0 THEN remaining ELSE 0 END) FROM SalesRound_tbl where cusname = @cusname group by cusname";
                    SqlCommand cmdcbalance = new SqlCommand(cbalance, DataBase.con);
                    cmdcbalance.Parameters.AddWithValue("@cusname", CustomerName1_txt.Text);
                    SqlDataReader cbalancereader = cmdcbalance.ExecuteReader();
                    if (cbalancereader.Read())
                    {
                        string cbalance1read = cbalancereader[0].ToString();
                        // The current bill's Remaining_txt is added only when a row came back. A
                        // customer with no earlier bills therefore shows no balance line, even
                        // with an amount remaining. Example: past remainings 200, −50 and 100 sum
                        // to 300; with 150 remaining now, 450 is printed.
                        cbalance1 = Convert.ToDecimal(cbalance1read) + Convert.ToDecimal(Remaining_txt.Text);
                    }
                    if (cbalance1 == 0)
                    {

                    }
                    else
                    {
                        e.Graphics.DrawString("Balance : ", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(3, grid_height += 22));
                        e.Graphics.DrawString(cbalance1.ToString("0.00"), new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, 150, grid_height);
                    }
                }
 
            }


            if (content != null && topbottom == "Bottom")
            {

                if (centerleft == "Left")
                {
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(20, grid_height = grid_height + 22));
                }
                else if (centerleft == "Center")
                {
                    Font contentt = new Font("Calibri", 11, FontStyle.Bold);

                    // Measure string.
                    System.Drawing.SizeF contentheight = e.Graphics.MeasureString(content, contentt);
                    float contentlength, contenttopmargin;
                    int contenttopmarginloop;
                    contentlength = contentheight.Width;
                    contenttopmargin = (e.PageSettings.PrintableArea.Width - contentlength) / 2;
                    contenttopmarginloop = Convert.ToInt16(contenttopmargin);
                    e.Graphics.DrawString(content, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(contenttopmarginloop, grid_height = grid_height + 22));
                }


            }

            // The block is entered when either description is non-null. Inside, each one is left
            // out only when it is exactly empty.
            if (Description1 != null || Description2 != null)
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(0, grid_height += 26));
                e.Graphics.DrawString("Terms & Conditions  ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(10, grid_height += 22));
                if (Description1 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(15, grid_height += 28));

                    Graphics g = e.Graphics;
                    // Each term is wrapped to 250 wide and drawn into a box of its measured size
                    // at x 45, beside the bullet. Only 28 is added per term, whatever height the
                    // wrapped text takes.
                    SizeF size = g.MeasureString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    g.DrawString(Description1, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new Point((45), grid_height), size), StringFormat.GenericTypographic);
                }
                if (Description2 != "")
                {
                    e.Graphics.DrawString("• ", new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, new System.Drawing.Point(15, grid_height += 28));

                    Graphics g = e.Graphics;
                    SizeF size = g.MeasureString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), 250);
                    g.DrawString(Description2, new Font(new FontFamily("Courier New"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new Point((45), grid_height), size), StringFormat.GenericTypographic);
                }
            }
            else
            {

            }
            // The plain payee code takes precedence. The amount code is used only when qrstatus is
            // not "Yes".
            if (qrstatus == "Yes")
            {
                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                // This link carries no amount.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + " ", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);
                // Six pixels per module. QRCoder adds a four-module quiet zone on each side, so a
                // 29-module code becomes (29 + 8) × 6 = 222 pixels wide.
                Bitmap qrCodeImage = qrCode.GetGraphic(6);

                float pagewidth = e.MarginBounds.Width;
                float y = qrCodeImage.Width;

                // The code is centred against the margin width, not the printable width used for
                // the text lines.
                float position = (pagewidth - y) / 2;

                e.Graphics.DrawImage(qrCodeImage, position, grid_height += 10);

                // The advance below the code is fixed at 10 + 77 here and 10 + 80 for the amount
                // code. It does not follow the image size, so a longer link gives a larger code in
                // the same space.
                grid_height += 77;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 12));
            }
            else if (qramtstatus == "Yes")
            {
                decimal amt = Convert.ToDecimal(FinalAmount1_lbl.Text);
                QRCodeGenerator qrGenerator = new QRCodeGenerator();

                // amt.ToString() uses the current culture, so the am value follows the machine's
                // decimal separator. FinalAmount1_lbl must parse as a number here.
                QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + amt.ToString() + "&cu=INR", QRCodeGenerator.ECCLevel.Q);

                QRCode qrCode = new QRCode(qrCodeData);
                Bitmap qrCodeImage = qrCode.GetGraphic(6);

                float pagewidth = e.MarginBounds.Width;
                float y = qrCodeImage.Width;

                float position = (pagewidth - y) / 2;


                e.Graphics.DrawImage(qrCodeImage, position, grid_height += 10);

                grid_height += 80;

                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 12));
            }
            else
            {
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 30));

            }
            Font Thank1 = new Font("Courier New", 10, FontStyle.Bold);

            // Measure string.
            System.Drawing.SizeF Footerheight2 = e.Graphics.MeasureString("*** THANK YOU COME AGAIN ***", Thank1);
            float footerheighttopotposition2, footerheightouttopmargin;
            int footerheighttoptopmarginloop;
            footerheighttopotposition2 = Footerheight2.Width;
            footerheightouttopmargin = (e.PageSettings.PrintableArea.Width - footerheighttopotposition2) / 2;
            footerheighttoptopmarginloop = Convert.ToInt16(footerheightouttopmargin);
            e.Graphics.DrawString("*** THANK YOU COME AGAIN ***", new Font("Courier New", 11, FontStyle.Bold), Brushes.Black, new Point(footerheighttoptopmarginloop, grid_height += 12));



            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Courier New", 10, FontStyle.Bold), Brushes.Black, new Point(0, grid_height += 12));

            Font Footer = new Font("Courier New", 7, FontStyle.Bold);

            // Measure string.
            System.Drawing.SizeF Footerheight = e.Graphics.MeasureString("Technology Partner VELNOMEX - 1800 555 0100", Footer);
            float footerheighttopotposition, footerheightouttopmarginn;
            int footerheighttoptopmarginloopp;
            footerheighttopotposition = Footerheight.Width;
            footerheightouttopmarginn = (e.PageSettings.PrintableArea.Width - footerheighttopotposition) / 2;
            footerheighttoptopmarginloopp = Convert.ToInt16(footerheightouttopmarginn);
            e.Graphics.DrawString("Technology Partner VELNOMEX - 1800 555 0100", new Font("Courier New", 9, FontStyle.Bold), Brushes.Black, new Point(footerheighttoptopmarginloopp, grid_height += 15));

            // Resetting the row index lets the next print job start from the first row. This point
            // is reached only on the last page, because earlier pages return out of the loop.
            i = 0;
            no = 1;
        }
    }
}
