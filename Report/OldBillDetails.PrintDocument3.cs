/*
 * Draws a whole sales bill onto one printed page, using the form's shop fields, its text boxes and
 * labels, and the rows of dataGridView1. The page handler centres the shop header first. It then
 * prints the bill number, time, date and customer, one line per grid row, and the item and
 * quantity totals. After that come a GST summary grouped by rate for sales and for returns, the
 * column totals, the discount, the grand total and a footer. Row printing resumes from the shared
 * row index field i, and the handler sets i back to zero at the end so the next print starts again
 * at the first row. Negative quantities mark returned items, and their figures are printed with
 * the minus sign moved to the end, as in "2-".
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        #region Print Page
        /// <summary>
        /// Handles the PrintPage event of printDocument3. The local y is the running vertical
        /// position in page units. Most sections move it forward inside the DrawString call itself,
        /// as y = y + n, so the order of the calls below is what sets the layout. The handler does
        /// not set e.HasMorePages, so it stays at its default of false and the document ends after
        /// this one page, however many grid rows there are.
        /// </summary>
        private void printDocument3_PrintPage(object sender, PrintPageEventArgs e)
        {

            
            // shopinfo runs before shopname, doorno, address, area2, place, pincode, shopcontact
            // and gstno are read below, and it runs again each time a page is rendered.
            shopinfo();
            // a starts at 1, goes up by one for each printed row, and is set back to 1 at the end
            // of the handler.
            int a = 1;

            // The shop name is drawn at y = 10 without moving y. The first address line then adds
            // 27 to leave room for the 16pt name, and each later header line adds 17. If shopname
            // is empty, nothing is drawn there and the address still lands at 37.
            int y = 10;
            if (shopname != "")
            {

                // The x position is centred as (printable width − text width) / 2. For example,
                // with a printable width of 280 and a measured text width of 120, x is 80.
                // Convert.ToInt16 rounds the float to the nearest whole number. A text wider than
                // the printable area gives a negative x, so its left part falls off the page.
                Font headerFont = new Font("Cambria", 16, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString(shopname, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString(shopname, new Font("Cambria", 16, FontStyle.Bold), Brushes.Black, new Point(header3center, y));
            }
            // These three branches cannot overlap. With both values the line is "doorno, address",
            // with only one of them that one value is printed, and with neither nothing is printed
            // and y does not move, so the area2 line then sits only 17 below the shop name.
            if (doorno != "" && address != "")
            {

                Font headerFont = new Font("Calibri", 11, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString(doorno + ", " + address, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(header3center, y = y + 27));
            }
            if (doorno != "" && address == "")
            {
                Font headerFont = new Font("Calibri", 11, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString(doorno, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(header3center, y = y + 27));
            }
            if (doorno == "" && address != "")
            {
                Font headerFont = new Font("Calibri", 11, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString(address, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(header3center, y = y + 27));
            }
            // area2 gets its own centred line, 17 below the previous header line.
            if (area2 != "")
            {

                Font headerFont = new Font("Calibri", 11, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString(area2, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(header3center, y = y + 17));
            }

            // The line prints when either value is non-empty, and both are always joined with " -
            // ". So an empty pincode still prints the separator, giving "Town - ".
            if (place != "" || pincode != "")
            {
                Font headerFont = new Font("Calibri", 11, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString(place + " - " + pincode, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(header3center, y = y + 17));

            }
            // The contact line is prefixed with "Contact :" and is centred on the whole combined
            // text, not on the number alone.
            if (shopcontact != "")
            {
                Font headerFont = new Font("Calibri", 11, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString("Contact :" + shopcontact, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(header3center, y = y + 17));
            }
            // The GSTIN line is skipped when gstno is empty or exactly the text "0". Any other
            // value, including "0.00" or spaces, is printed.
            if (gstno == "" || gstno == "0")
            {
            }
            else
            {

                Font headerFont = new Font("Calibri", 11, FontStyle.Bold);
                float headerWidth = e.Graphics.MeasureString("GSTIN : " + gstno, headerFont).Width;
                float centerPos = (e.PageSettings.PrintableArea.Width - headerWidth) / 2;
                int header3center = Convert.ToInt16(centerPos);
                e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(header3center, y = y + 17));
            }


            // A rule of dashes drawn from x = 0, 15 below the last header line. Its printed length
            // depends on the number of dashes and the font, not on the page width.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 15));
            // The "BillNo :" label goes 13 below the rule, and the bill number itself is drawn in
            // 20pt a further 13 lower, both at x = 5.
            e.Graphics.DrawString("BillNo :", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
            e.Graphics.DrawString(BillNo_txt.Text, new Font("Calibri", 20, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
            System.DateTime Cr3;
            Cr3 = System.DateTime.Now;
            string CurTime2;
            // The printed time is read from the clock at the moment this page is rendered.
            CurTime2 = Cr3.ToLongTimeString();
            // The time is drawn at y − 10, which places it at x = 165, to the right of the label
            // and the large bill number, instead of on a new line.
            e.Graphics.DrawString("Time : " + CurTime2, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point( 165,  y - 10));
            System.DateTime dat1;
            // The date comes from the dat field, not from the clock, so the date and the time on
            // the slip can refer to different moments. Convert.ToDateTime parses a string value
            // with the current culture, and text it cannot parse throws a FormatException.
            dat1 = Convert.ToDateTime(dat);
            e.Graphics.DrawString("Date : " + dat1.ToString("dd/MM/yyyy"), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point( 165,  y = y + 15));
            // A second rule closes the bill number block, 12 below the date.
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

            // The customer block prints only when a customer name is entered. The contact line
            // prints only inside that block, 17 below the name, and the rule after it is drawn 10
            // lower either way.
            if (CustomerNm_txt.Text != "")
            {
                e.Graphics.DrawString("Customer : " + CustomerNm_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 13));
                if (Contact_txt.Text != "")
                {
                    e.Graphics.DrawString("Contact    : " + Contact_txt.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 17));
                }
                e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 10));
            }

            #region "BillDeatilsPrinting"
            // The column headings share one line at x = 10, 130, 175 and 225. The row values below
            // are drawn at different x positions, with the shared format field deciding their
            // alignment.
            e.Graphics.DrawString("Item", new Font("Calibiri", 10, FontStyle.Bold), Brushes.Black, new Point(10, y = y + 13));

            e.Graphics.DrawString("Qty", new Font("Calibiri", 10, FontStyle.Bold), Brushes.Black, new Point(130, y));
            e.Graphics.DrawString("MRP", new Font("Calibiri", 10, FontStyle.Bold), Brushes.Black, new Point(175, y));





            e.Graphics.DrawString("Amount", new Font("Calibiri", 10, FontStyle.Bold), Brushes.Black, new Point(225, y));

            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 13));


            // Adds 14 below the heading rule before the first item line.
            y += 14;


            // The loop continues from the form field i rather than from 0. It leaves i equal to
            // the row count, and i is only set back to 0 at the end of the handler.
            while (i < dataGridView1.Rows.Count)
            {
                // The MRP is drawn at x = 205, positioned according to the shared format field.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["mrp"].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 205, y, format);
                // The sign test reads the raw cell Value, while non-negative quantities are
                // displayed from FormattedValue. Convert.ToDecimal on the string uses the current
                // culture, and a null cell Value throws on ToString.
                string Qtycheck = dataGridView1.Rows[i].Cells["qty"].Value.ToString();
                decimal Qty = Convert.ToDecimal(Qtycheck);
                // For a returned line, Remove(0, 1) drops the first character, which is the minus
                // sign, and a trailing "-" is appended, so "-2" prints as "2-". This relies on the
                // Value string beginning with the sign.
                if (Qty < 0)
                {
                    string Returnqty = Qtycheck.Remove(0, 1);

                    e.Graphics.DrawString(Returnqty + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160,y, format);
                }
                else
                {
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 160, y, format);
                }

                // The printed line amount is recomputed as qty × mrp from the formatted cells, not
                // taken from the amount cell. For example, qty 2 and MRP 45.50 give 91.00, and a
                // return of qty −1 at MRP 30 gives −30.00.
                decimal Amnt1 = Convert.ToDecimal(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString()) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrp"].FormattedValue.ToString());
                string Amount1 = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();

                // The decimal product is converted to double and formatted to two decimals, so
                // 91.005 rounds to two places before it is printed.
                double Amnt = Convert.ToDouble(Amnt1);
                string am = Amnt.ToString("0.00");


                // A negative amount is shown with the sign moved to the end, so "-30.00" prints as
                // "30.00-" at x = 280.
                if (Amnt < 0)
                {
                    string am1 = am.Remove(0, 1);
                    e.Graphics.DrawString(am1 + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y, format);
                }
                else
                {
                    e.Graphics.DrawString(am, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y, format);
                }


                // The item name is cut to its first 15 characters. Math.Min keeps Substring in
                // range for shorter names, and an empty name prints nothing. It is drawn at x = 3
                // on the same line as the figures.
                string item = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();
                e.Graphics.DrawString(item.Substring(0, Math.Min(15, item.Length)), new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(3, y));
                decimal discount = default(decimal);
                discount = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                if (discount != 0)
                {
                    e.Graphics.DrawString("DISCOUNT :", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, y + 15));
                    decimal dis = Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].FormattedValue.ToString());
                    e.Graphics.DrawString(dis.ToString() + "-", new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 280, y + 15, format);
                }
                else
                {
                }
                // Advances the shared row index, so the while condition moves on to the next grid
                // row.
                i++;
                a++;
                // A row that has a discount line takes 35 units of height and a plain row takes
                // 25. For example, three plain rows and one discounted row move y by 110.
                if (discount != 0)
                {
                    y += 35;
                }
                else
                {
                    y += 25;
                }

            }

            #endregion

            // y already points just below the last row, so the closing rule and the totals line
            // hang from it using fixed offsets rather than moving y.
            e.Graphics.DrawString("---------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y));
            // The finamnt field is drawn in the amount column at x = 280, with a short rule 10
            // below it. The item count on the same line comes from the NoOfItem1_lbl text.
            e.Graphics.DrawString(finamnt, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 280, y + 15, format);
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(225, y + 25));
            e.Graphics.DrawString("Items -: " + NoOfItem1_lbl.Text, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(10, y + 15));
            decimal DisRtnItmQty;
            DisRtnItmQty = default(decimal);
            // Totals only zero or positive quantities, so returned lines are left out. For
            // example, quantities 2, 3 and −1 give "Qty -: 5". This loop uses its own local
            // counter and does not change the field i.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                string Qtyrtn = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qtyreturn = Convert.ToDecimal(Qtyrtn);
                if (Qtyreturn >= 0)
                {
                    DisRtnItmQty += Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);
                }
            }

            // The round trip through a string keeps both the value and the decimal scale, so 5.000
            // prints as "5.000".
            string Qty1 = DisRtnItmQty.ToString();

            decimal Qty2 = Convert.ToDecimal(Qty1);

            e.Graphics.DrawString("Qty -: " + Qty2.ToString(), new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(130, y + 15));

            decimal DisRtn;
            DisRtn = default(decimal);
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {

                // Builds the net MRP value over all rows, where returns subtract. For example, 2 ×
                // 50 plus −1 × 30 gives 70.
                DisRtn += Convert.ToDecimal(dataGridView1.Rows[i].Cells["mrp"].Value) * Convert.ToDecimal(dataGridView1.Rows[i].Cells["Qty"].Value);

            }

            string DisRtn1 = DisRtn.ToString();

            decimal DisRtn2 = Convert.ToDecimal(DisRtn1);

            // The summary headings go 35 below the totals line: TaxbleAmt at x = 150, and the tax
            // column headings at the same y.
            e.Graphics.DrawString("TaxbleAmt", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 150, y = y + 35, format);

            // Every row redraws a heading at the same y. A row whose igstperc text is not exactly
            // "0" draws "IGST" at x = 205, and any other row draws "CGST" at 205 and "SGST" at
            // 265. Because the string comparison is exact, "0.00" counts as non-zero here.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string igstchk = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();


                if (igstchk != "0")
                {
                    e.Graphics.DrawString("IGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 205, y, format);
                }
                else
                {
                    e.Graphics.DrawString("CGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 205, y, format);
                    e.Graphics.DrawString("SGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 265, y, format);
                }

            }

            // Per-rate totals for sold lines. For each rate there is a tax amount total and a
            // taxable value total, and each starts at zero on every page render.
            decimal zerocgstamt;
            zerocgstamt = default(decimal);
            decimal twenfivecgstamt;
            twenfivecgstamt = default(decimal);
            decimal sixcgstamt;
            sixcgstamt = default(decimal);
            decimal ninecgstamt;
            ninecgstamt = default(decimal);
            decimal fourteenfivecgstamt;
            fourteenfivecgstamt = default(decimal);

            decimal zerosgstamt;
            zerosgstamt = default(decimal);
            decimal twenfivesgstamt;
            twenfivesgstamt = default(decimal);
            decimal sixsgstamt;
            sixsgstamt = default(decimal);
            decimal ninesgstamt;
            ninesgstamt = default(decimal);
            decimal fourteenfivesgstamt;
            fourteenfivesgstamt = default(decimal);

            decimal zerosgsttaxMstamt;
            zerosgsttaxMstamt = default(decimal);
            decimal twenfivesgsttaxMstamt;
            twenfivesgsttaxMstamt = default(decimal);
            decimal sixsgsttaxMstamt;
            sixsgsttaxMstamt = default(decimal);
            decimal ninesgsttaxMstamt;
            ninesgsttaxMstamt = default(decimal);
            decimal fourteenfivesgsttaxMstamt;
            fourteenfivesgsttaxMstamt = default(decimal);
            // Sold lines only (Qty > 0). Rows with a zero quantity fall into neither the sales nor
            // the returns totals. The rate is matched as exact text against "0", "2.5", "6", "9"
            // and "14", so "9.0" matches none of them. An unmatched row shows a message box in the
            // middle of printing, once per loop in which it fails.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string Qtychk = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qty = Convert.ToDecimal(Qtychk);

                if (Qty > 0)
                {
                    string sgst = dataGridView1.Rows[i].Cells["sgstperc"].Value.ToString();

                    if (sgst == "0")
                    {
                        zerosgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        zerosgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "2.5")
                    {
                        twenfivesgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        twenfivesgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "6")
                    {
                        sixsgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        sixsgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "9")
                    {
                        ninesgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        ninesgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "14")
                    {
                        fourteenfivesgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        fourteenfivesgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }
            }

            decimal zeroigstamt;
            zeroigstamt = default(decimal);
            decimal fiveigstamt;
            fiveigstamt = default(decimal);
            decimal twelveigstamt;
            twelveigstamt = default(decimal);
            decimal eighteenigstamt;
            eighteenigstamt = default(decimal);
            decimal twentyeightigstamt;
            twentyeightigstamt = default(decimal);
            decimal zeroigsttaxMstamt;
            zeroigsttaxMstamt = default(decimal);
            decimal fiveigsttaxMstamt;
            fiveigsttaxMstamt = default(decimal);
            decimal twelveigsttaxMstamt;
            twelveigsttaxMstamt = default(decimal);
            decimal eighteenigsttaxMstamt;
            eighteenigsttaxMstamt = default(decimal);
            decimal twentyeighttaxMstamt;
            twentyeighttaxMstamt = default(decimal);


            // The same grouping for IGST on sold lines, keyed on igstperc matching "0", "5", "12",
            // "18" or "28", summing IGSTAmt and taxable. Every sold row passes through all three
            // loops, so it needs a matching text in each of the three rate columns to avoid a
            // message.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string Qtychk = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qty = Convert.ToDecimal(Qtychk);
                if (Qty > 0)
                {
                    string igst = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();

                    if (igst == "0")
                    {
                        zeroigstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        zeroigsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (igst == "5")
                    {
                        fiveigstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        fiveigsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (igst == "12")
                    {
                        twelveigstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        twelveigsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }

                    else if (igst == "18")
                    {
                        eighteenigstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        eighteenigsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (igst == "28")
                    {
                        twentyeightigstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        twentyeighttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }
            }

            // The CGST taxable totals are declared here. The CGST tax amount totals they pair with
            // were declared earlier with the SGST ones.
            decimal zerocgsttaxMstamt;
            zerocgsttaxMstamt = default(decimal);
            decimal twenfivecgsttaxMstamt;
            twenfivecgsttaxMstamt = default(decimal);
            decimal sixcgsttaxMstamt;
            sixcgsttaxMstamt = default(decimal);
            decimal ninecgsttaxMstamt;
            ninecgsttaxMstamt = default(decimal);
            decimal fourteenfivecgsttaxMstamt;
            fourteenfivecgsttaxMstamt = default(decimal);

            // The CGST pass over sold lines, keyed on cgstperc with the same five texts as SGST,
            // summing CGSTAmt and taxable.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string Qtychk = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qty = Convert.ToDecimal(Qtychk);
                if (Qty > 0)
                {
                    string cgst = dataGridView1.Rows[i].Cells["cgstperc"].Value.ToString();

                    if (cgst == "0")
                    {
                        zerocgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        zerocgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "2.5")
                    {
                        twenfivecgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        twenfivecgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "6")
                    {
                        sixcgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        sixcgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "9")
                    {
                        ninecgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        ninecgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "14")
                    {
                        fourteenfivecgstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        fourteenfivecgsttaxMstamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }
            }

            // The IGST branch is taken when the zero-rate IGST taxable total is 0 or igst_txt is
            // not exactly "0.00", and it prints only if that total is positive. For example, with
            // zeroigsttaxMstamt at 0 the first branch is taken and prints nothing, so the "SALES
            // 0%" line is never reached.
            if (zeroigsttaxMstamt == 0 || igst_txt.Text != "0.00")
            {

                decimal zeroigstsale = Convert.ToDecimal(zeroigsttaxMstamt);


                if (zeroigstsale > 0)
                {
                    // IGST summary lines are indented to x = 25, with the taxable value at 140 and
                    // the tax at 205. The "SALES" lines start at x = 10 and add SGST at 265.
                    e.Graphics.DrawString("IGST : 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));
                    e.Graphics.DrawString(zeroigsttaxMstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal igszerosale = Convert.ToDecimal(zeroigstamt);
                    e.Graphics.DrawString(igszerosale.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                }
            }
            else if (zerocgstamt == 0)
            {
                decimal salecgst0Mstamt = Convert.ToDecimal(zerocgsttaxMstamt);


                if (salecgst0Mstamt > 0)
                {
                    e.Graphics.DrawString("SALES 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));
                    e.Graphics.DrawString(salecgst0Mstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);
                    e.Graphics.DrawString(zerocgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                    e.Graphics.DrawString(zerosgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);
                }
            }

            // Each rate prints at most one of its two lines. The IGST line comes first if that
            // rate has a non-zero IGST taxable total (printed only when positive). Otherwise the
            // "SALES" line prints when the paired CGST amount is non-zero and its taxable total is
            // positive.
            if (fiveigsttaxMstamt != 0)
            {

                decimal fiveigstsale = Convert.ToDecimal(fiveigsttaxMstamt);

                if (fiveigstsale > 0)
                {
                    e.Graphics.DrawString("IGST : 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));
                    e.Graphics.DrawString(fiveigsttaxMstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal fiveigstsaleamt = Convert.ToDecimal(fiveigstamt);
                    e.Graphics.DrawString(fiveigstsaleamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                }
            }
            else if (twenfivecgstamt != 0)
            {

                decimal twenfivecgstsale = Convert.ToDecimal(twenfivecgsttaxMstamt);


                if (twenfivecgstsale > 0)
                {
                    e.Graphics.DrawString("SALES 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));
                    e.Graphics.DrawString(twenfivecgstsale.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);
                    e.Graphics.DrawString(twenfivecgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                    e.Graphics.DrawString(twenfivesgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);
                }
            }

            // The 12% IGST line pairs with the CGST/SGST "6" totals below. That "SALES 12%" line
            // draws its SGST figure at x = 255.
            if (twelveigsttaxMstamt != 0)
            {

                decimal twelveigstsale = Convert.ToDecimal(twelveigsttaxMstamt);

                if (twelveigstsale > 0)
                {
                    e.Graphics.DrawString("IGST : 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));
                    e.Graphics.DrawString(twelveigsttaxMstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal twelveigstsaleamt = Convert.ToDecimal(twelveigstamt);
                    e.Graphics.DrawString(twelveigstsaleamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                }
            }
            else if (sixcgstamt != 0)
            {

                decimal sixcgstsale = Convert.ToDecimal(sixcgsttaxMstamt);


                if (sixcgstsale > 0)
                {
                    e.Graphics.DrawString("SALES 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));
                    e.Graphics.DrawString(sixcgstsale.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);
                    e.Graphics.DrawString(sixcgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                    e.Graphics.DrawString(sixsgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 255, y, format);
                }
            }

            // The 18% IGST line pairs with the CGST/SGST "9" totals, using the same choice rule as
            // the rates above.
            if (eighteenigsttaxMstamt != 0)
            {

                decimal eighteenigstsale = Convert.ToDecimal(eighteenigsttaxMstamt);


                if (eighteenigstsale > 0)
                {
                    e.Graphics.DrawString("IGST : 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));
                    e.Graphics.DrawString(eighteenigsttaxMstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal eighteenigstsaleamt = Convert.ToDecimal(eighteenigstamt);
                    e.Graphics.DrawString(eighteenigstsaleamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                }
            }
            else if (ninecgstamt != 0)
            {

                decimal ninecgstsale = Convert.ToDecimal(ninecgsttaxMstamt);


                if (ninecgstsale > 0)
                {
                    e.Graphics.DrawString("SALES 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));
                    e.Graphics.DrawString(ninecgstsale.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);
                    e.Graphics.DrawString(ninecgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                    e.Graphics.DrawString(ninesgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);
                }
            }

            // The 28% IGST line pairs with the CGST/SGST "14" totals. This is the last sales rate,
            // and the returns section follows.
            if (twentyeighttaxMstamt != 0)
            {

                decimal twentyeightigstsale = Convert.ToDecimal(twentyeighttaxMstamt);


                if (twentyeightigstsale > 0)
                {
                    e.Graphics.DrawString("IGST : 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));
                    e.Graphics.DrawString(twentyeighttaxMstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal twentyeightigstsaleamt = Convert.ToDecimal(twentyeightigstamt);
                    e.Graphics.DrawString(twentyeightigstsaleamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                }
            }
            else if (fourteenfivecgstamt != 0)
            {

                decimal fourteenfivecgstsale = Convert.ToDecimal(fourteenfivecgsttaxMstamt);


                if (fourteenfivecgstsale > 0)
                {
                    e.Graphics.DrawString("SALES 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));
                    e.Graphics.DrawString(fourteenfivecgstsale.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);
                    e.Graphics.DrawString(fourteenfivecgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                    e.Graphics.DrawString(fourteenfivesgstamt.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);
                }
            }

            // Per-rate totals for returned lines. They mirror the sales totals and are filled only
            // from rows with Qty < 0.
            decimal zerocgstretamt;
            zerocgstretamt = default(decimal);
            decimal twenfivecgstretamt;
            twenfivecgstretamt = default(decimal);
            decimal sixcgstretamt;
            sixcgstretamt = default(decimal);
            decimal ninecgstretamt;
            ninecgstretamt = default(decimal);
            decimal fourteenfivecgstretamt;
            fourteenfivecgstretamt = default(decimal);

            decimal zerosgstretamt;
            zerosgstretamt = default(decimal);
            decimal twenfivesgstretamt;
            twenfivesgstretamt = default(decimal);
            decimal sixsgstretamt;
            sixsgstretamt = default(decimal);
            decimal ninesgstretamt;
            ninesgstretamt = default(decimal);
            decimal fourteenfivesgstretamt;
            fourteenfivesgstretamt = default(decimal);

            decimal zerosgsttaxMstretamt;
            zerosgsttaxMstretamt = default(decimal);
            decimal twenfivesgsttaxMstretamt;
            twenfivesgsttaxMstretamt = default(decimal);
            decimal sixsgsttaxMstretamt;
            sixsgsttaxMstretamt = default(decimal);
            decimal ninesgsttaxMstretamt;
            ninesgsttaxMstretamt = default(decimal);
            decimal fourteenfivesgsttaxMstretamt;
            fourteenfivesgsttaxMstretamt = default(decimal);

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string Qtychk = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qty = Convert.ToDecimal(Qtychk);


                // Returned lines only. The same exact-text rate matching and per-row message apply
                // as for sold lines.
                if (Qty < 0)
                {
                    string sgst = dataGridView1.Rows[i].Cells["sgstperc"].Value.ToString();

                    if (sgst == "0")
                    {
                        zerosgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        zerosgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "2.5")
                    {
                        twenfivesgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        twenfivesgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "6")
                    {
                        sixsgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        sixsgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "9")
                    {
                        ninesgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        ninesgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (sgst == "14")
                    {
                        fourteenfivesgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["SGSTAmt"].Value);
                        fourteenfivesgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }


                }
            }

            decimal zeroigstretamt;
            zeroigstretamt = default(decimal);
            decimal fiveigstretamt;
            fiveigstretamt = default(decimal);
            decimal twelveigstretamt;
            twelveigstretamt = default(decimal);
            decimal eighteenigstretamt;
            eighteenigstretamt = default(decimal);
            decimal twentyeightigstretamt;
            twentyeightigstretamt = default(decimal);
            decimal zeroigsttaxMstretamt;
            zeroigsttaxMstretamt = default(decimal);
            decimal fiveigsttaxMstretamt;
            fiveigsttaxMstretamt = default(decimal);
            decimal twelveigsttaxMstretamt;
            twelveigsttaxMstretamt = default(decimal);
            decimal eighteenigsttaxMstretamt;
            eighteenigsttaxMstretamt = default(decimal);
            decimal twentyeighttaxMstretamt;
            twentyeighttaxMstretamt = default(decimal);


            // The IGST pass over returned lines, summing IGSTAmt and taxable per igstperc text.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string Qtychk = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qty = Convert.ToDecimal(Qtychk);
                if (Qty < 0)
                {
                    string igst = dataGridView1.Rows[i].Cells["igstperc"].Value.ToString();

                    if (igst == "0")
                    {
                        zeroigstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        zeroigsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (igst == "5")
                    {
                        fiveigstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        fiveigsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (igst == "12")
                    {
                        twelveigstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        twelveigsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }

                    else if (igst == "18")
                    {
                        eighteenigstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        eighteenigsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (igst == "28")
                    {
                        twentyeightigstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["IGSTAmt"].Value);
                        twentyeighttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }
            }

            decimal zerocgsttaxMstretamt;
            zerocgsttaxMstretamt = default(decimal);
            decimal twenfivecgsttaxMstretamt;
            twenfivecgsttaxMstretamt = default(decimal);
            decimal sixcgsttaxMstretamt;
            sixcgsttaxMstretamt = default(decimal);
            decimal ninecgsttaxMstretamt;
            ninecgsttaxMstretamt = default(decimal);
            decimal fourteenfivecgsttaxMstretamt;
            fourteenfivecgsttaxMstretamt = default(decimal);



            // The CGST pass over returned lines. It fills both the CGST amount totals declared
            // with the SGST ones and the CGST taxable totals declared just above.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string Qtychk = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qty = Convert.ToDecimal(Qtychk);
                if (Qty < 0)
                {
                    string cgst = dataGridView1.Rows[i].Cells["cgstperc"].Value.ToString();

                    if (cgst == "0")
                    {
                        zerocgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        zerocgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "2.5")
                    {
                        twenfivecgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        twenfivecgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "6")
                    {
                        sixcgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        sixcgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "9")
                    {
                        ninecgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        ninecgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else if (cgst == "14")
                    {
                        fourteenfivecgstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["CGSTAmt"].Value);
                        fourteenfivecgsttaxMstretamt += Convert.ToDecimal(dataGridView1.Rows[i].Cells["taxable"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }

                }
            }

            // retflag becomes the text "Yes" if any row has a negative quantity. The "Return
            // Details" heading is then printed once, 25 below the sales summary.
            string retflag;
            retflag = "No";

            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string Qtychkflag = dataGridView1.Rows[i].Cells["Qty"].Value.ToString();
                decimal Qtyreturn = Convert.ToDecimal(Qtychkflag);
                if (Qtyreturn < 0)
                {
                    retflag = "Yes";
                }

            }

            if (retflag == "Yes")
            {
                e.Graphics.DrawString("Return Details ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));
            }



            // The returns summary uses the same branch shape as the sales one, but a line prints
            // only when its taxable total is negative. The sign is moved to the end, so −120.00
            // prints as "120.00-", and the zero-rate IGST tax here is drawn at x = 250.
            if (zeroigsttaxMstretamt == 0 || igst_txt.Text != "0.00")
            {

                decimal zeroigstret = Convert.ToDecimal(zeroigsttaxMstretamt);


                if (zeroigstret < 0)
                {
                    e.Graphics.DrawString("IGST : 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));

                    // Remove(0, 1) strips the leading minus from the formatted taxable total. The
                    // text is known to start with "-" because of the < 0 check just above.
                    string zeroretigtmst = (zeroigstret).ToString("0.00");
                    string igszeroretstaxamt = zeroretigtmst.Remove(0, 1);
                    e.Graphics.DrawString(igszeroretstaxamt + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal igszeroret1 = Convert.ToDecimal(zeroigstretamt);

                    string igszeroret = (igszeroret1).ToString("0.00");
                    string igszerorettaxamt = igszeroret.Remove(0, 1);
                    e.Graphics.DrawString(igszerorettaxamt + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 250, y, format);
                }
            }
            else if (zerocgstretamt == 0)
            {
                decimal datacgst0Mstamt = Convert.ToDecimal(zerocgsttaxMstretamt);


                if (datacgst0Mstamt < 0)
                {
                    e.Graphics.DrawString("SALES 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));

                    string zeroretTaxMstamt = (datacgst0Mstamt).ToString("0.00");
                    string zeroret7 = zeroretTaxMstamt.Remove(0, 1);
                    e.Graphics.DrawString(zeroret7 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);
                    string zeroret8 = (zerocgstretamt).ToString("0.00");
                    string zeroret6 = zeroret8.Remove(0, 1);
                    e.Graphics.DrawString(zeroret6 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);




                    string zeroret9 = (zerosgstretamt).ToString("0.00");
                    string zeroret10 = zeroret9.Remove(0, 1);
                    e.Graphics.DrawString(zeroret10 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);
                }
            }

            // For IGST returns at 5%, 12%, 18% and 28%, the tax amount is printed as formatted
            // with "-" appended and no leading character removed. The taxable value has its sign
            // moved as above.
            if (fiveigsttaxMstretamt != 0)
            {

                decimal fiveigsttaxMstret = Convert.ToDecimal(fiveigsttaxMstretamt);

                if (fiveigsttaxMstret < 0)
                {
                    e.Graphics.DrawString("IGST : 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));

                    string fiveretigetmst = (fiveigsttaxMstret).ToString("0.00");
                    string igsfiveretsretamst = fiveretigetmst.Remove(0, 1);
                    e.Graphics.DrawString(igsfiveretsretamst + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal fiveret = Convert.ToDecimal(fiveigstretamt);

                    string igsfiveret = (fiveret).ToString("0.00");
                    e.Graphics.DrawString(igsfiveret + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                }
            }
            else if (twenfivecgstretamt != 0)
            {

                decimal twenfivecgsttaxMstret = Convert.ToDecimal(twenfivecgsttaxMstretamt);


                if (twenfivecgsttaxMstret < 0)
                {
                    e.Graphics.DrawString("SALES 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));

                    string twretTaxMstamt = (twenfivecgsttaxMstret).ToString("0.00");
                    string twentyfiveret7 = twretTaxMstamt.Remove(0, 1);
                    e.Graphics.DrawString(twentyfiveret7 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);
                    string twret8 = (twenfivecgstretamt).ToString("0.00");
                    string twretsftercgstamt = twret8.Remove(0, 1);
                    e.Graphics.DrawString(twretsftercgstamt + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);


                    string twret9 = (twenfivesgstretamt).ToString("0.00");
                    string twentyfiveret10 = twret9.Remove(0, 1);
                    e.Graphics.DrawString(twentyfiveret10 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 255, y, format);
                }
            }

            if (twelveigsttaxMstretamt != 0)
            {

                decimal twelveigsttaxMstret = Convert.ToDecimal(twelveigsttaxMstretamt);

                if (twelveigsttaxMstret < 0)
                {
                    e.Graphics.DrawString("IGST : 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));

                    string twelveigret = (twelveigsttaxMstret).ToString("0.00");
                    string twelveigstretv = twelveigret.Remove(0, 1);
                    e.Graphics.DrawString(twelveigstretv + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal twelveigtret1 = Convert.ToDecimal(twelveigstretamt);

                    string twelveigitret2 = (twelveigtret1).ToString("0.00");
                    e.Graphics.DrawString(twelveigitret2 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);
                }

            }
            else if (sixcgstretamt != 0)
            {

                decimal sixcgsttaxMstret = Convert.ToDecimal(sixcgsttaxMstretamt);


                if (sixcgsttaxMstret < 0)
                {
                    e.Graphics.DrawString("SALES 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));

                    string sixretTaxMstamt = (sixcgsttaxMstret).ToString("0.00");
                    string sixbtret7 = sixretTaxMstamt.Remove(0, 1);
                    e.Graphics.DrawString(sixbtret7 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    string sixret8 = (sixcgstretamt).ToString("0.00");
                    string sixret6 = sixret8.Remove(0, 1);
                    e.Graphics.DrawString(sixret6 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);


                    string sixret9 = (sixsgstretamt).ToString("0.00");
                    string sixret10 = sixret9.Remove(0, 1);
                    e.Graphics.DrawString(sixret10 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);


                }
            }
            if (eighteenigsttaxMstretamt != 0)
            {

                decimal eighteenigsttaxMstret = Convert.ToDecimal(eighteenigsttaxMstretamt);


                if (eighteenigsttaxMstret < 0)
                {
                    e.Graphics.DrawString("IGST : 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));

                    string eighteenigsretMst = (eighteenigsttaxMstret).ToString("0.00");
                    string eighteenigsretMsttaxamt = eighteenigsretMst.Remove(0, 1);
                    e.Graphics.DrawString(eighteenigsretMsttaxamt + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal eighteenret = Convert.ToDecimal(eighteenigstretamt);

                    string eighretigst1 = (eighteenret).ToString("0.00");
                    e.Graphics.DrawString(eighretigst1 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);

                }
            }
            else if (ninecgstretamt != 0)
            {

                decimal ninecgsttaxMstret = Convert.ToDecimal(ninecgsttaxMstretamt);


                if (ninecgsttaxMstret < 0)
                {
                    e.Graphics.DrawString("SALES 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));

                    string nineretTaxMstamt = (ninecgsttaxMstret).ToString("0.00");
                    string nineretTaxMstamt1 = nineretTaxMstamt.Remove(0, 1);
                    e.Graphics.DrawString(nineretTaxMstamt1 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    string nineret6 = (ninecgstretamt).ToString("0.00");
                    string nineretcgstamt = nineret6.Remove(0, 1);
                    e.Graphics.DrawString(nineretcgstamt + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);


                    string nineret10 = (ninesgstretamt).ToString("0.00");
                    string nnineretsgstamt = nineret10.Remove(0, 1);
                    e.Graphics.DrawString(nnineretsgstamt + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);
                }
            }
            if (twentyeighttaxMstretamt != 0)
            {

                decimal twentyeighttaxMstret = Convert.ToDecimal(twentyeighttaxMstretamt);


                if (twentyeighttaxMstret < 0)
                {
                    e.Graphics.DrawString("IGST : 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(25, y = y + 25));

                    string twentyeightigstretMst = (twentyeighttaxMstret).ToString("0.00");
                    string twentyeightigstretMst1 = twentyeightigstretMst.Remove(0, 1);
                    e.Graphics.DrawString(twentyeightigstretMst1 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    decimal twentyeightigstret = Convert.ToDecimal(twentyeightigstretamt);

                    string twentyeightigstret1 = (twentyeightigstret).ToString("0.00");
                    e.Graphics.DrawString(twentyeightigstret1 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 250, y, format);
                }

            }
            else if (fourteenfivecgstretamt != 0)
            {

                decimal fourteenfivecgsttaxMstret = Convert.ToDecimal(fourteenfivecgsttaxMstretamt);


                if (fourteenfivecgsttaxMstret < 0)
                {
                    e.Graphics.DrawString("SALES 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black, new Point(10, y = y + 25));

                    string fourteenfiveretTaxMstamt = (fourteenfivecgsttaxMstret).ToString("0.00");
                    string fourteenfiveretTaxMstamt1 = fourteenfiveretTaxMstamt.Remove(0, 1);
                    e.Graphics.DrawString(fourteenfiveretTaxMstamt1 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, y, format);

                    string fourteenfiveret6 = (fourteenfivecgstretamt).ToString("0.00");
                    string fourteenfiveret6cgstamt1 = fourteenfiveret6.Remove(0, 1);
                    e.Graphics.DrawString(fourteenfiveret6cgstamt1 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 205, y, format);


                    string fourteenfiveret10 = (fourteenfivesgstretamt).ToString("0.00");
                    string fourteenfiveret10sgstamt1 = fourteenfiveret10.Remove(0, 1);
                    e.Graphics.DrawString(fourteenfiveret10sgstamt1 + "-", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 265, y, format);
                }
            }

            // A short rule at x = 205, 25 below the last summary line, opens the tax column
            // totals.
            e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 205, y = y + 25, format);


            // When igst_txt is not exactly "0.00", only the taxable total and the IGST text are
            // printed. Taxable is summed over all rows, so returns net out: for example, 100 and
            // −40 print "60.00".
            if (igst_txt.Text != "0.00")
            {
                decimal Taxamt;
                Taxamt = 0;
                for (int j = 0; j <= dataGridView1.Rows.Count - 1; j++)
                {
                    Taxamt += Convert.ToDecimal(dataGridView1.Rows[j].Cells["taxable"].Value);
                }
                string Taxamts = (Taxamt).ToString("0.00");
                e.Graphics.DrawString((Taxamts), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 140, y = y + 20, format);
                // This rule is drawn 20 above the new y, over the taxable column at x = 150, so it
                // lines up with the rule at x = 205 drawn just before.
                e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 150, y - 20, format);

                // The IGST total is printed exactly as the igst_txt text box shows it, not
                // recomputed from the grid.
                e.Graphics.DrawString(igst_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 205, y, format);
            }
            else
            {
                e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 205, y, format);
                e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 265, y, format);
                decimal Taxamt;
                Taxamt = 0;
                for (int j = 0; j <= dataGridView1.Rows.Count - 1; j++)
                {
                    Taxamt += Convert.ToDecimal(dataGridView1.Rows[j].Cells["CGSTAmt"].Value);
                }

                decimal Taxamt1;
                Taxamt1 = 0;
                for (int j = 0; j <= dataGridView1.Rows.Count - 1; j++)
                {
                    Taxamt1 += Convert.ToDecimal(dataGridView1.Rows[j].Cells["SGSTAmt"].Value);
                }
                decimal Taxamt2;
                Taxamt2 = 0;
                for (int j = 0; j <= dataGridView1.Rows.Count - 1; j++)
                {
                    Taxamt2 += Convert.ToDecimal(dataGridView1.Rows[j].Cells["taxable"].Value);
                }
                e.Graphics.DrawString(Taxamt2.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 140, y = y + 25, format);
                e.Graphics.DrawString(Taxamt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 205, y, format);
                e.Graphics.DrawString(Taxamt1.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 265, y, format);
            }


            // An empty discount box is set to "0" on the form itself, a visible side effect of
            // printing. Non-numeric text makes Convert.ToDecimal throw a FormatException.
            if (DisAmnt_txt.Text == "")
            {
                DisAmnt_txt.Text = "0";
            }
            decimal discunt = Convert.ToDecimal(DisAmnt_txt.Text);
            // The discount line appears only for a positive discount. Zero or negative values
            // print nothing and leave y unchanged.
            if (discunt > 0)
            {
                e.Graphics.DrawString("Discount      -: " + discunt.ToString("0.00"), new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(3, y = y + 25));


            }
            // The grand total is taken from the FinalAmount1_lbl text as displayed, not summed
            // from the grid.
            e.Graphics.DrawString("Total Amount : " + FinalAmount1_lbl.Text, new Font("Calibri", 14, FontStyle.Bold), Brushes.Black, new Point(3, y = y + 25));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 35));
            // The closing message sits between two rules at x = 25, with 12 units between each
            // line.
            e.Graphics.DrawString("***THANK YOU - COME AGAIN ***", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(25, y = y + 12));
            e.Graphics.DrawString("------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, y = y + 12));

            // An 8pt credit line at x = 5 is the last thing drawn on the page.
            e.Graphics.DrawString("Technology Partner - VELNOMEX - 1800 555 0100", new Font("Calibri", 8, FontStyle.Bold), Brushes.Black, new Point(5, y = y + 15));

            // Resetting the row index lets the next PrintPage call, for a new print or preview,
            // start again from row 0. a is reset along with it.
            i = 0;
            a = 1;
        }
        #endregion
    }
}
