/*
 * Works out GST for the purchase edit form in two ways. Two Enter-key handlers recompute SGST,
 * CGST and the final amount for the single-entry boxes. RecalculateBillWiseGST reads
 * TaxCalculationType from TaxSettings_tbl and, only when it is PriceBased, rewrites each grid
 * row's rates (cells 7, 9), taxable value (6), tax amounts (8, 10) and line amount (15). It then
 * calls RecalculateSummaryTotals, which sums those cells plus IGST (12), cess (14) and discount
 * (5) into the total boxes. The totals must be built after the row pass, since they are read back
 * from the text the row pass writes.
 */
namespace SalesShop.Purchase
{
    using System;
    using System.Windows.Forms;
    using System.Data.SqlClient;
    using System.Drawing.Drawing2D;


    public partial class PurchaseEditfrm : Form
    {
        #region Tax Calculation
        /// <summary>
        /// On Enter, fills CurSGSTAmt_txt and CurCGSTAmt_txt as Taxable_txt times each percent over
        /// 100, and FinAmount_txt as taxable plus both taxes. For example, taxable 1000 at 9% and
        /// 9% gives 90.00 and 90.00, with a final amount of 1180.00. Any other key does nothing.
        /// </summary>
        private void CurSGSTPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (Taxable_txt.Text != "")
                    {
                        // An empty percent box is written back as "0" so the parse below succeeds
                        // and the tax comes out as 0.00.
                        if (CurSGSTPerc_txt.Text == "")
                        {
                            CurSGSTPerc_txt.Text = "0";
                        }
                        decimal sgstp = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                        decimal getsgstp = sgstp / 100;
                        CurSGSTAmt_txt.Text = getsgstp.ToString("0.00");

                        if (CurCGSTPerc_txt.Text == "")
                        {
                            CurCGSTPerc_txt.Text = "0";
                        }
                        decimal cgstp = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                        decimal getcgstp = cgstp / 100;
                        CurCGSTAmt_txt.Text = getcgstp.ToString("0.00");

                        // The total is built from the unrounded amounts, so it can differ by a
                        // paisa from the sum of the two rounded boxes.
                        decimal gettot = Convert.ToDecimal(Taxable_txt.Text) + getsgstp + getcgstp;
                        FinAmount_txt.Text = gettot.ToString("0.00");
                    }
                    else
                    {
                        // Only an empty taxable box reaches this warning; non-numeric text instead
                        // makes Convert.ToDecimal throw, which the catch below reports.
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Taxable_txt.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                // The full exception text, including the stack trace, is shown because ex is
                // concatenated rather than ex.Message.
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Runs the same calculation as CurSGSTPerc_txt_KeyDown, so pressing Enter in the taxable
        /// box or in the SGST percent box gives identical results.
        /// </summary>
        private void Taxable_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (Taxable_txt.Text != "")
                    {
                        if (CurSGSTPerc_txt.Text == "")
                        {
                            CurSGSTPerc_txt.Text = "0";
                        }
                        decimal sgstp = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                        decimal getsgstp = sgstp / 100;
                        CurSGSTAmt_txt.Text = getsgstp.ToString("0.00");

                        if (CurCGSTPerc_txt.Text == "")
                        {
                            CurCGSTPerc_txt.Text = "0";
                        }
                        decimal cgstp = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                        decimal cgster = cgstp / 100;
                        CurCGSTAmt_txt.Text = cgster.ToString("0.00");

                        decimal gettot = Convert.ToDecimal(Taxable_txt.Text) + getsgstp + cgster;
                        FinAmount_txt.Text = gettot.ToString("0.00");
                    }
                    else
                    {
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Taxable_txt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);

            }
        }

