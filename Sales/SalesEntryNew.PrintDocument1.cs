/*
 * Draws a GST tax invoice onto the printed page for the sale shown in the form. The page holds the
 * shop and bill header, a customer block, one line per grid row, tax bands and totals. Header
 * values come from form fields and text boxes. Each item line combines grid cells with an HSN
 * code, and with an alternate product name when the English box is unchecked; both are read from
 * item_tbl through the shared DataBase.con connection. A running vertical position k moves down 25
 * units per line so later sections follow however many rows were printed. Tax figures are summed
 * from the grid's per-row CGST, SGST and taxable cells and laid out either as separate CGST/SGST
 * columns or as one IGST column, depending on IGST_Check.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesEntryNew : Form
    {
        /// <summary>
        /// PrintPage handler for printDocument1; all output goes to e.Graphics at fixed
        /// coordinates. It reads the grid, the text boxes and the database synchronously inside the
        /// print callback, so the connection must be open and the grid filled before printing
        /// starts. It never sets e.HasMorePages, so the whole invoice is drawn on one page and rows
        /// keep extending downward with no page break.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int paycount = 1;
            // k is the y coordinate of the next item line; 260 places the first row below the
            // column headings at y 210 and the rule at y 230.
            int k = 260;
            // Shop header lines are drawn at fixed x positions rather than measured against the
            // string width, so longer text extends to the right instead of re-centring.
            e.Graphics.DrawString(shopname, new System.Drawing.Font("Cambria", 14, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(290, 5));
            e.Graphics.DrawString(shopaddress, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(280, 30));
            e.Graphics.DrawString(shopplace, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(310, 50));
            e.Graphics.DrawString(shopcontact, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(290, 65));
            // The dashed string acts as a horizontal rule; its printed length is set by the
            // character count and font, not by the page width.
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 75));
            e.Graphics.DrawString("BillNo : " + serialno, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 85));
            e.Graphics.DrawString("GSTIN : " + shopgst, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(515, 85));
            // The picker's Text is parsed back into a DateTime using the current culture and
            // reprinted as day-month-year, so the invoice date format does not depend on how the
            // picker displays it.
            e.Graphics.DrawString("Date :" + Convert.ToDateTime(dateTimePicker1.Text).ToString("dd-MM-yyyy"), new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 100));
            e.Graphics.DrawString("DL No : " + shopdlno, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(515, 100));
            // The title sits at y 90, between the BillNo and Date lines, in the middle of the
            // page.
            e.Graphics.DrawString("TaxInvoice", new System.Drawing.Font("Cambria", 12, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(300, 90));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 110));
            // Customer fields are printed straight from the text boxes with no trimming or
            // wrapping, so a long name or address runs on toward the right-hand column at x 515.
            e.Graphics.DrawString("Name : " + CustomerName1_txt.Text, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 130));
            e.Graphics.DrawString("State : " + State_txt.Text, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(515, 130));
            e.Graphics.DrawString("Address : " + Address1_txt.Text, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 150));
            e.Graphics.DrawString("State Code : " + StateCode_txt.Text, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(515, 150));
            e.Graphics.DrawString("Transport : " + ModeOfTransport_txt.Text, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(515, 170));
            e.Graphics.DrawString("GST No : " + GST_txt.Text, new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 170));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new System.Drawing.Point(60, 190));
            // Column headings share y 210. The item values below are drawn with the member format
            // at their own x values (Rate 100, name 135, HSN 495, Box 530, Pcs 575, Dis% 625,
            // Amount 705), so those values, not the heading positions, decide where each column
            // lines up.
            e.Graphics.DrawString("Particulars", new System.Drawing.Font("Calibri", 13, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(190, 210));
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(60, 230));
            e.Graphics.DrawString("Hsn", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(450, 210));
            e.Graphics.DrawString("Rate", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(70, 210));
            e.Graphics.DrawString("Box", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(515, 210));
            e.Graphics.DrawString("Pcs", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(555, 210));
            e.Graphics.DrawString("Dis%", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(600, 210));
            e.Graphics.DrawString("Amount", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(665, 210));
            // The row loop starts from the current value of i rather than a local counter, and the
            // method sets i back to 0 at its end; each pass prints one grid row at y k.
            while (i < SaleBill1_Grid.Rows.Count)
            {
                // The product name as shown in the grid is the key for the HSN lookup, so it must
                // match item_tbl.name exactly; when no row matches, the HSN column stays blank for
                // that line.
                string pname = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                string getquery = "select hsn from item_tbl where name=@name";
                SqlCommand cmdget = new SqlCommand(getquery, DataBase.con);
                cmdget.Parameters.AddWithValue("@name", pname);
                // One query per grid row: with N rows this runs N reads, or 2N when the
                // alternate-name branch is taken, on the shared connection during the print
                // callback.
                SqlDataReader myReaderget = cmdget.ExecuteReader();
                if (myReaderget.Read())
                {
                    string hsn = myReaderget["hsn"].ToString();
                    e.Graphics.DrawString(hsn, new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 495, k, format);
                }
                // The reader is closed before any other command runs on DataBase.con, because a
                // SqlConnection without multiple active result sets allows only one open reader at
                // a time; the alternate-name query below depends on this.
                myReaderget.Close();
                // Price is parsed from the FormattedValue text, so a blank or non-numeric cell
                // throws a FormatException and aborts the page; it is reprinted with exactly two
                // decimals, e.g. 12.5 becomes "12.50".
                decimal price = Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["Price"].FormattedValue.ToString());
                string pricewithdecimal = price.ToString("0.00");
                e.Graphics.DrawString(pricewithdecimal, new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 100, k, format);
                // Box, Pcs (the shachet cell) and Dis% are printed exactly as the grid formats
                // them, with no numeric conversion.
                e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["box"].FormattedValue.ToString(), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);
                e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["shachet"].FormattedValue.ToString(), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 575, k, format);
                e.Graphics.DrawString(SaleBill1_Grid.Rows[i].Cells["curdis"].FormattedValue.ToString(), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 625, k, format);
                string amtin = SaleBill1_Grid.Rows[i].Cells["Amount"].FormattedValue.ToString();
                // Amount goes through double rather than decimal; the "0.00" format rounds it for
                // display only, and the value is not reused in any total.
                double amt = Convert.ToDouble(amtin);
                string amt2 = amt.ToString("0.00");
                e.Graphics.DrawString(amt2, new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 705, k, format);
                // With English_check ticked the grid's product name is printed; otherwise the
                // tamil column of item_tbl is looked up and printed, falling back to the grid name
                // when no item matches.
                if (English_check.Checked == true)
                {
                    string pname2 = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                    // Names are cut to at most 40 characters; Math.Min keeps Substring in range
                    // for shorter names, e.g. a 55-character name prints its first 40 and a
                    // 12-character name prints whole.
                    e.Graphics.DrawString(pname2.Substring(0, Math.Min(40, pname2.Length)), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, new Point(135, k));
                }
                else
                {
                    string pname3 = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                    string getquery2 = "select tamil from item_tbl where name=@name";
                    SqlCommand cmdget2 = new SqlCommand(getquery2, DataBase.con);
                    cmdget2.Parameters.AddWithValue("@name", pname3);
                    SqlDataReader myReaderget2 = cmdget2.ExecuteReader();
                    if (myReaderget2.Read())
                    {
                        // The first result column is the tamil value; a NULL there becomes DBNull,
                        // whose ToString is an empty string, so nothing visible is printed for
                        // that name.
                        string name = myReaderget2[0].ToString();
                        e.Graphics.DrawString(name.Substring(0, Math.Min(40, name.Length)), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, new Point(135, k));
                    }
                    else
                    {
                        string pname2 = SaleBill1_Grid.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                        e.Graphics.DrawString(pname2.Substring(0, Math.Min(40, pname2.Length)), new Font("Calibri (Body)", 9, FontStyle.Regular), Brushes.Black, new Point(135, k));
                    }
                    // Closed after either branch so the next row's HSN query can open its own
                    // reader on the same connection.
                    myReaderget2.Close();
                }

                i++;
                paycount++;
                // Each item line moves the cursor down 25, so after n rows k equals 260 + 25n; for
                // 3 rows k is 335, and the closing rule is drawn there.
                k = k + 25;
            }
            e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(60, k));
            // SubTotal1_txt and NoOfItem1_lbl are printed as text, not recomputed from the grid,
            // so they show whatever the form calculated.
            e.Graphics.DrawString(SubTotal1_txt.Text, new System.Drawing.Font("Calibri (Body)", 13, System.Drawing.FontStyle.Bold), Brushes.Black, 705, k + 15, format);
            e.Graphics.DrawString("Total Items -: " + NoOfItem1_lbl.Text, new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, new Point(60, k + 15));
            // The assignment inside the call moves k down 50 before the heading row is drawn; with
            // 3 rows the tax headings land at y 385.
            e.Graphics.DrawString("TaxableAmt", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 240, k = k + 50, format);

            // IGST mode prints a single tax column at x 580; otherwise CGST and SGST get separate
            // columns at 365 and 470. Every band and total below follows the same choice.
            if (IGST_Check.Checked == true)
            {
                e.Graphics.DrawString("IGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 580, k, format);
            }
            else
            {
                e.Graphics.DrawString("CGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 365, k, format);
                e.Graphics.DrawString("SGST", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Bold), Brushes.Black, 470, k, format);
            }
            // SGST accumulators, one tax and one taxable sum per half-rate. The suffix is the
            // bucket name, not the rate: vat2 holds 2.5% rows, vat5 holds 6%, vat12 holds 9% and
            // vat18 holds 14%.
            decimal vat0 = 0;
            decimal vat2 = 0;
            decimal vat5 = 0;
            decimal vat12 = 0;
            decimal vat18 = 0;
            decimal taxable0 = 0;
            decimal taxable2 = 0;
            decimal taxable5 = 0;
            decimal taxable12 = 0;
            decimal taxable18 = 0;
            // Walks every grid row with its own loop variable, independent of the row-printing
            // loop above.
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
            {
                // The SGST percentage is matched as exact text, so "2.5" is recognised but "2.50"
                // or "9.0" is not; calling ToString on Value also requires every row's cell to be
                // non-null.
                string vatprice = SaleBill1_Grid.Rows[i].Cells["sgstperc"].Value.ToString();
                if (vatprice == "0")
                {
                    vat0 = vat0 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    taxable0 = taxable0 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (vatprice == "2.5")
                {
                    vat2 = vat2 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    taxable2 = taxable2 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (vatprice == "6")
                {
                    vat5 = vat5 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    taxable5 = taxable5 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (vatprice == "9")
                {
                    vat12 = vat12 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    taxable12 = taxable12 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (vatprice == "14")
                {
                    vat18 = vat18 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                    taxable18 = taxable18 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    // An unmatched rate shows a message box once per row in the middle of
                    // printing, and that row's amounts are left out of every SGST bucket; the CGST
                    // loop repeats the check, so one row can raise two boxes.
                    MessageBox.Show("Invalid Vat Percentage..");
                }


            }

            // Same grouping for CGST. The band lines below are printed or skipped by these CGST
            // totals, while the SGST sums supply the second tax column.
            decimal cgstvat0 = 0;
            decimal cgstvat2 = 0;
            decimal cgstvat5 = 0;
            decimal cgstvat12 = 0;
            decimal cgstvat18 = 0;
            decimal cgsttaxable0 = 0;
            decimal cgsttaxable2 = 0;
            decimal cgsttaxable5 = 0;
            decimal cgsttaxable12 = 0;
            decimal cgsttaxable18 = 0;
            // Taxable is added again here per CGST rate, so the CGST-side and SGST-side taxable
            // sums differ only when a row's two percentages fall in different buckets.
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
            {
                string cgstvatprice = SaleBill1_Grid.Rows[i].Cells["cgstperc"].Value.ToString();
                if (cgstvatprice == "0")
                {
                    cgstvat0 = cgstvat0 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    cgsttaxable0 = cgsttaxable0 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (cgstvatprice == "2.5")
                {
                    cgstvat2 = cgstvat2 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    cgsttaxable2 = cgsttaxable2 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (cgstvatprice == "6")
                {
                    cgstvat5 = cgstvat5 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    cgsttaxable5 = cgsttaxable5 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (cgstvatprice == "9")
                {
                    cgstvat12 = cgstvat12 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    cgsttaxable12 = cgsttaxable12 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else if (cgstvatprice == "14")
                {
                    cgstvat18 = cgstvat18 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                    cgsttaxable18 = cgsttaxable18 + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }


            }
            // Each band prints one line only when its CGST total is non-zero, moving k down 25;
            // bands with no tax are skipped entirely.
            if (cgstvat0 != 0)
            {
                // IGST mode shows the band's combined tax, SGST plus CGST, at x 580 and the
                // SGST-side taxable sum at x 250. The label carries the full rate, twice the
                // half-rate of the bucket.
                if (IGST_Check.Checked == true)
                {
                    e.Graphics.DrawString("IGST : 0% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat0txtbx = Convert.ToDecimal(cgsttaxable0);
                    e.Graphics.DrawString((vat0 + cgstvat0).ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 580, k, format);
                    decimal vatper0 = Convert.ToDecimal(taxable0);
                    e.Graphics.DrawString(vatper0.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);


                }
                else
                {
                    // CGST/SGST layout: the CGST-side taxable at 250, then the CGST rate and
                    // amount, then the SGST rate and amount; the label rate is the two halves
                    // added, e.g. 2.5% + 2.5% is printed as SALES 5%.
                    e.Graphics.DrawString("SALES 0% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat0txtbx = Convert.ToDecimal(cgsttaxable0);
                    e.Graphics.DrawString(vat0txtbx.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);
                    e.Graphics.DrawString("0%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(310, k));
                    e.Graphics.DrawString(cgstvat0.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 400, k, format);
                    e.Graphics.DrawString("0%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(430, k));
                    e.Graphics.DrawString(vat0.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);

                }
            }
            if (cgstvat2 != 0)
            {
                if (IGST_Check.Checked == true)
                {
                    e.Graphics.DrawString("IGST : 5% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat2txtbx = Convert.ToDecimal(cgsttaxable2);
                    e.Graphics.DrawString((vat2 + cgstvat2).ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 580, k, format);
                    decimal vatper2 = Convert.ToDecimal(taxable2);
                    e.Graphics.DrawString(vatper2.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);


                }
                else
                {

                    // Example: two rows at 2.5% with CGST 10.00 and 15.00 and taxable 400 and 600
                    // print SALES 5%, 1000.00, 2.5%, 25.00, 2.5% and the matching SGST total.
                    e.Graphics.DrawString("SALES 5% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat2txtbx = Convert.ToDecimal(cgsttaxable2);
                    e.Graphics.DrawString(vat2txtbx.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);
                    e.Graphics.DrawString("2.5%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(310, k));
                    e.Graphics.DrawString(cgstvat2.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 400, k, format);
                    e.Graphics.DrawString("2.5%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(430, k));
                    e.Graphics.DrawString(vat2.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);


                }
            }
            if (cgstvat5 != 0)
            {
                if (IGST_Check.Checked == true)
                {
                    e.Graphics.DrawString("IGST : 12% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat5txtbx = Convert.ToDecimal(cgsttaxable5);
                    e.Graphics.DrawString((vat5 + cgstvat5).ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 580, k, format);
                    decimal vatper5 = Convert.ToDecimal(taxable5);
                    e.Graphics.DrawString(vatper5.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);


                }
                else
                {
                    // Bucket 5 holds the 6% half-rate rows, which is why this line is labelled
                    // 12%.
                    e.Graphics.DrawString("SALES 12% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat5txtbx = Convert.ToDecimal(cgsttaxable5);
                    e.Graphics.DrawString(vat5txtbx.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);
                    e.Graphics.DrawString("6%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(310, k));
                    e.Graphics.DrawString(cgstvat5.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 400, k, format);
                    e.Graphics.DrawString("6%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(430, k));
                    e.Graphics.DrawString(vat5.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);


                }
            }

            if (cgstvat12 != 0)
            {

                if (IGST_Check.Checked == true)
                {
                    e.Graphics.DrawString("IGST : 18% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat12txtbx = Convert.ToDecimal(cgsttaxable12);
                    e.Graphics.DrawString((vat12 + cgstvat12).ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 580, k, format);
                    decimal vatper12 = Convert.ToDecimal(taxable12);
                    e.Graphics.DrawString(vatper12.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);


                }
                else
                {
                    // Bucket 12 holds the 9% half-rate rows, printed as an 18% band.
                    e.Graphics.DrawString("SALES 18% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat12txtbx = Convert.ToDecimal(cgsttaxable12);
                    e.Graphics.DrawString(vat12txtbx.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);
                    e.Graphics.DrawString("9%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(310, k));
                    e.Graphics.DrawString(cgstvat12.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 400, k, format);
                    e.Graphics.DrawString("9%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(430, k));
                    e.Graphics.DrawString(vat12.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);


                }
            }
            // Written with an empty first branch, but the effect matches the other bands: the 14%
            // line prints only when its CGST total is non-zero.
            if (cgstvat18 == 0)
            {

            }
            else
            {

                if (IGST_Check.Checked == true)
                {
                    e.Graphics.DrawString("IGST : 28% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat18txtbx = Convert.ToDecimal(cgsttaxable18);
                    e.Graphics.DrawString((vat18 + cgstvat18).ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 580, k, format);
                    decimal vatper18 = Convert.ToDecimal(taxable18);
                    e.Graphics.DrawString(vatper18.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);


                }
                else
                {
                    // The 14% halves print as a 28% band, with 14% shown under each of CGST and
                    // SGST.
                    e.Graphics.DrawString("SALES 28% ", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(90, k = k + 25));
                    decimal vat18txtbx = Convert.ToDecimal(cgsttaxable18);
                    e.Graphics.DrawString(vat18txtbx.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k, format);
                    e.Graphics.DrawString("14%", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(310, k));
                    e.Graphics.DrawString(cgstvat18.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 400, k, format);
                    e.Graphics.DrawString("14%", new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, new Point(430, k));
                    e.Graphics.DrawString(vat18.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 9, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);


                }
            }
            // A short rule under the taxable column closes the band lines, 25 below the last band,
            // or below the headings when no band printed.
            e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k = k + 25, format);
            // These totals are recomputed straight from the grid rather than from the band sums,
            // so rows whose rate text was not recognised are still counted here.
            if (IGST_Check.Checked == true)
            {
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 580, k, format);
                decimal cgsttotal = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    cgsttotal = cgsttotal + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                }
                decimal sgsttotal = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    sgsttotal = sgsttotal + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                }
                decimal totaligst = 0;
                // In IGST mode the single tax figure is CGST plus SGST over all rows, e.g. 25.00 +
                // 25.00 prints 50.00.
                totaligst = cgsttotal + sgsttotal;
                decimal taxtotal = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    taxtotal = taxtotal + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                // Taxable and tax totals go on the next line, 25 below the rules, in the same
                // columns as the band figures.
                e.Graphics.DrawString(taxtotal.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k = k + 25, format);
                e.Graphics.DrawString(totaligst.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 580, k, format);
            }
            else
            {
                // Rules under the CGST and SGST columns at 400 and 530, the same x values used for
                // the band amounts.
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 400, k, format);
                e.Graphics.DrawString("----------", new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);
                decimal cgsttotal = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    cgsttotal = cgsttotal + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["cgstamount"].Value);
                }
                decimal sgsttotal = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    sgsttotal = sgsttotal + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["sgstamount"].Value);
                }
                decimal taxtotal = 0;
                for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
                {
                    taxtotal = taxtotal + Convert.ToDecimal(SaleBill1_Grid.Rows[i].Cells["taxable"].Value);
                }
                e.Graphics.DrawString(taxtotal.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 250, k = k + 25, format);
                e.Graphics.DrawString(cgsttotal.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 400, k, format);
                e.Graphics.DrawString(sgsttotal.ToString("0.00"), new System.Drawing.Font("Calibri", 10, System.Drawing.FontStyle.Regular), Brushes.Black, 530, k, format);
            }



            // The grand total is parsed from FinalAmount1_lbl's text, not built from the sums
            // above, so it shows whatever the form computed; non-numeric label text throws before
            // anything is drawn.
            decimal grandtotal = Convert.ToDecimal(FinalAmount1_lbl.Text);
            // Drawn 30 below the totals line in a larger font.
            e.Graphics.DrawString("Total :" + grandtotal.ToString("0.00"), new System.Drawing.Font("Calibri (Body)", 17, System.Drawing.FontStyle.Regular), Brushes.Black, new System.Drawing.Point(285, k = k + 30));
            // Resetting i to 0 lets the next call of this handler, such as a second print of the
            // same bill, draw the grid from its first row again, because the row loop resumes from
            // whatever value i holds.
            i = 0;
            paycount = 1;
            k = 260;

        }
    }
}
