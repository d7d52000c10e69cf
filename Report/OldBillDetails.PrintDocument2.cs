/*
 * Renders a stored bill from the form as a single tax-invoice page. The handler reads shop fields,
 * the header text boxes and labels, and every row of dataGridView1. It draws in a fixed order:
 * shop header, item lines, quantity and MRP totals, a tax table for sales, a tax table for
 * returns, tax totals, discount and final amount. Rows with positive Qty feed the sales table and
 * rows with negative Qty feed the returns table. The field i is the row cursor and goes back to 0
 * only as the last step, so the handler must run to its end for the next print to list any items.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        /// <summary>
        /// Draws the whole receipt on one page in a single pass. HasMorePages is never set, so
        /// every section is placed by moving the running y value dG down the page. A grid row with
        /// a null Qty, mrp or amount cell throws NullReferenceException from ToString() partway
        /// through drawing.
        /// </summary>
        private void printDocument2_PrintPage(object sender, PrintPageEventArgs e)
        {
            int a = 1;
            // dG is the running y position. It starts at 190, just below the column headings (165)
            // and their rule (180). Later sections move it with "dG = dG + n" inside the call's
            // arguments, so each line is drawn at the new value and the next call sees it.
            var dG = 190;
            // The resource image is drawn at its own Width and Height, read as page units, with
            // its top-left corner at (150, 2). The shop address starts at y 37, so an image taller
            // than about 35 units overlaps it.
            var img = Properties.Resources.RaldariaSR;
            var topimage = (Image)img;
            e.Graphics.DrawImage(topimage, 150, 2, topimage.Width, topimage.Height);
            // The three shop lines are form fields drawn at fixed points, not centred on their
            // length. The address starts at x 140, while the place and contact start at x 182 at y
            // 50 and 65, so the contact sits 10 above the first rule at 75.
            e.Graphics.DrawString(shopaddress, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
                new Point(140, 37));
            e.Graphics.DrawString(shopplace, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
                new Point(182, 50));
            e.Graphics.DrawString(shopcontact, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
                new Point(182, 65));
            // Each dashed rule is a fixed run of hyphens starting at x 0. Its width is not
            // measured against the page, so the part past the right edge is simply not shown.
            e.Graphics.DrawString(
                "-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 75));
            // BillNo_txt and the other header boxes are printed as they stand on the form, with no
            // trimming or checks.
            e.Graphics.DrawString("BillNo : " + BillNo_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                new Point(10, 85));
            // The right-hand column at x 260 holds the GSTIN on this row and the time on the next.
            e.Graphics.DrawString("GSTIN : " + shopgst, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                new Point(260, 85));
            // The date text is parsed with the current culture and throws FormatException if it is
            // not a date. In the output pattern, "/" is the culture's date separator, not a
            // literal slash.
            e.Graphics.DrawString("Date   :" + Convert.ToDateTime(BillDate_txt.Text).ToString("yyyy/MM/dd"),
                new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(10, 100));
            // The time text is printed as typed, unlike the date above, which is parsed and
            // reformatted.
            e.Graphics.DrawString("Time   : " + BillTime_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                new Point(260, 100));
            // The title sits between the bill-number row (85) and the date row (100), left of the
            // GSTIN column at x 260.
            e.Graphics.DrawString("TaxInvoice", new Font("Cambria", 12, FontStyle.Bold), Brushes.Black,
                new Point(150, 90));
            // This rule closes the header block. The customer name at y 130 sits between it and
            // the next rule at 150.
            e.Graphics.DrawString(
                "-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 110));
            // The customer line prints only CustomerNm_txt, so with an empty box the label "Name :
            // " appears on its own.
            e.Graphics.DrawString("Name : " + CustomerNm_txt.Text, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black,
                new Point(10, 130));
            e.Graphics.DrawString(
                "-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 150));
            // All five headings share y 165. Item is drawn before the rule at 180 and the others
            // after it, but they do not overlap, so the order has no visible effect.
            e.Graphics.DrawString("Item", new Font("Tahoma", 10, FontStyle.Bold), Brushes.Black, new Point(10, 165));
            e.Graphics.DrawString(
                "-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, 180));
            // The headings sit at x 190, 240, 300 and 345, while the row values below are drawn at
            // 210, 260, 330 and 390 with format. How a value lines up under its heading therefore
            // depends on the alignment set in format.
            e.Graphics.DrawString("Qty", new Font("Tahoma", 10, FontStyle.Bold), Brushes.Black, new Point(190, 165));
            e.Graphics.DrawString("MRP", new Font("Tahoma", 10, FontStyle.Bold), Brushes.Black, new Point(240, 165));
            e.Graphics.DrawString("Rate", new Font("Tahoma", 10, FontStyle.Bold), Brushes.Black, new Point(300, 165));
            e.Graphics.DrawString("Amount", new Font("Tahoma", 10, FontStyle.Bold), Brushes.Black, new Point(345, 165));

            // Rows are taken in the grid's current order, one printed line per row. Every column
            // of a row is drawn at the same dG before dG moves on.
            while (i < dataGridView1.Rows.Count)
            {
                // mrp uses FormattedValue, so the grid column's display format, not the stored
                // number, decides the printed text. It is drawn at x 260 with format, 20 to the
                // right of the MRP heading.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells["mrp"].FormattedValue.ToString(),
                    new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 260, dG, format);

                // A returned item is stored with a negative Qty. It prints as the magnitude with a
                // trailing minus, so "-2" becomes "2-". Remove(0, 1) assumes the first character
                // of the text is the sign.
                var qty = dataGridView1.Rows[i].Cells["qty"].Value.ToString();
                // Convert.ToDecimal parses qty with the current culture. The sign test uses this
                // number, but the negative branch prints text cut from the raw string. For
                // example, "-2.000" parses to -2.000, passes the test and prints as "2.000-".
                var qty1 = Convert.ToDecimal(qty);
                if (qty1 < 0)
                {
                    var reqty = qty.Remove(0, 1);
                    e.Graphics.DrawString(reqty + "-",
                        new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, dG, format);
                }  
                else
                {
                    // Non-negative quantities print FormattedValue, which can differ from the raw
                    // Value text used for negatives. For example, a two-decimal column format
                    // shows 2 as "2.00" here.
                    e.Graphics.DrawString(dataGridView1.Rows[i].Cells["qty"].FormattedValue.ToString(),
                        new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 210, dG, format);
                }

                // This value is taken by column index 1, not by name, so reordering the grid
                // columns changes what prints under the Rate heading.
                e.Graphics.DrawString(dataGridView1.Rows[i].Cells[1].FormattedValue.ToString(),
                    new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 330, dG, format);

                // The amount goes from formatted text to double and back to "0.00" text, so two
                // decimals replace the column's own format, and 12.5 prints as 12.50. The parse
                // uses the current culture.
                var amn = dataGridView1.Rows[i].Cells["amount"].FormattedValue.ToString();
                var amn1 = Convert.ToDouble(amn);
                var rAmt = amn1.ToString("0.00");
                // For a negative amount, -37.50 formats as "-37.50", Remove(0, 1) gives "37.50",
                // and the line reads "37.50-", the same trailing-minus style as Qty.
                if (amn1 < 0)
                {
                    var reAmn = rAmt.Remove(0, 1);
                    e.Graphics.DrawString(reAmn + "-",
                        new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 390, dG, format);
                }
                else
                {
                    e.Graphics.DrawString(rAmt, new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, 390, dG, format);
                }


                // Item is drawn last but at x 3, the leftmost column, through a Point rather than
                // with format.
                var itm = dataGridView1.Rows[i].Cells["item"].FormattedValue.ToString();


                // Item names are cut to 15 characters to keep them clear of the Qty column at x
                // 190. Math.Min keeps Substring in range for shorter names.
                e.Graphics.DrawString(itm.Substring(0, Math.Min(15, itm.Length)),
                    new Font("Calibri", 9, FontStyle.Bold), Brushes.Black, new Point(3, dG));

                // i is the only value that moves the loop forward, and the loop stops when it
                // reaches Rows.Count.
                i++;
                a++;
                // Each item line takes 25 units of height.
                dG = dG + 25;
            }

            // After the loop, dG equals 190 + 25 × rows. With three rows it is 265, so this rule
            // is at 265, the summary line at 280 and the short rule at 290.
            e.Graphics.DrawString(
                "---------------------------------------------------------------------------------------------------------------------------------------",
                new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, dG));
            // finamnt is drawn in the Amount column, on the same line as the item count.
            e.Graphics.DrawString(finamnt, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 390, dG + 15, format);

            // This short rule is drawn 10 below the summary line at x 350, under finamnt.
            e.Graphics.DrawString("-------------", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black,
                new Point(350, dG + 25));
            // NoOfItem1_lbl is printed as the form shows it and is not counted from the rows here.
            // It is drawn at x 10 on the summary line, at the same y as finamnt and the totals.
            e.Graphics.DrawString("Items -: " + NoOfItem1_lbl.Text, new Font("Calibri", 10, FontStyle.Bold),
                Brushes.Black, new Point(10, dG + 15));

            // Only rows with Qty >= 0 are summed, so returned units do not reduce the printed
            // quantity. For example, quantities 3, 2 and -1 print "Qty -: 5".
            decimal sumQty = 0;
            // Each row's Qty is read twice, once as text for the sign test and again as the raw
            // value for the sum, and both pass through Convert.ToDecimal. Rows with Qty 0 pass the
            // >= test and add 0.
            for (var a1 = 0; a1 < dataGridView1.Rows.Count; a1++)
            {
                var qty3 = dataGridView1.Rows[a1].Cells["Qty"].Value.ToString();
                var qty2 = Convert.ToDecimal(qty3);
                if (qty2 >= 0) sumQty += Convert.ToDecimal(dataGridView1.Rows[a1].Cells["Qty"].Value);
            }

            // Converting through a string yields the same decimal value and the same printed text.
            string qtyQy = sumQty.ToString();
            decimal sQty = Convert.ToDecimal(qtyQy);

            // sQty prints through decimal's own ToString, so its scale follows the stored values:
            // 2.000 + 1 gives 3.000 and prints "3.000". It sits at x 150, between the item count
            // at 10 and the MRP total at 230.
            e.Graphics.DrawString("Qty -: " + sQty,
                new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(150, dG + 15));


            // This total covers all rows, so returns reduce it. For example, 100 × 2 + 50 × -1 =
            // 150.
            decimal sumMrp = 0;
            // Each row adds mrp × Qty from raw cell values, not from the formatted text used on
            // the item lines, so display formatting does not change this total.
            for (var amrp = 0; amrp < dataGridView1.Rows.Count; amrp++)
                sumMrp += Convert.ToDecimal(dataGridView1.Rows[amrp].Cells["mrp"].Value) *
                          Convert.ToDecimal(dataGridView1.Rows[amrp].Cells["Qty"].Value);

            string aMT = sumMrp.ToString();
            decimal am3 = Convert.ToDecimal(aMT);
            // A decimal keeps the scale of its product, so 12.50 × 2 prints "25.00" while 12.5 × 2
            // prints "25.0". The Qty total above prints in the same raw way.
            e.Graphics.DrawString("" + am3, new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(230, dG + 15));

            // The tax table header sits 35 below the item totals line, and each rate line after it
            // steps 25.
            e.Graphics.DrawString("TaxbleAmt", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 150, dG = dG + 35,
                format);
            // Every row draws its heading at the same y, so the labels stack. Any row whose
            // igstperc text is not exactly "0" puts IGST at x 250. Any row with "0" puts CGST at
            // 250 and SGST at 350, so mixed rows print both at x 250.
            for (var gst = 0; gst < dataGridView1.Rows.Count; gst++)
            {
                // Value.ToString() is compared as text, so a cell holding a decimal zero with a
                // scale, such as 0.00, is not "0" and draws IGST. The stacked labels stay on one
                // line because dG does not move inside this loop.
                var gst1 = dataGridView1.Rows[gst].Cells["igstperc"].Value.ToString();

                // A row draws either the IGST label or the CGST and SGST pair, all at the same dG,
                // so the heading row does not grow with the row count.
                if (gst1 != "0")
                {
                    e.Graphics.DrawString("IGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 250, dG,
                        format);
                }
                else
                {
                    e.Graphics.DrawString("CGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 250, dG,
                        format);
                    e.Graphics.DrawString("SGST", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, 350, dG,
                        format);
                }
            }

            // These accumulators are locals, so each page starts them at zero and nothing carries
            // over from an earlier print.
            decimal total = 0;
            decimal nosTotal = 0;
            decimal dhTotal = 0;
            decimal exTotal = 0;
            decimal fourteenPtotal = 0;
            decimal zeroTotal = 0;
            decimal fiveTotal = 0;
            decimal zeroTotal1 = 0;
            decimal fiveTotal1 = 0;
            decimal nineTotal = 0;
            // SGST side of sales. Only rows with Qty > 0 count here; rows with Qty = 0 fall into
            // neither this loop nor the return loops. Matching is on the exact cell text, so
            // "2.50" or "6.0" is not a known rate. Each unknown rate opens a message box from
            // inside the print handler, once per row. The accumulator names do not follow the
            // rates. The pairs (tax, taxable) are: 0 → total, zeroTotal; 2.5 → nosTotal,
            // fiveTotal; 6 → dhTotal, nineTotal; 9 → exTotal, fourteenPtotal; 14 → fiveTotal1,
            // zeroTotal1.
            for (var ag = 0; ag < dataGridView1.Rows.Count; ag++)
            {
                var qty3 = dataGridView1.Rows[ag].Cells["Qty"].Value.ToString();
                var qty = Convert.ToDecimal(qty3);
                if (qty > 0)
                {
                    // The SGST rate text picks one branch per row. An unmatched rate adds nothing
                    // to any total, so that row's taxable is absent from every rate line below.
                    var s = dataGridView1.Rows[ag].Cells["sgstperc"].Value.ToString();
                    if (s == "0")
                    {
                        // A row's tax and taxable always go into the same pair, so each pair's two
                        // totals describe the same rows.
                        total += Convert.ToDecimal(dataGridView1.Rows[ag].Cells["SGSTAmt"].Value);
                        zeroTotal += Convert.ToDecimal(dataGridView1.Rows[ag].Cells["taxable"].Value);
                    }
                    else if (s == "2.5")
                    {
                        nosTotal += Convert.ToDecimal(dataGridView1.Rows[ag].Cells["SGSTAmt"].Value);
                        fiveTotal += Convert.ToDecimal(dataGridView1.Rows[ag].Cells["taxable"].Value);
                    }
                    else if (s == "6")
                    {
                        dhTotal += Convert.ToDecimal(dataGridView1.Rows[ag].Cells["SGSTAmt"].Value);
                        nineTotal += Convert.ToDecimal(dataGridView1.Rows[ag].Cells["taxable"].Value);
                    }
                    else if (s == "9")
                    {
                        exTotal += Convert.ToDecimal(dataGridView1.Rows[ag].Cells["SGSTAmt"].Value);
                        fourteenPtotal +=
                            Convert.ToDecimal(dataGridView1.Rows[ag].Cells["taxable"].Value);
                    }
                    else if (s == "14")
                    {
                        fiveTotal1 +=
                            Convert.ToDecimal(dataGridView1.Rows[ag].Cells["SGSTAmt"].Value);
                        zeroTotal1 +=
                            Convert.ToDecimal(dataGridView1.Rows[ag].Cells["taxable"].Value);
                    }
                    else
                        MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            decimal total1 = 0;
            decimal nosTotal1 = 0;
            decimal dhTotal1 = 0;
            decimal exTotal1 = 0;
            decimal fourteenPtotal1 = 0;
            decimal zeroTotal2 = 0;
            decimal fiveTotal2 = 0;
            decimal zeroTotal3 = 0;
            decimal fiveTotal3 = 0;
            decimal nineTotal1 = 0;
            // IGST side of sales, with the same Qty > 0 rule and exact text match. Every positive
            // row lands in one bucket of this loop as well as the SGST and CGST loops, so an
            // intra-state row with igstperc "0" adds its taxable to zeroTotal2. The pairs (tax,
            // taxable) are: 0 → total1, zeroTotal2; 5 → nosTotal1, fiveTotal2; 12 → dhTotal1,
            // nineTotal1; 18 → exTotal1, fourteenPtotal1; 28 → fiveTotal3, zeroTotal3.
            for (var agst = 0; agst < dataGridView1.Rows.Count; agst++)
            {
                var qtyg = dataGridView1.Rows[agst].Cells["Qty"].Value.ToString();
                var qty1 = Convert.ToDecimal(qtyg);
                // The strict > 0 test matches the SGST loop, so both loops see exactly the same
                // rows.
                if (qty1 > 0)
                {
                    var s = dataGridView1.Rows[agst].Cells["igstperc"].Value.ToString();
                    if (s == "0")
                    {
                        // total1 is the IGSTAmt summed over rows with IGST rate "0". It is printed
                        // as the tax on the IGST 0% line.
                        total1 += Convert.ToDecimal(dataGridView1.Rows[agst].Cells["IGSTAmt"].Value);
                        zeroTotal2 += Convert.ToDecimal(dataGridView1.Rows[agst].Cells["taxable"].Value);
                    }
                    else if (s == "5")
                    {
                        nosTotal1 += Convert.ToDecimal(dataGridView1.Rows[agst].Cells["IGSTAmt"].Value);
                        fiveTotal2 += Convert.ToDecimal(dataGridView1.Rows[agst].Cells["taxable"].Value);
                    }
                    else if (s == "12")
                    {
                        dhTotal1 += Convert.ToDecimal(dataGridView1.Rows[agst].Cells["IGSTAmt"].Value);
                        nineTotal1 += Convert.ToDecimal(dataGridView1.Rows[agst].Cells["taxable"].Value);
                    }
                    else if (s == "18")
                    {
                        exTotal1 += Convert.ToDecimal(dataGridView1.Rows[agst].Cells["IGSTAmt"].Value);
                        fourteenPtotal1 +=
                            Convert.ToDecimal(dataGridView1.Rows[agst].Cells["taxable"].Value);
                    }
                    else if (s == "28")
                    {
                        fiveTotal3 +=
                            Convert.ToDecimal(dataGridView1.Rows[agst].Cells["IGSTAmt"].Value);
                        zeroTotal3 +=
                            Convert.ToDecimal(dataGridView1.Rows[agst].Cells["taxable"].Value);
                    }
                    else
                        MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            decimal total2 = 0;
            decimal nosTotal2 = 0;
            decimal dhTotal2 = 0;
            decimal exTotal2 = 0;
            decimal fourteenPtotal2 = 0;
            decimal zeroTotal4 = 0;
            decimal fiveTotal4 = 0;
            decimal zeroTotal5 = 0;
            decimal fiveTotal5 = 0;
            decimal nineTotal2 = 0;
            // CGST side of sales. The pairs (tax, taxable) are: 0 → exTotal2, fiveTotal4; 2.5 →
            // nosTotal2, fiveTotal5; 6 → dhTotal2, zeroTotal5; 9 → fourteenPtotal2, nineTotal2; 14
            // → total2, zeroTotal4.
            for (var cgst = 0; cgst < dataGridView1.Rows.Count; cgst++)
            {
                var qto = dataGridView1.Rows[cgst].Cells["Qty"].Value.ToString();
                var qt1 = Convert.ToDecimal(qto);
                if (qt1 > 0)
                {
                    // This loop reads the same rate texts as the SGST loop but files them in
                    // different variables, so a rate's CGST and SGST totals never share a name.
                    var s = dataGridView1.Rows[cgst].Cells["cgstperc"].Value.ToString();
                    if (s == "0")
                    {
                        // exTotal2 is the CGST tax of rows at 0%. The SALES 0% line below can be
                        // reached only while it is zero.
                        exTotal2 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["CGSTAmt"].Value);
                        fiveTotal4 +=
                            Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["taxable"].Value);
                    }
                    else if (s == "2.5")
                    {
                        // nosTotal2 is the CGST 2.5% tax. A non-zero value selects the SALES 5%
                        // line when fiveTotal2 is zero.
                        nosTotal2 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["CGSTAmt"].Value);
                        fiveTotal5 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["taxable"].Value);
                    }
                    else if (s == "6")
                    {
                        dhTotal2 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["CGSTAmt"].Value);
                        zeroTotal5 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["taxable"].Value);
                    }
                    else if (s == "9")
                    {
                        fourteenPtotal2 +=
                            Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["CGSTAmt"].Value);
                        nineTotal2 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["taxable"].Value);
                    }
                    else if (s == "14")
                    {
                        // total2 holds the CGST 14% tax, which selects the SALES 28% line.
                        total2 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["CGSTAmt"].Value);
                        zeroTotal4 += Convert.ToDecimal(dataGridView1.Rows[cgst].Cells["taxable"].Value);
                    }
                    else
                        MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            // The 0% line is chosen in two steps. If the IGST box is not exactly "0.00", or
            // zeroTotal2 is zero, the IGST branch is taken and draws only for a positive
            // zeroTotal2. SALES 0% therefore needs the box to read "0.00", zeroTotal2 to be
            // non-zero and exTotal2 to be zero. For example, with the box at "0.00" and every row
            // at IGST rate "0" and CGST rate "2.5", zeroTotal2 holds their taxable and the else
            // branch runs. fiveTotal4 is 0, though, so no 0% line prints.
            if (zeroTotal2 == 0 || igst_txt.Text != "0.00")
            {
                // Convert.ToDecimal of a decimal returns the same value, so dblAmt9n0 is
                // zeroTotal2 itself. A zero or negative total draws nothing.
                decimal dblAmt9n0 = Convert.ToDecimal(zeroTotal2);
                if (dblAmt9n0 > 0)
                {
                    // An IGST line has the label at x 25, the taxable at 140 and the IGST tax at
                    // 250. The rate columns at 170 and 290 and the SGST column at 380 stay empty.
                    e.Graphics.DrawString("IGST : 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    e.Graphics.DrawString("" + zeroTotal2.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    e.Graphics.DrawString("" + total1.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (exTotal2 == 0)
            {
                // fiveTotal4, the taxable of positive rows at CGST 0%, must be positive. This
                // branch runs only when exTotal2 is zero, so the CGST column on this line always
                // reads 0.00, while the SGST column shows total.
                decimal dblAmt9n0 = Convert.ToDecimal(fiveTotal4);
                if (dblAmt9n0 > 0)
                {
                    // SALES lines start at x 10 and IGST lines at x 25, so the two kinds are
                    // indented differently on the page.
                    e.Graphics.DrawString("SALES 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    e.Graphics.DrawString("" + fiveTotal4.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    // The rate texts at x 170 and 290 are fixed for each branch and are not read
                    // from the rows.
                    e.Graphics.DrawString("0%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    e.Graphics.DrawString("" + exTotal2.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    e.Graphics.DrawString("0%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + total.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 380, dG, format);
                }
            }

            // One line per rate. The IGST line wins when any positive row carries IGST 5%, and
            // then the SALES 5% line is skipped. The SALES line is keyed on non-zero CGST tax at
            // 2.5% and shows taxable at x 140, the CGST half at 250 and the SGST half at 380. For
            // example, taxable 200.00 at 2.5% + 2.5% prints 200.00, 5.00 and 5.00.
            if (fiveTotal2 != 0)
            {
                decimal dblAmt9n0 = Convert.ToDecimal(fiveTotal2);
                if (dblAmt9n0 > 0)
                {
                    // The IGST 5% line has no rate columns. Its taxable fiveTotal2 goes to x 140
                    // and its tax nosTotal1 to 250.
                    e.Graphics.DrawString("IGST : 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    e.Graphics.DrawString("" + fiveTotal2.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    e.Graphics.DrawString("" + nosTotal1.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (nosTotal2 != 0)
            {
                // The SALES line is drawn only when its taxable total is positive, even if CGST
                // tax was collected.
                decimal dblAmt9n0 = Convert.ToDecimal(fiveTotal5);
                if (dblAmt9n0 > 0)
                {
                    e.Graphics.DrawString("SALES 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    e.Graphics.DrawString("" + fiveTotal5.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("2.5%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    e.Graphics.DrawString("" + nosTotal2.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    e.Graphics.DrawString("2.5%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + nosTotal.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 380, dG, format);
                }
            }

            // Same pattern for 12%: IGST 12% first, otherwise CGST 6% plus SGST 6%.
            if (nineTotal1 != 0)
            {
                // nineTotal1 and dhTotal1 are the taxable and IGST tax of positive rows at 12%,
                // drawn at x 140 and 250. Like the other rate blocks, this one draws at most one
                // line: IGST when nineTotal1 is non-zero, or else SALES 12% when dhTotal2 is
                // non-zero.
                decimal dblAmt9n0 = Convert.ToDecimal(nineTotal1);
                if (dblAmt9n0 > 0)
                {
                    e.Graphics.DrawString("IGST : 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    e.Graphics.DrawString("" + nineTotal1.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    e.Graphics.DrawString("" + dhTotal1.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (dhTotal2 != 0)
            {
                // This branch is chosen by the CGST 6% tax dhTotal2 but gated by its taxable
                // zeroTotal5, and the SGST 6% tax dhTotal goes to x 380. For example, taxable
                // 500.00 at 6% + 6% prints 500.00, 30.00 and 30.00.
                decimal dblAmt9n0 = Convert.ToDecimal(zeroTotal5);
                if (dblAmt9n0 > 0)
                {
                    e.Graphics.DrawString("SALES 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    e.Graphics.DrawString("" + zeroTotal5.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("6%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    e.Graphics.DrawString("" + dhTotal2.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    e.Graphics.DrawString("6%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + dhTotal.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 380, dG, format);
                }
            }

            // Same pattern for 18%: IGST 18% first, otherwise CGST 9% plus SGST 9%.
            if (fourteenPtotal1 != 0)
            {
                // fourteenPtotal1 and exTotal1 are the taxable and IGST tax of positive rows at
                // 18%.
                decimal dblAmt14 = Convert.ToDecimal(fourteenPtotal1);
                if (dblAmt14 > 0)
                {
                    e.Graphics.DrawString("IGST : 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    e.Graphics.DrawString("" + fourteenPtotal1.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    e.Graphics.DrawString("" + exTotal1.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (fourteenPtotal2 != 0)
            {
                // This branch is chosen by the CGST 9% tax fourteenPtotal2 and gated by its
                // taxable nineTotal2, with the SGST 9% tax exTotal at x 380. Taxable 1000.00 at 9%
                // + 9% prints 1000.00, 90.00 and 90.00.
                decimal dblAmt14 = Convert.ToDecimal(nineTotal2);
                if (dblAmt14 > 0)
                {
                    e.Graphics.DrawString("SALES 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    e.Graphics.DrawString("" + nineTotal2.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("9%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    e.Graphics.DrawString("" + fourteenPtotal2.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    e.Graphics.DrawString("9%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + exTotal.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 380, dG, format);
                }
            }

            // Same pattern for 28%: IGST 28% first, otherwise CGST 14% plus SGST 14%.
            if (zeroTotal3 != 0)
            {
                // zeroTotal3 and fiveTotal3 are the taxable and IGST tax of positive rows at 28%.
                decimal dblAmt28 = Convert.ToDecimal(zeroTotal3);
                if (dblAmt28 > 0)
                {
                    e.Graphics.DrawString("IGST : 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    e.Graphics.DrawString("" + zeroTotal3.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    e.Graphics.DrawString("" + fiveTotal3.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (total2 != 0)
            {
                // This branch is chosen by the CGST 14% tax total2 and gated by its taxable
                // zeroTotal4, with the SGST 14% tax fiveTotal1 at x 380. Taxable 100.00 at 14% +
                // 14% prints 100.00, 14.00 and 14.00.
                decimal dblAmt28 = Convert.ToDecimal(zeroTotal4);
                if (dblAmt28 > 0)
                {
                    e.Graphics.DrawString("SALES 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    e.Graphics.DrawString("" + zeroTotal4.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("14%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    e.Graphics.DrawString("" + total2.ToString("0.00"), new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    e.Graphics.DrawString("14%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + fiveTotal1.ToString("0.00"),
                        new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 380, dG, format);
                }
            }

            // On a bill with no returns the return sums stay zero, so every return rate line below
            // is skipped. Each return pair mirrors a sales pair by rate, but the return lines test
            // for a negative taxable where the sales lines test for a positive one.
            decimal exZero1 = 0;
            decimal exFive1 = 0;
            decimal exTen1 = 0;
            decimal exFifteen = 0;
            decimal exEighteen1 = 0;
            decimal exZero2 = 0;
            decimal exFive2 = 0;
            decimal exTen2 = 0;
            decimal exFifteen1 = 0;
            decimal exEighteen2 = 0;
            // Return rows are those with Qty < 0, bucketed by SGST rate. Their taxable and tax
            // values are summed as stored, and the return lines below expect negative totals. The
            // pairs (tax, taxable) are: 0 → exZero1, exTen2; 2.5 → exFive1, exFifteen1; 6 →
            // exTen1, exEighteen2; 9 → exFifteen, exEighteen1; 14 → exFive2, exZero2.
            for (var exg = 0; exg < dataGridView1.Rows.Count; exg++)
            {
                // A return row is any row whose parsed Qty is below zero, whatever the sign of its
                // amount or taxable.
                var qty4 = dataGridView1.Rows[exg].Cells["Qty"].Value.ToString();
                var qty44 = Convert.ToDecimal(qty4);
                if (qty44 < 0)
                {
                    // Returns use the same SGST rate texts as sales but file them in their own
                    // variables, so return totals never mix into the sales lines above.
                    var s = dataGridView1.Rows[exg].Cells["sgstperc"].Value.ToString();
                    if (s == "0")
                    {
                        exZero1 +=
                            Convert.ToDecimal(dataGridView1.Rows[exg].Cells["SGSTAmt"].Value);
                        exTen2 += Convert.ToDecimal(dataGridView1.Rows[exg].Cells["taxable"].Value);
                    }
                    else if (s == "2.5")
                    {
                        exFive1 +=
                            Convert.ToDecimal(dataGridView1.Rows[exg].Cells["SGSTAmt"].Value);
                        exFifteen1 += Convert.ToDecimal(dataGridView1.Rows[exg].Cells["taxable"].Value);
                    }
                    else if (s == "6")
                    {
                        exTen1 +=
                            Convert.ToDecimal(dataGridView1.Rows[exg].Cells["SGSTAmt"].Value);
                        exEighteen2 += Convert.ToDecimal(dataGridView1.Rows[exg].Cells["taxable"].Value);
                    }
                    else if (s == "9")
                    {
                        exFifteen +=
                            Convert.ToDecimal(dataGridView1.Rows[exg].Cells["SGSTAmt"].Value);
                        exEighteen1 += Convert.ToDecimal(dataGridView1.Rows[exg].Cells["taxable"].Value);
                    }
                    else if (s == "14")
                    {
                        exFive2 +=
                            Convert.ToDecimal(dataGridView1.Rows[exg].Cells["SGSTAmt"].Value);
                        exZero2 +=
                            Convert.ToDecimal(dataGridView1.Rows[exg].Cells["taxable"].Value);
                    }
                    else
                        MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            decimal exZero3 = 0;
            decimal exFive3 = 0;
            decimal exTen3 = 0;
            decimal exFifteen2 = 0;
            decimal exEighteen3 = 0;
            decimal exZero4 = 0;
            decimal exFive4 = 0;
            decimal exTen4 = 0;
            decimal exFifteen3 = 0;
            decimal exEighteen4 = 0;
            // Return rows by IGST rate. The pairs (tax, taxable) are: 0 → exZero3, exTen4; 5 →
            // exFive3, exFifteen2; 12 → exTen3, exEighteen3; 18 → exFifteen3, exEighteen4; 28 →
            // exFive4, exZero4.
            for (var exgst = 0; exgst < dataGridView1.Rows.Count; exgst++)
            {
                var qty4 = dataGridView1.Rows[exgst].Cells["Qty"].Value.ToString();
                var qty44 = Convert.ToDecimal(qty4);
                if (qty44 < 0)
                {
                    // The IGST side of returns mirrors the sales IGST loop. A return with IGST
                    // rate "0" adds its taxable to exTen4, which steers the 0% return choice
                    // below.
                    var s = dataGridView1.Rows[exgst].Cells["igstperc"].Value.ToString();
                    if (s == "0")
                    {
                        exZero3 +=
                            Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["IGSTAmt"].Value);
                        exTen4 += Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["taxable"].Value);
                    }
                    else if (s == "5")
                    {
                        exFive3 +=
                            Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["IGSTAmt"].Value);
                        exFifteen2 += Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["taxable"].Value);
                    }
                    else if (s == "12")
                    {
                        exTen3 +=
                            Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["IGSTAmt"].Value);
                        exEighteen3 += Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["taxable"].Value);
                    }
                    else if (s == "18")
                    {
                        exFifteen3 +=
                            Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["IGSTAmt"].Value);
                        exEighteen4 += Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["taxable"].Value);
                    }
                    else if (s == "28")
                    {
                        exFive4 +=
                            Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["IGSTAmt"].Value);
                        exZero4 +=
                            Convert.ToDecimal(dataGridView1.Rows[exgst].Cells["taxable"].Value);
                    }
                    else
                        MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            decimal exZero5 = 0;
            decimal exFive5 = 0;
            decimal exTen5 = 0;
            decimal exFifteen4 = 0;
            decimal exEighteen5 = 0;
            decimal exZero6 = 0;
            decimal exFive6 = 0;
            decimal exTen6 = 0;
            decimal exFifteen5 = 0;
            decimal exEighteen6 = 0;
            // Return rows by CGST rate. The pairs (tax, taxable) are: 0 → exZero5, exTen6; 2.5 →
            // exFive5, exFifteen5; 6 → exTen5, exEighteen5; 9 → exFifteen4, exEighteen6; 14 →
            // exFive6, exZero6.
            for (var excgst = 0; excgst < dataGridView1.Rows.Count; excgst++)
            {
                var qty4 = dataGridView1.Rows[excgst].Cells["Qty"].Value.ToString();
                var qty244 = Convert.ToDecimal(qty4);
                if (qty244 < 0)
                {
                    // CGST returns at 0% add their tax to exZero5, which must be zero for the
                    // SALES 0% return line to be chosen.
                    var s = dataGridView1.Rows[excgst].Cells["cgstperc"].Value.ToString();
                    if (s == "0")
                    {
                        exZero5 +=
                            Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["CGSTAmt"].Value);
                        exTen6 += Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["taxable"].Value);
                    }
                    else if (s == "2.5")
                    {
                        exFive5 +=
                            Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["CGSTAmt"].Value);
                        exFifteen5 += Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["taxable"].Value);
                    }
                    else if (s == "6")
                    {
                        exTen5 +=
                            Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["CGSTAmt"].Value);
                        exEighteen5 += Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["taxable"].Value);
                    }
                    else if (s == "9")
                    {
                        exFifteen4 +=
                            Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["CGSTAmt"].Value);
                        exEighteen6 += Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["taxable"].Value);
                    }
                    else if (s == "14")
                    {
                        exFive6 +=
                            Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["CGSTAmt"].Value);
                        exZero6 +=
                            Convert.ToDecimal(dataGridView1.Rows[excgst].Cells["taxable"].Value);
                    }
                    else
                        MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            // hs is set to "Yes" if any row is a return, and only that exact text triggers the
            // heading.
            var hs = "No";
            // The scan does not stop at the first return. Once hs is "Yes" it stays "Yes",
            // whatever later rows hold.
            for (var hFST = 0; hFST < dataGridView1.Rows.Count; hFST++)
            {
                var qtyh2 = dataGridView1.Rows[hFST].Cells["Qty"].Value.ToString();
                var qty4h = Convert.ToDecimal(qtyh2);
                if (qty4h < 0)
                {
                    hs = "Yes";
                }
            }

            // The heading is printed once, before any return rate lines, whenever at least one row
            // has Qty < 0.
            if (hs == "Yes")
            {
                // The heading takes one 25-unit line even when no return rate line follows. Each
                // rate line tests its own total and needs a negative taxable, so returns with a
                // positive taxable leave the heading alone.
                e.Graphics.DrawString("Return Details " , new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                    new Point(10, dG = dG + 25));
            }
            // This mirrors the sales 0% test with return totals. When the IGST box is not exactly
            // "0.00", or exTen4 is zero, only the IGST 0% return line can print, and only for a
            // negative exTen4. For example, with the box at "0.00" and one return of taxable
            // -100.00 at IGST rate "0", exTen4 is -100.00, so the else branch runs and the SALES
            // 0% return line is considered instead.
            if (exTen4 == 0 || igst_txt.Text != "0.00")
            {
                // exlT1 is exTen4 unchanged. The line prints only when the summed return taxable
                // is negative.
                decimal exlT1 = Convert.ToDecimal(exTen4);
                if (exlT1 < 0)
                {
                    e.Graphics.DrawString("IGST : 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    var decLayam = exlT1.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    // exZero3 is the summed IGSTAmt of the same return rows. It is drawn in the
                    // tax column at x 250 with a trailing minus.
                    var nextex = Convert.ToDecimal(exZero3);
                    var extraZero = nextex.ToString("0.00");
                    var endExNil = extraZero.Remove(0, 1);
                    e.Graphics.DrawString("" + endExNil + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (exZero5 == 0)
            {
                // The SALES 0% return line needs exZero5, the CGST 0% return tax, to be zero and
                // the taxable exTen6 to be negative. The SGST 0% return tax exZero1 goes to x 380.
                decimal exlT1 = Convert.ToDecimal(exTen6);
                if (exlT1 < 0)
                {
                    // Return lines use the same x positions and labels as the sales lines. Only
                    // the heading above them and the trailing minus tell them apart.
                    e.Graphics.DrawString("SALES 0% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    var decLayam = exlT1.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 140, dG, format);
                    e.Graphics.DrawString("0%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    var nextex = Convert.ToDecimal(exZero5);
                    var extraZero = nextex.ToString("0.00");
                    var endExNil = extraZero.Remove(0, 1);
                    e.Graphics.DrawString("" + endExNil + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    var layExnil = exZero1.ToString("0.00");
                    var nilaney = layExnil.Remove(0, 1);
                    e.Graphics.DrawString("0%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + nilaney + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 380, dG, format);
                }
            }

            // As on the sales side, IGST 5% returns take priority over CGST 2.5% returns.
            // exFifteen2 is the taxable at x 140 and exFive3 is the tax at 250.
            if (exFifteen2 != 0)
            {
                decimal exlT2 = Convert.ToDecimal(exFifteen2);
                if (exlT2 < 0)
                {
                    e.Graphics.DrawString("IGST : 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    var decLayam = exlT2.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    var nextex = Convert.ToDecimal(exFive3);
                    var extraZero = nextex.ToString("0.00");
                    e.Graphics.DrawString("" + extraZero + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (exFive5 != 0)
            {
                // A return line needs a negative taxable total. Remove(0, 1) drops the leading '-'
                // and a trailing '-' is added, so -240.00 prints as "240.00-".
                decimal exlT2 = Convert.ToDecimal(exFifteen5);
                if (exlT2 < 0)
                {
                    e.Graphics.DrawString("SALES 5% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    var decLayam = exlT2.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("2.5%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    // exFive5, the CGST 2.5% return tax, goes to x 250 and exFive1, the SGST 2.5%
                    // return tax, goes to x 380, each with its minus sign moved to the end.
                    var nextex = Convert.ToDecimal(exFive5);
                    var extraZero = nextex.ToString("0.00");
                    var endExNil = extraZero.Remove(0, 1);
                    e.Graphics.DrawString("" + endExNil + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    var layExnil = exFive1.ToString("0.00");
                    var nilaney = layExnil.Remove(0, 1);
                    e.Graphics.DrawString("2.5%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + nilaney + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 380, dG, format);
                }
            }

            // For 12% returns, the IGST line uses taxable exEighteen3 and tax exTen3. Without IGST
            // 12% returns, the CGST 6% return tax exTen5 selects the SALES line.
            if (exEighteen3 != 0)
            {
                decimal exlT3 = Convert.ToDecimal(exEighteen3);
                if (exlT3 < 0)
                {
                    e.Graphics.DrawString("IGST : 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    var decLayam = exlT3.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    var nextex = Convert.ToDecimal(exTen3);
                    var extraZero = nextex.ToString("0.00");
                    e.Graphics.DrawString("" + extraZero + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (exTen5 != 0)
            {
                // This line is gated by the CGST 6% return taxable exEighteen5, with the SGST 6%
                // return tax exTen1 at x 380. Taxable -300.00 at 6% + 6% prints 300.00-, 18.00-
                // and 18.00-.
                decimal exlT3 = Convert.ToDecimal(exEighteen5);
                if (exlT3 < 0)
                {
                    e.Graphics.DrawString("SALES 12% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    var decLayam = exlT3.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("6%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    var nextex = Convert.ToDecimal(exTen5);
                    var extraZero = nextex.ToString("0.00");
                    var endExNil = extraZero.Remove(0, 1);
                    e.Graphics.DrawString("" + endExNil + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    var layExnil = exTen1.ToString("0.00");
                    var nilaney = layExnil.Remove(0, 1);
                    e.Graphics.DrawString("6%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + nilaney + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 380, dG, format);
                }
            }

            // For 18% returns, the IGST line uses taxable exEighteen4 and tax exFifteen3.
            // Otherwise the CGST 9% return tax exFifteen4 selects the SALES line.
            if (exEighteen4 != 0)
            {
                decimal exlT4 = Convert.ToDecimal(exEighteen4);
                if (exlT4 < 0)
                {
                    e.Graphics.DrawString("IGST : 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    var decLayam = exlT4.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    var nextex = Convert.ToDecimal(exFifteen3);
                    var extraZero = nextex.ToString("0.00");
                    e.Graphics.DrawString("" + extraZero + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (exFifteen4 != 0)
            {
                // This line is gated by the CGST 9% return taxable exEighteen6, with the SGST 9%
                // return tax exFifteen at x 380. Taxable -100.00 at 9% + 9% prints 100.00-, 9.00-
                // and 9.00-.
                decimal exlT4 = Convert.ToDecimal(exEighteen6);
                if (exlT4 < 0)
                {
                    e.Graphics.DrawString("SALES 18% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    var decLayam = exlT4.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("9%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    var nextex = Convert.ToDecimal(exFifteen4);
                    var extraZero = nextex.ToString("0.00");
                    var endExNil = extraZero.Remove(0, 1);
                    e.Graphics.DrawString("" + endExNil + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    var layExnil = exFifteen.ToString("0.00");
                    var nilaney = layExnil.Remove(0, 1);
                    e.Graphics.DrawString("9%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + nilaney + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 380, dG, format);
                }
            }

            // For 28% returns, the IGST line uses taxable exZero4 and tax exFive4. Otherwise the
            // CGST 14% return tax exFive6 selects the SALES line.
            if (exZero4 != 0)
            {
                decimal exlT5 = Convert.ToDecimal(exZero4);
                if (exlT5 < 0)
                {
                    e.Graphics.DrawString("IGST : 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(25, dG = dG + 25));
                    var decLayam = exlT5.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140, dG, format);
                    var nextex = Convert.ToDecimal(exFive4);
                    var extraZero = nextex.ToString("0.00");
                    e.Graphics.DrawString("" + extraZero + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                }
            }
            else if (exFive6 != 0)
            {
                // This line is gated by the CGST 14% return taxable exZero6, with the SGST 14%
                // return tax exFive2 at x 380. Taxable -50.00 at 14% + 14% prints 50.00-, 7.00-
                // and 7.00-.
                decimal exlT5 = Convert.ToDecimal(exZero6);
                if (exlT5 < 0)
                {
                    e.Graphics.DrawString("SALES 28% ", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(10, dG = dG + 25));
                    var decLayam = exlT5.ToString("0.00");
                    var layExAmt = decLayam.Remove(0, 1);
                    e.Graphics.DrawString("" + layExAmt + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 140,
                        dG, format);
                    e.Graphics.DrawString("14%", new Font("Calibri", 9, FontStyle.Regular), Brushes.Black,
                        new Point(170, dG));
                    var nextex = Convert.ToDecimal(exFive6);
                    var extraZero = nextex.ToString("0.00");
                    var endExNil = extraZero.Remove(0, 1);
                    e.Graphics.DrawString("" + endExNil + "-", new Font("Calibri (Body)", 9, FontStyle.Regular),
                        Brushes.Black, 250, dG, format);
                    var layExnil = exFive2.ToString("0.00");
                    var nilaney = layExnil.Remove(0, 1);
                    e.Graphics.DrawString("14%", new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black,
                        new Point(290, dG));
                    e.Graphics.DrawString("" + nilaney + "-",
                        new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, 380, dG, format);
                }
            }

            // This rule starts the totals block 25 below the last line drawn, whether that was a
            // rate line, the return heading or the TaxbleAmt heading row. It sits in the tax
            // column at x 250, and the totals below are placed relative to it.
            e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 250,
                dG = dG + 25,
                format);

            // The choice is by exact text. "0.00" selects the CGST/SGST totals, while "0" or an
            // empty box falls to the IGST branch. The taxable total adds every row, including
            // returns, so a negative taxable reduces it.
            if (igst_txt.Text != "0.00")
            {
                decimal taxableIGST = 0;
                for (var taxAm = 0; taxAm < dataGridView1.Rows.Count; taxAm++)
                    taxableIGST +=
                        Convert.ToDecimal(dataGridView1.Rows[taxAm].Cells["taxable"].Value);
                // dG moves down 20 first, so the rule at dG - 20 lands on the same line as the
                // rule drawn just above at x 250.
                e.Graphics.DrawString("" + taxableIGST.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular),
                    Brushes.Black, 140, dG = dG + 20, format);
                e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 150,
                    dG - 20, format);
                // The IGST total comes from the text box as typed, not from the row values.
                e.Graphics.DrawString(igst_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 250, dG,
                    format);
            }
            else
            {
                // These rules share the line of the x 250 rule above, covering the taxable and
                // SGST columns.
                e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 400, dG,
                    format);
                e.Graphics.DrawString("----------", new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, 150, dG,
                    format);
                // The CGST and SGST totals also include return rows, so returned tax is netted off
                // here.
                decimal cgstTaxable = 0;
                for (var taxAm = 0; taxAm < dataGridView1.Rows.Count; taxAm++)
                    cgstTaxable +=
                        Convert.ToDecimal(dataGridView1.Rows[taxAm].Cells["CGSTAmt"].Value);

                decimal sgstTaxable = 0;
                for (var taxAm = 0; taxAm < dataGridView1.Rows.Count; taxAm++)
                    sgstTaxable +=
                        Convert.ToDecimal(dataGridView1.Rows[taxAm].Cells["SGSTAmt"].Value);

                // taxAmnt is built the same way as taxableIGST in the other branch, from every
                // row's taxable with returns included.
                decimal taxAmnt = 0;
                for (var taxAm = 0; taxAm < dataGridView1.Rows.Count; taxAm++)
                    taxAmnt +=
                        Convert.ToDecimal(dataGridView1.Rows[taxAm].Cells["taxable"].Value);
                // Here dG moves down 25 rather than 20 as in the IGST branch, so the three rules
                // sit one full line above these totals.
                e.Graphics.DrawString("" + taxAmnt.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular),
                    Brushes.Black, 140, dG = dG + 25, format);

                // cgstTaxable and sgstTaxable hold summed tax amounts, not taxable values. The
                // taxable total is taxAmnt at x 140.
                e.Graphics.DrawString("" + cgstTaxable.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular),
                    Brushes.Black, 250, dG, format);

                // The SGST total at x 380 lines up with the SGST column of the SALES lines.
                e.Graphics.DrawString("" + sgstTaxable.ToString("0.00"), new Font("Calibri", 10, FontStyle.Regular),
                    Brushes.Black, 380, dG, format);
            }

            // An empty discount box is written back as "0", which changes the form's text box
            // while printing. Any other non-numeric text still makes Convert.ToDecimal throw.
            if (DisAmnt_txt.Text == "") DisAmnt_txt.Text = "0";
            // Parsing uses the current culture. A zero or negative discount parses but draws no
            // line.
            decimal dis = Convert.ToDecimal(DisAmnt_txt.Text);
            // The discount line appears only for a positive amount, and then pushes the total down
            // a line.
            if (dis > 0)
            {
                // The discount is shown with two decimals whatever was typed, so "15" prints as
                // 15.00. It is not subtracted from anything here.
                e.Graphics.DrawString("Discount      -: " + dis.ToString("0.00"),
                    new Font("Calibri", 12, FontStyle.Regular), Brushes.Black, new Point(3, dG = dG + 25));
            }

            // The printed total is the label's text as shown on the form. It is not recomputed
            // from the rows.
            e.Graphics.DrawString("Total Amount : " + FinalAmount1_lbl.Text, new Font("Calibri", 14, FontStyle.Bold),
                Brushes.Black, new Point(3, dG = dG + 25));
            // The closing rule sits 25 below the total, and the thank-you line only 10 below that
            // rule. Both take their own dG steps, so moving the total moves all three.
            e.Graphics.DrawString(
                "---------------------------------------------------------------------------------------------------------------------------------------------------",
                new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(0, dG = dG + 25));

            e.Graphics.DrawString("***THANK YOU - COME AGAIN ****", new Font("Calibri", 10, FontStyle.Bold),
                Brushes.Black, new Point(40, dG = dG + 10));

            // i is a field, not a local. The row loop continues from its current value, so it must
            // go back to 0 here. Otherwise a second print or a print after a preview would start
            // past the last row and draw no item lines.
            i = 0;
            a = 1;
        }
    }
}