        /// <summary>
        /// Price-based GST: picks SGST/CGST rates from the per-unit value of each line
        /// (up to 2500 → 2.5% each, above → 9% each) and recalculates the line taxes.
        /// Including: tax extracted from the line value. Excluding: tax added on top.
        /// Only runs when TaxCalculationType = PriceBased.
        /// </summary>
        private void RecalculateBillWiseGST()
        {
            // Any failure, including a database error, is shown as a message box and leaves the
            // rows already processed in their updated state.
            try
            {
                // Check tax calculation type
                string calcType = "";
                // ExecuteScalar needs DataBase.con to be open already. If no row matches, calcRes
                // is null and calcType stays empty, so the method returns without touching the
                // grid.
                SqlCommand calcCmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object calcRes = calcCmd.ExecuteScalar();
                if (calcRes != null) calcType = calcRes.ToString().Trim();
                if (calcType != "PriceBased") return; // Not price-based, skip

                // Get global discount %
                decimal billDiscPercent = 0;
                // A discount that fails to parse leaves billDiscPercent at 0, so no bill-wide
                // discount is applied.
                if (!string.IsNullOrWhiteSpace(Discount_txt.Text))
                    decimal.TryParse(Discount_txt.Text, out billDiscPercent);

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // A failed TryParse writes 0 to its out value, so an unparseable conv cell
                    // becomes 0 and is then reset to 1 by the check below, just like an empty one.
                    // This keeps the division in step 3 from dividing by zero.
                    decimal qty = 0, conv = 1, discAmt = 0;

                    if (row.Cells[2].Value != null) decimal.TryParse(row.Cells[2].Value.ToString(), out qty);
                    if (row.Cells[3].Value != null) decimal.TryParse(row.Cells[3].Value.ToString(), out conv);
                    if (row.Cells[5].Value != null) decimal.TryParse(row.Cells[5].Value.ToString(), out discAmt);
                    if (conv == 0) conv = 1;

                    // ── STEP 1: Line base value ──
                    decimal lineBaseValue = qty * conv;

                    // ── STEP 2: Subtract row discount, then global discount ──
                    decimal afterRowDiscount = lineBaseValue - discAmt;
                    // The bill percent is applied to the value left after the row discount, not to
                    // the gross value. With 1000 gross, 100 row discount and 10%, the global
                    // discount is 90 and the final value is 810.
                    decimal globalDiscount = afterRowDiscount * billDiscPercent / 100;
                    decimal finalLineValue = afterRowDiscount - globalDiscount;

                    // ── STEP 3: Avg Price (single unit price) ──
                    decimal avgPrice = finalLineValue / conv;

                    // ── STEP 4: Determine GST rates from unit price ──
                    decimal sgstRate = 0;
                    decimal cgstRate = 0;
                    // Exactly 2500 still takes the lower slab. For example, qty 3000, conv 2 and
                    // no discounts gives a base of 6000 and avgPrice 3000, so each rate is 9.
                    if (avgPrice <= 2500)
                    {
                        sgstRate = 2.5m;
                        cgstRate = 2.5m;
                    }
                    else
                    {
                        sgstRate = 9;
                        cgstRate = 9;
                    }
                    // Rates are stored as text in "0.##" form (2.5m becomes "2.5", 9 becomes "9").
                    // RecalculateSummaryTotals matches those exact strings when it fills the
                    // per-rate boxes.
                    row.Cells[7].Value = sgstRate.ToString("0.##");
                    row.Cells[9].Value = cgstRate.ToString("0.##");

                    // ── STEP 5: Calculate GST and Taxable, update row cells ──
                    if (gstmethod == "Including")
                    {
                        // GST is embedded in the line value — extract it
                        decimal combinedRate = sgstRate + cgstRate;
                        // Dividing by 100 plus the combined rate backs the tax out of an inclusive
                        // value. With 1050 at 2.5% and 2.5%, SGST is 1050 × 2.5 / 105 = 25 and
                        // CGST is 25, leaving a taxable value of 1000 while cell 15 stays at 1050.
                        decimal sgstAmount = finalLineValue * sgstRate / (100 + combinedRate);
                        decimal cgstAmount = finalLineValue * cgstRate / (100 + combinedRate);
                        decimal taxableValue = finalLineValue - sgstAmount - cgstAmount;
                        row.Cells[6].Value = taxableValue.ToString("0.00");
                        row.Cells[8].Value = sgstAmount.ToString("0.000");
                        row.Cells[10].Value = cgstAmount.ToString("0.000");
                        row.Cells[15].Value = finalLineValue.ToString("0.00");
                    }
                    else if (gstmethod == "Excluding")
                    {
                        // GST is added on top of the line value
                        decimal taxableValue = finalLineValue;
                        // With a taxable value of 1000 at 2.5% each, SGST and CGST are 25 each and
                        // cell 15 becomes 1050. Tax cells keep three decimals while value cells
                        // keep two.
                        decimal sgstAmount = taxableValue * sgstRate / 100;
                        decimal cgstAmount = taxableValue * cgstRate / 100;
                        decimal netAmount = taxableValue + sgstAmount + cgstAmount;
                        row.Cells[6].Value = taxableValue.ToString("0.00");
                        row.Cells[8].Value = sgstAmount.ToString("0.000");
                        row.Cells[10].Value = cgstAmount.ToString("0.000");
                        row.Cells[15].Value = netAmount.ToString("0.00");
                    }
                }

                // After recalculation of all rows, refresh totals
                RecalculateSummaryTotals();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RecalculateBillWiseGST Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Recalculates all summary totals from the grid (used after price-based recalculation).
        /// </summary>
        private void RecalculateSummaryTotals()
        {
            // Every figure is read back from the grid's cell text, so a cell that is null or not a
            // number counts as 0 in every total.
            try
            {
                decimal totalAmt = 0, totalTaxable = 0, totalSGST = 0, totalCGST = 0, totalIGST = 0, totalCess = 0;
                decimal totalDiscount = 0;
                // Per-rate SGST/CGST totals
                decimal sgst0 = 0, sgst25 = 0, sgst6 = 0, sgst9 = 0, sgst14 = 0;
                decimal cgst0 = 0, cgst25 = 0, cgst6 = 0, cgst9 = 0, cgst14 = 0;

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    decimal lineAmt = 0, lineTaxable = 0, lineDisc = 0;
                    decimal lineSGST = 0, lineCGST = 0, lineIGST = 0, lineCess = 0;
                    decimal sgstRate = 0, cgstRate = 0;

                    if (row.Cells[15].Value != null) decimal.TryParse(row.Cells[15].Value.ToString(), out lineAmt);
                    if (row.Cells[6].Value != null) decimal.TryParse(row.Cells[6].Value.ToString(), out lineTaxable);
                    if (row.Cells[8].Value != null) decimal.TryParse(row.Cells[8].Value.ToString(), out lineSGST);
                    if (row.Cells[10].Value != null) decimal.TryParse(row.Cells[10].Value.ToString(), out lineCGST);
                    if (row.Cells[12].Value != null) decimal.TryParse(row.Cells[12].Value.ToString(), out lineIGST);
                    if (row.Cells[14].Value != null) decimal.TryParse(row.Cells[14].Value.ToString(), out lineCess);
                    if (row.Cells[5].Value != null) decimal.TryParse(row.Cells[5].Value.ToString(), out lineDisc);
                    if (row.Cells[7].Value != null) decimal.TryParse(row.Cells[7].Value.ToString(), out sgstRate);   // SGST %
                    if (row.Cells[9].Value != null) decimal.TryParse(row.Cells[9].Value.ToString(), out cgstRate);   // CGST %

                    totalAmt += lineAmt;
                    totalTaxable += lineTaxable;
                    totalSGST += lineSGST;
                    totalCGST += lineCGST;
                    totalIGST += lineIGST;
                    totalCess += lineCess;
                    totalDiscount += lineDisc;

                    // Accumulate per-rate taxes
                    string sgstRateStr = sgstRate.ToString("0.##");
                    // Rows are bucketed only when their rate text is 0, 2.5, 6, 9 or 14. A tax at
                    // any other rate, such as 12, still adds to SGSTTot_txt and CGSTTot_txt but to
                    // no per-rate box.
                    if (sgstRateStr == "0") sgst0 += lineSGST;
                    else if (sgstRateStr == "2.5") sgst25 += lineSGST;
                    else if (sgstRateStr == "6") sgst6 += lineSGST;
                    else if (sgstRateStr == "9") sgst9 += lineSGST;
                    else if (sgstRateStr == "14") sgst14 += lineSGST;

                    // The CGST buckets are chosen from the row's own CGST rate, independently of
                    // its SGST rate.
                    string cgstRateStr = cgstRate.ToString("0.##");
                    if (cgstRateStr == "0") cgst0 += lineCGST;
                    else if (cgstRateStr == "2.5") cgst25 += lineCGST;
                    else if (cgstRateStr == "6") cgst6 += lineCGST;
                    else if (cgstRateStr == "9") cgst9 += lineCGST;
                    else if (cgstRateStr == "14") cgst14 += lineCGST;
                }

                TotalAmount_txt.Text = totalAmt.ToString("0.00");
                // The grand total is also kept in gettotal1, alongside the text box.
                gettotal1 = totalAmt;
                TotTaxable_txt.Text = totalTaxable.ToString("0.00");
                // Both taxable boxes receive the same sum of cell 6.
                FinalTaxableamt_txt.Text = totalTaxable.ToString("0.00");
                SGSTTot_txt.Text = totalSGST.ToString("0.00");
                CGSTTot_txt.Text = totalCGST.ToString("0.00");
                IGSTTot_txt.Text = totalIGST.ToString("0.00");
                CessTot_txt.Text = totalCess.ToString("0.00");
                ProdDisc_txt.Text = totalDiscount.ToString("0.00");
                // The item count is the grid's row count, so it includes every row whether or not
                // its cells parsed.
                NoOfItems_txt.Text = dataGridView1.Rows.Count.ToString();

                // Update per-rate fields
                SGST0_txt.Text = sgst0.ToString("0.00");
                // The per-rate boxes are written on every call, so a rate that no row uses is
                // reset to 0.00.
                SGST25_txt.Text = sgst25.ToString("0.00");
                SGST6_txt.Text = sgst6.ToString("0.00");
                SGST9_txt.Text = sgst9.ToString("0.00");
                SGST14_txt.Text = sgst14.ToString("0.00");
                CGST0_txt.Text = cgst0.ToString("0.00");
                CGST25_txt.Text = cgst25.ToString("0.00");
                CGST6_txt.Text = cgst6.ToString("0.00");
                CGST9_txt.Text = cgst9.ToString("0.00");
                CGST14_txt.Text = cgst14.ToString("0.00");
            }
            catch (Exception ex)
            {
                // On failure, any boxes already written before the exception keep their new values
                // while the rest keep their old ones.
                MessageBox.Show("RecalculateSummaryTotals Error: " + ex.Message);
            }
        }
        #endregion
    }
}
