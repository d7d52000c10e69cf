/*
 * Draws the purchase return as a printed page each time the print document raises PrintPage. Each
 * call draws the whole fixed layout: the shop header with an optional logo from
 * SalesPrintLogo_tbl, the bill-to and ship-to blocks, the table headings, a GST summary by rate,
 * the totals, the bank details and the terms. It then prints grid rows, starting at the form-level
 * index t. When the row area is full, it sets HasMorePages and returns, leaving t, pg and
 * serialno1 where they stopped so the next call carries on. After the last row it resets all
 * three. Queries for the logo and for each row's HSN code run on the shared DataBase.con
 * connection.
 */
using SalesShop.Sales;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class purchasereturn : Form
    {
        /// <summary>
        /// Everything is placed at fixed page coordinates: the frame runs from y = 20 to 1130
        /// between x = 20 and x = 800, and nothing is drawn relative to the page bounds. The tax
        /// loops below call Value.ToString() on cells 7, 9 and 13 of every grid row, so every row
        /// must have non-null values there or printing stops with an exception.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0";
            }
            //Set starting y-position for drawing
            int y = 395;
            // Top is the y of the current shop-detail line. Each optional line adds 28 or 18 to it
            // before drawing, so missing fields leave no blank gap. Rows start at y = 395, just
            // under the heading rule at 380.
            int Top = 25;
            
            // One-pixel black pen used for the outer frame, the party section and the item table;
            // myPen below is made the same way for the lower summary area.
            Pen Pen = new Pen(Color.Black, 1);
            //Draw lines for the header section
            PointF pp2 = new PointF(20, 20);
            PointF pp3 = new PointF(800, 20);
            // Top edge of the frame; the side rules follow, and the bottom edge at 1130 is drawn
            // near the end of the fixed layout.
            e.Graphics.DrawLine(Pen, pp2, pp3);
            //end
            //Draw lines for bottom left section
            PointF p18 = new PointF(20, 20);
            PointF p19 = new PointF(20, 1130);
            e.Graphics.DrawLine(Pen, p18, p19);

            //Draw right bottom lines
            PointF p3_1 = new PointF(800, 20);
            PointF p3_2 = new PointF(800, 1130);
            e.Graphics.DrawLine(Pen, p3_1, p3_2);
            //end

            //print header
            e.Graphics.DrawString("Purchase Return", new Font("cambria", 13, FontStyle.Underline), Brushes.Black, new Point(660, 25));
            //end

            //Print shop details
            string LogoCheck = "";
            string Widthstr = "";
            string Heightstr="";
            int LeftV = 50;
            // Only the first row of SalesPrintLogo_tbl is read, and its presence alone decides
            // whether a logo is drawn and whether the shop text is shifted right.
            string LogoquerS = "select * from SalesPrintLogo_tbl ";
            SqlCommand cmd25 = new SqlCommand(LogoquerS, DataBase.con);
            // This reader has to be closed, as it is below, before any other command runs on
            // DataBase.con. A connection without multiple active result sets allows one open
            // reader at a time, and the per-row HSN query depends on this.
            SqlDataReader dr25 = cmd25.ExecuteReader();
            //If sales print logo exists, shop name with logo, logo width and height are retrieved.
            if (dr25.Read())
            {
                // The Logo column is cast straight to a byte array, so the row must hold image
                // bytes; a null value makes the cast throw.
                byte[] imagearray = (byte[])dr25["Logo"];
                LogoCheck = dr25["Shopnamewithlogo"].ToString();
                Widthstr = dr25["ImgWidth"].ToString();
                Heightstr = dr25["ImgHeight"].ToString();
                // The shop text moves right by the stored logo width. For example, a width of 120
                // puts the shop lines at x = 50 + 120 = 170 instead of 50. ImgWidth must hold an
                // integer string or Convert.ToInt32 throws.
                LeftV = LeftV + Convert.ToInt32(Widthstr);

                // The decoded image is copied into a new Bitmap held in the logoimg field. An
                // image loaded with Image.FromStream needs its stream for its whole lifetime, so
                // the copy is what lets both the stream and the temporary image be disposed at the
                // end of these using blocks.
                using (MemoryStream memoryStream = new MemoryStream(imagearray))
                using (Image streamImage = Image.FromStream(memoryStream))
                {
                    logoimg = new Bitmap(streamImage);
                }

                //To set the logo image vertical center
                float LHeight = float.Parse(Heightstr);
                // Centres the logo in the 156-pixel header band above the party section. A stored
                // height of 100 gives (156 - 100) / 2 = 28, so the logo is drawn from y = 28. A
                // height above 156 gives a negative offset.
                float Heightcenter = ((156 - LHeight) / 2);
                int HeightcenterInt = Convert.ToInt16(Heightcenter);
                //end

                Image newImage1 = logoimg;

                // DrawImage with only a position does not scale the logo to ImgWidth or ImgHeight;
                // those two values only move the text and set the centring.
                e.Graphics.DrawImage(newImage1, 30, HeightcenterInt);
            }
            else
            {
                //--If sales print logo is not found
                Widthstr = "0";
                Heightstr = "0";
                // With no logo row, LeftV stays at 50 and no image is drawn.
                LogoCheck = "No";
            }
            dr25.Close();

            if (LogoCheck == "Yes")
            {

            }
            else
            {
            }

            if (shopname != "")
            {
                // The first shop-name line stays at Top = 25; every later line moves Top down
                // before it prints.
                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top));

            }
            if (Shopname1 != "")
            {
                // Example: with both names, a door number and an address, the names land at 25 and
                // 53 and the address line at 81.
                e.Graphics.DrawString(Shopname1, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top = Top + 28));

            }



            // Door number and address share one line. The three conditions are mutually exclusive,
            // so at most one of them prints and adds 28 to Top.
            if (doorno != "" && address != "")
            {
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top = Top + 28));
            }
            if (doorno != "" && address == "")
            {

                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top = Top + 28));
            }

            if (doorno == "" && address != "")
            {
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top = Top + 28));
            }

            if (area2 != "")
            {
                // Area, place and contact lines use a tighter 18-pixel step than the name and
                // address lines.
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top = Top + 18));

            }
            if (place != "" || pincode != "")
            {
                // Prints when either part is set, so a pincode with no place starts with " - ".
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top = Top + 18));

            }
            if (shopcontact != "")
            {
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(LeftV, Top = Top + 18));
            }

            // The GSTIN and licence lines sit at fixed heights 100 and 125 near the right edge,
            // outside the Top flow. A value of "0" is treated the same as an empty one.
            if (gstno == "" || gstno == "0")
            { }
            else
            {
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 100), format);
            }

            if (licenseno == "" || licenseno == "0")
            { }
            else
            {
                e.Graphics.DrawString("License No : " + licenseno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(780, 125), format);
            }


            //Draw lines for the first section
            PointF p1 = new PointF(20, 156);
            // Party section frame: side rules from 156 down to 270, a top rule at 156 and a bottom
            // rule at 345. The divider at x = 630 separates the date and number column, and the
            // divider at x = 330 splits the bill and ship blocks.
            PointF p2 = new PointF(20, 270);
            PointF p3 = new PointF(20, 156);
            PointF p4 = new PointF(800, 156);
            PointF p5 = new PointF(800, 156);
            PointF p6 = new PointF(800, 270);
            PointF p7 = new PointF(20, 345);
            PointF p8 = new PointF(800, 345);

            //next bill to party section
            PointF p9 = new PointF(630, 156);
            PointF p10 = new PointF(630, 345);


            e.Graphics.DrawLine(Pen, p1, p2);
            e.Graphics.DrawLine(Pen, p3, p4);
            e.Graphics.DrawLine(Pen, p5, p6);
            e.Graphics.DrawLine(Pen, p7, p8);
            e.Graphics.DrawLine(Pen, p9, p10);
            //end

            PointF p21_1 = new PointF(20, 190);
            PointF p21_2 = new PointF(630, 190);
            // Rule under the "Bill to Party" and "Ship to Party" titles, running across both
            // blocks but not into the date column.
            e.Graphics.DrawLine(Pen, p21_1, p21_2);

            //left verticle line
            PointF p22 = new PointF(330, 156);
            PointF p23 = new PointF(330, 345);
            e.Graphics.DrawLine(Pen, p22, p23);

            //Delivery Address
            e.Graphics.DrawString("Bill to Party", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(123, 163));
            e.Graphics.DrawString("Ship to Party", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(420, 163));

            // Both party blocks print the same form values: party name, address, contact, GST and
            // state. The left block starts at x = 30 and the right block at x = 350.
            e.Graphics.DrawString(AgentName_combo.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(30, 195));

            Graphics gggg = e.Graphics;


            // MeasureString with a 300-pixel width limit returns the wrapped size, and drawing
            // into a rectangle of that size keeps the address wrapped within that width. The
            // contact, GST and state lines below stay at fixed heights whatever the address
            // height.
            SizeF textSize1111 = gggg.MeasureString(Address, new Font(new FontFamily("cambria"), 10, FontStyle.Regular), 300);
            gggg.DrawString(Address, new Font(new FontFamily("cambria"), 10, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(30, 223), textSize1111), StringFormat.GenericTypographic);
            e.Graphics.DrawString(Contact_txt.Text, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(30, 260));
            e.Graphics.DrawString("GST :  " + gst, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(30, 280));
            e.Graphics.DrawString("Sate :  " + State_combo.Text, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(30, 300));
            e.Graphics.DrawString("Sate Code :  " + StateCode_txt.Text, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(30, 320));

            e.Graphics.DrawString(AgentName_combo.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(350, 195));

            Graphics ggg = e.Graphics;

            // Same measure-then-draw wrapping as the left block, with a 290-pixel limit from x =
            // 350.
            SizeF textSize11 = ggg.MeasureString(Address, new Font(new FontFamily("cambria"), 10, FontStyle.Regular), 290);
            ggg.DrawString(Address, new Font(new FontFamily("cambria"), 10, FontStyle.Regular), Brushes.Black, new RectangleF(new PointF(350, 223), textSize11), StringFormat.GenericTypographic);
            e.Graphics.DrawString(Contact_txt.Text, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(350, 260));
            e.Graphics.DrawString("GST :  " + gst, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(350, 280));
            e.Graphics.DrawString("Sate :  " + State_combo.Text, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(350, 300));
            e.Graphics.DrawString("Sate Code :  " + StateCode_txt.Text, new Font("cambria", 11, FontStyle.Regular), Brushes.Black, new Point(350, 320));
            

            //Delivery Address Vertical line
            PointF p25 = new PointF(410, 155);
            PointF p26 = new PointF(410, 300);

            //Bill Number, date section
            e.Graphics.DrawString("Date ", new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(650, 163));
            // The picker's text is parsed back with Convert.ToDateTime under the current culture
            // and printed as day/month/year; text the culture cannot parse throws.
            e.Graphics.DrawString(Convert.ToDateTime(dateTimePicker1.Text).ToString("dd/MM/yyyy"), new Font("cambria", 10, FontStyle.Regular), Brushes.Black, new Point(700, 163));

            e.Graphics.DrawString("Return No ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(650, 200));
            // The return number and the invoice number are printed from their textboxes as typed.
            e.Graphics.DrawString(SerialNo_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(740, 200));

            e.Graphics.DrawString("Invoice No ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(650, 240));
            e.Graphics.DrawString(InvoiceNo_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(650, 263));

            //table
            e.Graphics.DrawString("Sno", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(30, 360));
            // Column dividers run from the section rule at 345 down to the row-area bottom at 800.
            // Headings sit at y = 360 above the rule at 380, and the row values further down are
            // placed just left of each divider.
            PointF p28 = new PointF(60, 345);
            PointF p29 = new PointF(60, 800);
            e.Graphics.DrawLine(Pen, p28, p29);

            e.Graphics.DrawString("Item Name", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(70, 360));
            PointF p30 = new PointF(275, 345);
            PointF p31 = new PointF(275, 800);
            e.Graphics.DrawLine(Pen, p30, p31);

            e.Graphics.DrawString("Hsn", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(285, 360));
            PointF p32 = new PointF(345, 345);
            PointF p33 = new PointF(345, 800);
            e.Graphics.DrawLine(Pen, p32, p33);

            e.Graphics.DrawString("Qty", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(350, 360));
            PointF p34 = new PointF(400, 345);
            PointF p35 = new PointF(400, 800);
            e.Graphics.DrawLine(Pen, p34, p35);

            e.Graphics.DrawString("Price", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(410, 360));
            PointF p36 = new PointF(470, 345);
            PointF p37 = new PointF(470, 800);
            e.Graphics.DrawLine(Pen, p36, p37);

            e.Graphics.DrawString("Dis%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(480, 360));
            PointF p38 = new PointF(520, 345);
            PointF p39 = new PointF(520, 800);
            e.Graphics.DrawLine(Pen, p38, p39);

            e.Graphics.DrawString("Taxable", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(530, 360));
            PointF p40 = new PointF(590, 345);
            PointF p41 = new PointF(590, 800);
            e.Graphics.DrawLine(Pen, p40, p41);

            e.Graphics.DrawString("Sgst%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(595, 360));
            PointF p42 = new PointF(635, 345);
            PointF p43 = new PointF(635, 800);
            e.Graphics.DrawLine(Pen, p42, p43);

            e.Graphics.DrawString("Cgst%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(640, 360));
            PointF p44 = new PointF(680, 345);
            PointF p45 = new PointF(680, 800);
            e.Graphics.DrawLine(Pen, p44, p45);

            e.Graphics.DrawString("Igst%", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(685, 360));
            PointF p46 = new PointF(725, 345);
            PointF p47 = new PointF(725, 800);
            e.Graphics.DrawLine(Pen, p46, p47);

            e.Graphics.DrawString("Total", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(740, 360));

            PointF p48 = new PointF(20, 380);
            PointF p49 = new PointF(800, 380);
            e.Graphics.DrawLine(Pen, p48, p49);

            //Tax relationship
            Pen myPen = new Pen(Color.Black, 1);
            // myPen draws the rules of the lower summary area, starting with the one at y = 870.
            PointF p64_1 = new PointF(20, 870);
            PointF p65_1 = new PointF(800, 870);
            e.Graphics.DrawLine(myPen, p64_1, p65_1);

            // There are fifteen accumulators, one for each tax band (0, 5, 12, 18 and 28 percent)
            // in each of three grid column pairs. The three loops below fill them, and they print
            // as a grid under the CGST, SGST and IGST headings.
            decimal ZeroCgstCheck = 0;
            decimal ZeroCgstsubtotal = 0;
            decimal ZeroIgstCheck = 0;

            decimal FivePercCgstCheck = 0;
            decimal FivePercCgstsubtotal = 0;
            decimal FivePercIgstCheck = 0;

            decimal TwelvePercCgstCheck = 0;
            decimal TwelvePercCgstsubtotal = 0;
            decimal TwelvePercIgstCheck = 0;

            decimal EighteenPercCgstCheck = 0;
            decimal EighteenPercCgstsubtotal = 0;
            decimal EighteenPercIgstCheck = 0;

            decimal TwentyEightPercCgstCheck = 0;
            decimal TwentyEightPercCgstsubtotal = 0;
            decimal TwentyEightPercIgstCheck = 0;

            //Cgst amount by tax rate
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Cell 9 holds a half rate (0, 2.5, 6, 9 or 14), and cell 10's amount is added to
                // the matching band; for example, the band printed as 5% collects rows whose text
                // is exactly "2.5". Matching is by exact string, so "2.50" or "6.0" falls to the
                // message box and is left out of every band.
                string TaxPerValue = dataGridView1.Rows[i].Cells[9].Value.ToString();
                if (TaxPerValue == "0")
                {
                    ZeroCgstCheck = ZeroCgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);

                }
                else if (TaxPerValue == "2.5")
                {

                    FivePercCgstCheck = FivePercCgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (TaxPerValue == "6")
                {

                    TwelvePercCgstCheck = TwelvePercCgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (TaxPerValue == "9")
                {

                    EighteenPercCgstCheck = EighteenPercCgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (TaxPerValue == "14")
                {

                    TwentyEightPercCgstCheck = TwentyEightPercCgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else
                {
                    // The message appears once for each unmatched row, and again on every page,
                    // because the whole method runs again for each page.
                    MessageBox.Show("Invalid Vat Percentage..");
                }


            }
            //end

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Same banding over cell 7 (rate) and cell 8 (amount). These sums print in the
                // column under the SGST heading.
                string TaxPerValue = dataGridView1.Rows[i].Cells[7].Value.ToString();
                if (TaxPerValue == "0")
                {
                    ZeroCgstsubtotal = ZeroCgstsubtotal + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);

                }
                else if (TaxPerValue == "2.5")
                {

                    FivePercCgstsubtotal = FivePercCgstsubtotal + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (TaxPerValue == "6")
                {

                    TwelvePercCgstsubtotal = TwelvePercCgstsubtotal + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (TaxPerValue == "9")
                {

                    EighteenPercCgstsubtotal = EighteenPercCgstsubtotal + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (TaxPerValue == "14")
                {

                    TwentyEightPercCgstsubtotal = TwentyEightPercCgstsubtotal + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }

            }



            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Cell 13 holds the full rate (0, 5, 12, 18 or 28), which matches the band labels
                // directly, and cell 14 holds the amount.
                string TaxPerValue = dataGridView1.Rows[i].Cells[13].Value.ToString();
                if (TaxPerValue == "0")
                {
                    ZeroIgstCheck = ZeroIgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);

                }
                else if (TaxPerValue == "5")
                {

                    FivePercIgstCheck = FivePercIgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                }
                else if (TaxPerValue == "12")
                {

                    TwelvePercIgstCheck = TwelvePercIgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                }
                else if (TaxPerValue == "18")
                {

                    EighteenPercIgstCheck = EighteenPercIgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                }
                else if (TaxPerValue == "28")
                {

                    TwentyEightPercIgstCheck = TwentyEightPercIgstCheck + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }

            }

            //Sgst tax amount
            decimal getcesstax = 0;
            // Column totals without banding: cell 8 goes to getsgsttotal1, cell 10 to
            // getcgsttotal1 and cell 14 to getcesstotal1, all form fields. Convert.ToDecimal turns
            // a null cell into 0 here, unlike the Value.ToString() calls in the banding loops.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                getcesstax = getcesstax + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
            }
            string getcesstax11 = getcesstax.ToString();
            getsgsttotal1 = Convert.ToDecimal(getcesstax11);
            //end
            //Cgst tax amount
            decimal getcgsttax = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                getcgsttax = getcgsttax + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
            }
            string getcgsttax11 = getcgsttax.ToString();
            getcgsttotal1 = Convert.ToDecimal(getcgsttax11);
            //end

            //Igst tax amount
            decimal getigsttax = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                getigsttax = getigsttax + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
            }
            string getigsttax11 = getigsttax.ToString();
            getcesstotal1 = Convert.ToDecimal(getigsttax11);
            //end

            //Cgst
            e.Graphics.DrawString("CGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(95, 880));
            e.Graphics.DrawString("SGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(165, 880));
            e.Graphics.DrawString("IGST", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(230, 880));

            //ZeroPerc
            e.Graphics.DrawString("0%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 900));
            // Band amounts print with plain decimal ToString under the current culture, so they
            // keep the scale of their sums. For example, 12.5 + 3.25 prints as 15.75, and 10.00 +
            // 5 prints as 15.00.
            e.Graphics.DrawString(ZeroCgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 900));
            e.Graphics.DrawString(ZeroCgstsubtotal.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 900));
            e.Graphics.DrawString(ZeroIgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 900));
            //end
            //FivePerc
            e.Graphics.DrawString("5%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 920));
            e.Graphics.DrawString(FivePercCgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 920));
            e.Graphics.DrawString(FivePercCgstsubtotal.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 920));
            e.Graphics.DrawString(FivePercIgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 920));
            //end
            //TwelvePerc
            e.Graphics.DrawString("12%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 940));
            e.Graphics.DrawString(TwelvePercCgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 940));
            e.Graphics.DrawString(TwelvePercCgstsubtotal.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 940));
            e.Graphics.DrawString(TwelvePercIgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 940));
            //end
            //EighteenPerc
            e.Graphics.DrawString("18%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 960));
            e.Graphics.DrawString(EighteenPercCgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 960));
            e.Graphics.DrawString(EighteenPercCgstsubtotal.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 960));
            e.Graphics.DrawString(EighteenPercIgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 960));
            //end
            //TwentyEightPerc
            e.Graphics.DrawString("28%", new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 980));
            e.Graphics.DrawString(TwentyEightPercCgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(100, 980));
            e.Graphics.DrawString(TwentyEightPercCgstsubtotal.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(170, 980));
            e.Graphics.DrawString(TwentyEightPercIgstCheck.ToString(), new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(240, 980));
            //end

            //Bottom table
            PointF p60 = new PointF(20, 840);
            PointF p61 = new PointF(800, 840);
            e.Graphics.DrawLine(Pen, p60, p61);

            PointF p62 = new PointF(20, 800);
            PointF p63 = new PointF(800, 800);
            // The rules at 800 and 840 enclose the amount-in-words line at y = 820. The product
            // count and the grand total sit between 840 and the summary rule at 870.
            e.Graphics.DrawLine(Pen, p62, p63);

            e.Graphics.DrawString("NoOf Prod :", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 847));
            e.Graphics.DrawString(NoOfItems_txt.Text, new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(160, 847), format);

            // The total is rounded to a whole number by the "00" custom format before
            // SalesEdit.ConvertNumbertoWords receives it. For example, 1234.56 becomes "1235" and
            // then 1235, and 5.4 becomes "05", which Convert.ToInt32 still reads as 5. The
            // fractional part never reaches the words.
            decimal Total_Price = Convert.ToDecimal(TotalAmount_txt.Text);
            string total = Total_Price.ToString("00");
            string inwords_str = SalesEdit.ConvertNumbertoWords(Convert.ToInt32(total));
            e.Graphics.DrawString("Amount In Words :  " + inwords_str + "   Only", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(40, 820));


            double inputIndia = Convert.ToDouble(TotalAmount_txt.Text);
            // The en-IN culture's N format groups digits in lakhs and crores and keeps two
            // decimals, so 1234567.5 prints as 12,34,567.50.
            string inputWithCommas = String.Format(new CultureInfo("en-IN"), "{0:N}", inputIndia);

            string FinalTotalstr1 = inputWithCommas;

            e.Graphics.DrawString("Grand Total", new Font("cambria", 13, FontStyle.Bold), Brushes.Black, new Point(480, 847));
            e.Graphics.DrawString(FinalTotalstr1, new Font("cambria", 13, FontStyle.Bold), Brushes.Black, new Point(790, 847), format);

            e.Graphics.DrawString("(-) Discount Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 880));
            e.Graphics.DrawString("(-/+) RoundOff", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 920));
            e.Graphics.DrawString("Final Amount", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 960));

            // Discount, round-off and final amount are printed as typed in their textboxes. Final
            // Amount shows the same TotalAmount_txt value that Grand Total shows above in grouped
            // form.
            e.Graphics.DrawString(Discount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 880), format);
            e.Graphics.DrawString(RoundOff_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 920), format);
            e.Graphics.DrawString(TotalAmount_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(790, 960), format);

            //Bank Details
            PointF p64 = new PointF(20, 1005);
            PointF p65 = new PointF(800, 1005);
            e.Graphics.DrawLine(myPen, p64, p65);

            // The bank block uses the shop name and the BankName, AccountNo and IfscCode fields,
            // under the rule at 1005.
            e.Graphics.DrawString("Our Bank Details : ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(40, 1010));
            e.Graphics.DrawString(shopname, new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1037));
            e.Graphics.DrawString("BANK", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1061));
            e.Graphics.DrawString("A/C", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1083));
            e.Graphics.DrawString("IFSC", new Font("cambria", 10, FontStyle.Bold), Brushes.Black, new Point(40, 1105));

            e.Graphics.DrawString(BankName, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1061));
            e.Graphics.DrawString(AccountNo, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1083));
            e.Graphics.DrawString(IfscCode, new Font("Cambria", 10, FontStyle.Bold), Brushes.Black, new Point(120, 1105));

            //end

            //Bottom structure
            PointF p66 = new PointF(470, 870);
            PointF p67 = new PointF(470, 1130);
            // The vertical rules at x = 470 and x = 280 split the area below 870 into three
            // columns. The left column holds the rate grid and then the bank details. The middle
            // column holds the tax totals and then the signatory line. The right column holds the
            // amounts and then the terms.
            e.Graphics.DrawLine(myPen, p66, p67);


            PointF p68 = new PointF(280, 870);
            PointF p69 = new PointF(280, 1130);
            e.Graphics.DrawLine(myPen, p68, p69);
            //end
            //Bottom structure

            PointF p70 = new PointF(270, 1005);
            PointF p71 = new PointF(270, 1130);


            e.Graphics.DrawString("Taxable ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(285, 880));
            // Taxable is printed from FinalTaxableamt_txt as typed. The three tax lines below
            // print the grid sums computed above, formatted to two decimals.
            e.Graphics.DrawString(FinalTaxableamt_txt.Text, new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(470, 880), format);


            // The Cgst and Sgst lines both print getsgsttotal1, the cell 8 sum; the Igst line
            // prints getcesstotal1, the cell 14 sum.
            e.Graphics.DrawString(getsgsttotal1.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(470, 910), format);
            e.Graphics.DrawString(getsgsttotal1.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(470, 940), format);
            e.Graphics.DrawString(getcesstotal1.ToString("0.00"), new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(470, 970), format);
            e.Graphics.DrawString("Cgst ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(285, 910));
            e.Graphics.DrawString("Sgst ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(285, 940));
            e.Graphics.DrawString("Igst ", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(285, 970));
            e.Graphics.DrawString("Authorised Signatory", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(290, 1013));
            //end


            //Description
            e.Graphics.DrawString("Terms & Conditions", new Font("cambria", 11, FontStyle.Bold), Brushes.Black, new Point(480, 1013));

            //First line
            if (Description1 != "")
            {
                // Each terms line prints only when it is set, with a bullet at x = 480 and text
                // wrapped to 320 pixels from x = 492. The two lines have fixed positions 35 pixels
                // apart, so their spacing does not depend on how far the first one wraps.
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1053));
                Graphics cdf = e.Graphics;
                SizeF textSize = cdf.MeasureString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                cdf.DrawString(Description1, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1054), textSize), StringFormat.GenericTypographic);

            }
            if (Description2 != "")
            {
                e.Graphics.DrawString("• ", new Font("cambria", 12, FontStyle.Bold), Brushes.Black, new Point(480, 1088));
                Graphics dgh = e.Graphics;
                SizeF textSize2 = dgh.MeasureString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), 320);
                dgh.DrawString(Description2, new Font(new FontFamily("cambria"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(492, 1089), textSize2), StringFormat.GenericTypographic);
            }
            PointF p72 = new PointF(280, 1040);
            PointF p73 = new PointF(800, 1040);
            // Rule under the "Authorised Signatory" and "Terms & Conditions" titles, across the
            // middle and right columns.
            e.Graphics.DrawLine(myPen, p72, p73);

            PointF p74 = new PointF(20, 1130);
            PointF p75 = new PointF(800, 1130);
            // Bottom edge of the frame, closing the side rules drawn at the start.
            e.Graphics.DrawLine(myPen, p74, p75);

            //Dynamic data
            while (t < dataGridView1.Rows.Count)
            {

                // Rows print from the form-level index t, which keeps its value between PrintPage
                // calls. The check runs before each row, so a row starting at exactly 790 still
                // prints. With no long names, rows print at 395, 420 and so on up to 770, which
                // gives 16 rows per page; the 17th sees y = 795 and goes to the next page.
                if (y > 790)
                {
                    e.HasMorePages = true;
                    y = 375;
                    // A page number is drawn only on pages that end in a break, so the page
                    // holding the last row gets none. pg then counts up for the next page.
                    e.Graphics.DrawString("Page " + pg, new Font("cambria", 8, FontStyle.Bold), Brushes.Black, new Point(790, 1132), format);
                    pg++;


                    // Returning with HasMorePages set makes the print document call this method
                    // again for a new page. That call redraws every fixed part, recomputes the
                    // summaries and resumes at row t.
                    return;
                }

                // Cell texts are read as their formatted display strings; only some of these
                // values are printed below.
                string Value1 = dataGridView1.Rows[t].Cells[0].FormattedValue.ToString();
                string Value2 = dataGridView1.Rows[t].Cells[1].FormattedValue.ToString();
                string Value3 = dataGridView1.Rows[t].Cells[2].FormattedValue.ToString();
                string Valuehsn = dataGridView1.Rows[t].Cells[16].FormattedValue.ToString();
                string Value4 = dataGridView1.Rows[t].Cells[3].FormattedValue.ToString();

                string Value11 = dataGridView1.Rows[t].Cells[2].FormattedValue.ToString();
                string Value222 = dataGridView1.Rows[t].Cells[13].FormattedValue.ToString();

                string Value5 = dataGridView1.Rows[t].Cells[4].FormattedValue.ToString();
                string Valuehsn1 = dataGridView1.Rows[t].Cells[15].FormattedValue.ToString();
                string Value7 = dataGridView1.Rows[t].Cells[6].FormattedValue.ToString();
                string Value8 = dataGridView1.Rows[t].Cells[7].FormattedValue.ToString();
                string Value9 = dataGridView1.Rows[t].Cells[8].FormattedValue.ToString();
                string Value10 = dataGridView1.Rows[t].Cells[9].FormattedValue.ToString();
                string Value12 = dataGridView1.Rows[t].Cells[6].FormattedValue.ToString();
                string Value13 = dataGridView1.Rows[t].Cells[13].FormattedValue.ToString();
                string Value14 = dataGridView1.Rows[t].Cells[10].FormattedValue.ToString();
                string Value15 = dataGridView1.Rows[t].Cells[13].FormattedValue.ToString();
                string Valuehsn11 = dataGridView1.Rows[t].Cells[15].FormattedValue.ToString();

                RectangleF rect1 = new RectangleF(10, 10, 200, 30);

                // The serial number comes from the serialno1 counter, not from a cell, so it keeps
                // counting across pages.
                e.Graphics.DrawString(serialno1.ToString(), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, new Point(27, y));

                string size4 = dataGridView1.Rows[t].Cells[0].FormattedValue.ToString();
                // The length of cell 0's text decides the extra row height further down.
                int s4 = size4.Length;


                Graphics graph = e.Graphics;
                // Find the size of the rectangle that will enclose the
                // string allowing wordwrap at width 210.
                SizeF textSize = graph.MeasureString(Value1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 210);

                // Cell 0's text goes in the Item Name column and wraps at 210 pixels, within the
                // column that runs from x = 70 to the divider at 275.
                graph.DrawString(Value1, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(70, y), textSize), StringFormat.GenericTypographic);

                string hsnget = "";
                // Cell 0's text also serves as the barcode for looking up the HSN code in
                // StockMng_tbl. Only the first matching row is read, and "0" is printed when
                // nothing matches. The query runs once for every printed row, on every page.
                string CheckQ = "select * from StockMng_tbl where barcode=@barcode";
                SqlCommand cmdhsn = new SqlCommand(CheckQ, DataBase.con);
                cmdhsn.Parameters.AddWithValue("@barcode", Value1);
                SqlDataReader drhsn = cmdhsn.ExecuteReader();
                if (drhsn.Read())
                {
                    hsnget = drhsn["hsn"].ToString();


                }
                else
                {
                    hsnget = "0";

                }
                // The reader must close before the next row's query, because the connection is
                // shared.
                drhsn.Close();

                Graphics graphq = e.Graphics;
                // The HSN value wraps at 60 pixels from x = 280, inside the Hsn column.
                SizeF textSizehsn = graphq.MeasureString(hsnget, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), 60);
                graphq.DrawString(hsnget, new Font(new FontFamily("Calibri"), 9, FontStyle.Bold), Brushes.Black, new RectangleF(new PointF(280, y), textSizehsn), StringFormat.GenericTypographic);




                // The numeric columns take quantity from cell 3, price from cell 2, discount from
                // cell 4, taxable from cell 6, the half rates from cells 7 and 9, the full rate
                // from cell 13 and the total from cell 15. Each x lies just left of the next
                // column divider. Cells 2, 6 and 15 must parse as decimals under the current
                // culture, or Convert.ToDecimal throws.
                e.Graphics.DrawString(Value4, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 395, y, format);
                e.Graphics.DrawString(Convert.ToDecimal(Value11).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 465, y, format);
                e.Graphics.DrawString(Value5, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 515, y, format);
                e.Graphics.DrawString(Convert.ToDecimal(Value7).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 585, y, format);
                e.Graphics.DrawString(Value8, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 620, y, format);
                e.Graphics.DrawString(Value10, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 665, y, format);
                e.Graphics.DrawString(Value13, new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 710, y, format);
                e.Graphics.DrawString(Convert.ToDecimal(Valuehsn11).ToString("0.00"), new Font("Cambria", 9, FontStyle.Regular), Brushes.Black, 795, y, format);


                // A name longer than 32 characters adds 15 pixels of room for a wrapped second
                // line, making the row step 40 instead of 25. For example, if the first name is
                // long, the first two rows start at 395 and 435.
                if (s4 > 32)
                {
                    y = y + 15;
                }


                y = y + 25;
                // t and serialno1 advance together, so on a page break both already point at the
                // next row to print.
                t++;
                serialno1++;
            }

            // Once all rows are printed, the counters go back to row 0, page 1 and serial 1 so a
            // later print or preview starts from the beginning.
            t = 0;
            pg = 1;
            serialno1 = 1;
        }
    }
}
