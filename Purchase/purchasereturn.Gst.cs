/*
 * Fills in tax details for a purchase return form: it looks up a state code for the chosen state
 * and sets item SGST/CGST slab rates from the unit price when the TaxCalculationType setting reads
 * "PriceBased". It also recomputes every grid row's tax split after the bill discount and rolls
 * the rows up into summary and per-slab totals. Each query runs on the shared DataBase.con
 * connection, which these methods neither open nor close. RecalculateBillWiseGST writes grid
 * columns 6 to 10 and 15, and then calls RecalculateSummaryTotals, which reads those same cells.
 * So the totals are only current after a row pass. The gstmethod field chooses the inclusive or
 * exclusive split.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;

namespace SalesShop.Purchase
{
    public partial class purchasereturn : Form
    {  
        // Helper Method
        private void statecode()
        {
            try
            {
                // The state name is passed as a parameter rather than joined into the SQL text.
                // Only the first matching row is read.
                String query = "select * from CodeState_tbl where state=@state";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                cmd.Parameters.AddWithValue("@state", State_combo.Text);
                SqlDataReader dr;
                dr = cmd.ExecuteReader();
                // If no row matches, StateCode_txt keeps whatever code it held before.
                if (dr.Read())
                {
                    StateCode_txt.Text = dr["code"].ToString();
                }
                dr.Close();
            }

            catch (Exception ex)
            {
                // A lookup error is shown to the user and is not rethrown, so the state change
                // still completes.
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }

        }
        // Events

        private void State_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The code box is refreshed on every selection change, not only when the form is
            // saved.
            statecode();
        }

        private void State_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // The Enter key moves focus on to product entry, so a keyboard user can go from state
            // to product without the mouse.
            if (e.KeyData == Keys.Return)
            {
                ProductName_combo.Focus();
            }
        }

      
        // Helper Method

        private void purchasereturn_Load(object sender, EventArgs e)
        {
            // The form opens with the cursor in the invoice number, the first field to fill.
            InvoiceNo_txt.Focus();
        }

        /// <summary>
        /// Uses the net unit price after spreading the item discount across the quantity. For
        /// example, price 3000 with discount 1000 on quantity 2 gives 3000 - 500 = 2500, which
        /// falls in the 2.5% slab. Any text that fails Convert.ToDecimal throws, and the empty
        /// catch swallows it silently, leaving the rates unchanged.
        /// </summary>
        private void SetGSTByPrice()
        {
            try
            {
                // ✅ Check if PriceBased is active
                string gstMethod = "";
                SqlCommand cmdMethod = new SqlCommand(
                    "select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object methodResult = cmdMethod.ExecuteScalar();
                if (methodResult != null)
                {
                    gstMethod = methodResult.ToString();
                }

                // ✅ Only apply when UnitPrice based
                if (gstMethod == "PriceBased")
                {
                    decimal unitPrice = 0;
                    decimal discAmt = 0;
                    decimal qty = 1;

                    if (UnitPrice1_txt.Text != "") unitPrice = Convert.ToDecimal(UnitPrice1_txt.Text);
                    if (DisAmt_txt.Text != "") discAmt = Convert.ToDecimal(DisAmt_txt.Text);
                    // A blank quantity counts as 1, so the whole discount comes off one unit.
                    if (ShachetQty_txt.Text != "") qty = Convert.ToDecimal(ShachetQty_txt.Text);

                    // ✅ Calculate per unit discount
                    decimal perUnitDisc = 0;
                    // A quantity of 0 skips the division and takes no discount off, which avoids a
                    // divide-by-zero.
                    if (qty > 0) perUnitDisc = discAmt / qty;

                    // ✅ Net unit price after discount
                    decimal jsPriceAmt = unitPrice - perUnitDisc;

                    // 2500 is the boundary. A net price of exactly 2500 still gets 2.5% each for
                    // SGST and CGST, while anything above it gets 9% each.
                    if (jsPriceAmt <= 2500)
                    {
                        CurSGSTPerc_txt.Text = "2.5";
                        CurCGSTPerc_txt.Text = "2.5";
                    }
                    else
                    {
                        CurSGSTPerc_txt.Text = "9";
                        CurCGSTPerc_txt.Text = "9";
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Like SetGSTByPrice, but it ignores the discount and quantity and compares the raw unit
        /// price with 2500. It also sets IGST to 0, because the split is intra-state. Unlike
        /// SetGSTByPrice, it trims the setting value before comparing, and it shows an error
        /// message instead of failing silently.
        /// </summary>
        private void SetGSTByUnitPrice()
        {
            try
            {
                string gstMethod = "";
                SqlCommand cmdMethod = new SqlCommand(
                    "select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'",
                    DataBase.con);
                object methodResult = cmdMethod.ExecuteScalar();
                if (methodResult != null)
                {
                    gstMethod = methodResult.ToString().Trim();
                }

                if (gstMethod == "PriceBased")
                {
                    decimal unitPrice = 0;
                    if (!string.IsNullOrWhiteSpace(UnitPrice1_txt.Text))
                    {
                        unitPrice = Convert.ToDecimal(UnitPrice1_txt.Text);
                    }

                    // The same 2500 rule applies: a blank price counts as 0 and falls in the 2.5%
                    // slab.
                    if (unitPrice <= 2500)
                    {
                        CurSGSTPerc_txt.Text = "2.5";
                        CurCGSTPerc_txt.Text = "2.5";
                        CurIGSTPerc_txt.Text = "0";
                    }
                    else
                    {
                        CurSGSTPerc_txt.Text = "9";
                        CurCGSTPerc_txt.Text = "9";
                        CurIGSTPerc_txt.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("GST Setting Error : " + ex.Message);
            }
        }
        private void ForReturn_check_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Re-slabs every row once the bill-level discount % is known. It returns before touching
        /// any row or total unless the setting is "PriceBased".
        /// </summary>
        private void RecalculateBillWiseGST()
        {
            try
            {
                string gstMethod = "";
                SqlCommand cmdMethod = new SqlCommand(
                    "select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object methodResult = cmdMethod.ExecuteScalar();
                if (methodResult != null) gstMethod = methodResult.ToString().Trim();
                if (gstMethod != "PriceBased") return;

                decimal finalDiscountPercent = 0;
                if (!string.IsNullOrWhiteSpace(Discount_txt.Text))
                    decimal.TryParse(Discount_txt.Text, out finalDiscountPercent);

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    decimal rowAmount = 0;
                    decimal qty = 1;
                    decimal discAmt = 0;

                    // Column 2 holds the rate, 3 the quantity and 5 the item discount amount. A
                    // failed TryParse sets its output to 0.
                    if (row.Cells[2].Value != null) decimal.TryParse(row.Cells[2].Value.ToString(), out rowAmount);
                    if (row.Cells[3].Value != null) decimal.TryParse(row.Cells[3].Value.ToString(), out qty);
                    if (row.Cells[5].Value != null) decimal.TryParse(row.Cells[5].Value.ToString(), out discAmt);
                    // Both a missing and an unreadable quantity end up as 1 here, which keeps the
                    // later per-unit division safe.
                    if (qty == 0) qty = 1;

                    // Step 1: Row total less item discount
                    decimal lineTotal = rowAmount * qty - discAmt;

                    // Step 2: Apply final bill discount %
                    decimal billWiseDiscountPrice = lineTotal
                        - (lineTotal * finalDiscountPercent / 100);

                    // Step 3: GST slab detection on net unit price
                    decimal netUnitPrice = billWiseDiscountPrice / qty;
                    // Example: rate 1000 × qty 3 − discount 300 = 2700. A 10% bill discount brings
                    // that to 2430, so the net unit price is 810 and the row takes 2.5%.
                    decimal gstPerUnit = (netUnitPrice <= 2500) ? 2.5m : 9m;

                    // Step 4: Update GST SLAB% columns in grid
                    row.Cells[7].Value = gstPerUnit.ToString("0.##");   // SGST Slab%
                    row.Cells[9].Value = gstPerUnit.ToString("0.##");   // CGST Slab%

                    // This reads the gstmethod field, not the local gstMethod setting. If it
                    // matches neither branch, only the slab columns change and the amounts stay as
                    // they were.
                    if (gstmethod == "Including")
                    {
                        decimal sumGst = gstPerUnit + gstPerUnit;  // SGST+CGST
                        // The tax is taken out of a price that already includes it. For 2430 at
                        // 2.5% + 2.5%: 2430 × 2.5 / 105 ≈ 57.857 each, giving a taxable amount of
                        // 2314.29 and a total of 2430.
                        decimal sgstAmt = (billWiseDiscountPrice * gstPerUnit) / (100 + sumGst);
                        decimal cgstAmt = (billWiseDiscountPrice * gstPerUnit) / (100 + sumGst);
                        decimal taxableAmt = billWiseDiscountPrice - sgstAmt - cgstAmt;

                        row.Cells[6].Value = taxableAmt.ToString("0.00");  // BaseAmount
                        row.Cells[8].Value = sgstAmt.ToString("0.000");   // SGST Amt
                        row.Cells[10].Value = cgstAmt.ToString("0.000");   // CGST Amt
                        row.Cells[15].Value = billWiseDiscountPrice.ToString("0.00"); // TotalAmt
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal baseAmt = billWiseDiscountPrice;
                        // The tax is added on top of the price. For 2430: 60.75 each for SGST and
                        // CGST, so the line total is 2551.50.
                        decimal sgstAmt = baseAmt * gstPerUnit / 100;
                        decimal cgstAmt = baseAmt * gstPerUnit / 100;
                        decimal lineAmt = baseAmt + sgstAmt + cgstAmt;

                        row.Cells[6].Value = baseAmt.ToString("0.00");
                        row.Cells[8].Value = sgstAmt.ToString("0.000");
                        row.Cells[10].Value = cgstAmt.ToString("0.000");
                        row.Cells[15].Value = lineAmt.ToString("0.00");
                    }
                }

                // Totals are rebuilt only after every row has been rewritten, because they read
                // the cells this loop sets.
                RecalculateSummaryTotals();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RecalculateBillWiseGST Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Sums the grid columns into the summary boxes. Column 15 holds the total, 6 the taxable
        /// amount, 8/10/12 the SGST/CGST/IGST amounts, 14 the cess, 5 the discount, and 7/9 the
        /// slab rates. Empty or unreadable cells count as 0.
        /// </summary>
        private void RecalculateSummaryTotals()
        {
            try
            {
                decimal totalAmt = 0, totalTaxable = 0, totalSGST = 0, totalCGST = 0;
                decimal totalIGST = 0, totalCess = 0, totalDisc = 0;

                // Per-slab GST accumulators (for GST breakup section)
                decimal sgst0 = 0, sgst25 = 0, sgst6 = 0, sgst9 = 0, sgst14 = 0;
                decimal cgst0 = 0, cgst25 = 0, cgst6 = 0, cgst9 = 0, cgst14 = 0;

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    decimal amt = 0, taxable = 0, sgst = 0, cgst = 0;
                    decimal igst = 0, cess = 0, disc = 0, slabSGST = 0, slabCGST = 0;

                    if (row.Cells[15].Value != null) decimal.TryParse(row.Cells[15].Value.ToString(), out amt);
                    if (row.Cells[6].Value != null) decimal.TryParse(row.Cells[6].Value.ToString(), out taxable);
                    if (row.Cells[8].Value != null) decimal.TryParse(row.Cells[8].Value.ToString(), out sgst);
                    if (row.Cells[10].Value != null) decimal.TryParse(row.Cells[10].Value.ToString(), out cgst);
                    if (row.Cells[12].Value != null) decimal.TryParse(row.Cells[12].Value.ToString(), out igst);
                    if (row.Cells[14].Value != null) decimal.TryParse(row.Cells[14].Value.ToString(), out cess);
                    if (row.Cells[5].Value != null) decimal.TryParse(row.Cells[5].Value.ToString(), out disc);
                    if (row.Cells[7].Value != null) decimal.TryParse(row.Cells[7].Value.ToString(), out slabSGST);
                    if (row.Cells[9].Value != null) decimal.TryParse(row.Cells[9].Value.ToString(), out slabCGST);

                    totalAmt += amt;
                    totalTaxable += taxable;
                    totalSGST += sgst;
                    totalCGST += cgst;
                    totalIGST += igst;
                    totalCess += cess;
                    totalDisc += disc;

                    // Accumulate by GST slab (Cell7=SGSTSlab%, Cell9=CGSTSlab%)
                    string slabKey = slabSGST.ToString("0.##");

                    // Formatting with "0.##" turns a stored 2.50 into "2.5" so it matches the key.
                    // A rate outside 0, 2.5, 6, 9 and 14 still counts in the overall totals but
                    // appears in no breakup box.
                    if (slabKey == "0") sgst0 += sgst;
                    else if (slabKey == "2.5") sgst25 += sgst;
                    else if (slabKey == "6") sgst6 += sgst;
                    else if (slabKey == "9") sgst9 += sgst;
                    else if (slabKey == "14") sgst14 += sgst;

                    // CGST uses its own slab column. A row whose SGST and CGST rates differ is
                    // placed in each breakup by its own rate.
                    string slabKey2 = slabCGST.ToString("0.##");
                    if (slabKey2 == "0") cgst0 += cgst;
                    else if (slabKey2 == "2.5") cgst25 += cgst;
                    else if (slabKey2 == "6") cgst6 += cgst;
                    else if (slabKey2 == "9") cgst9 += cgst;
                    else if (slabKey2 == "14") cgst14 += cgst;
                }

                // Summary textboxes
                TotalAmount_txt.Text = totalAmt.ToString("0.00");
                // The grand total is also kept in gettotal1 for use outside the text boxes.
                gettotal1 = totalAmt;
                pretotal_txt.Text = totalAmt.ToString("0.00");

                TotTaxable_txt.Text = totalTaxable.ToString("0.00");
                FinalTaxableamt_txt.Text = totalTaxable.ToString("0.00");

                SGSTTot_txt.Text = totalSGST.ToString("0.00");
                CGSTTot_txt.Text = totalCGST.ToString("0.00");
                IGSTTot_txt.Text = totalIGST.ToString("0.00");
                CessTot_txt.Text = totalCess.ToString("0.00");
                ProdDisc_txt.Text = totalDisc.ToString("0.00");

                // The item count is the grid's row count, not the number of rows that hold data.
                NoOfItems_txt.Text = dataGridView1.Rows.Count.ToString();

                // GST Breakup textboxes
                SGST0_txt.Text = sgst0.ToString("0.00");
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
                MessageBox.Show("RecalculateSummaryTotals Error: " + ex.Message);
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets the single-item entry fields for the next product. The discount boxes go to "0"
        /// rather than blank, and gettot goes back to 0. The GST percent and amount boxes are
        /// re-enabled, and checkBox1 ends up disabled.
        /// </summary>
        private void Clear1_btn_Click(object sender, EventArgs e)
        {
            BarCode_txt.Text = "";
            ProdId1_txt.Text = "";
            BarCode_txt.Text = "";
            ProductName_combo.Text = null;
            Category_Combo.Text = null;
            HSN_txt.Text = "";
            MRP_txt.Text = "";
            FinalDisocunt_txt.Text = "0";
            Discount_txt.Text = "0";
            UnitPrice1_txt.Text = "";
            SalesPrice_txt.Text = "";
            ShachetQty_txt.Text = "";
            DisPerc_txt.Text = "";
            DisAmt_txt.Text = "";
            CurCGSTPerc_txt.Text = "";
            CurCGSTAmt_txt.Text = "";
            CurSGSTPerc_txt.Text = "";
            CurSGSTAmt_txt.Text = "";
            CurIGSTAmt_txt.Text = "";
            CurIGSTPerc_txt.Text = "";
            CurCessPerc_txt.Text = "";
            CurCessAmount_txt.Text = "";
            Quantity_txt.Text = "";
            gettot = 0;
            Taxable_txt.Text = "";
            FinAmount_txt.Text = "";
            Preval_lbl.Text = "0.00";
            WholeSalesAmount_txt.Text = "";

            checkBox1.Enabled = true;
            CurCGSTPerc_txt.Enabled = true;
            CurCGSTAmt_txt.Enabled = true;
            CurSGSTAmt_txt.Enabled = true;
            CurSGSTPerc_txt.Enabled = true;

            // The cursor returns to the product id so the next item can be keyed in straight away.
            ProdId1_txt.Focus();
            checkBox1.Enabled = false;
        }
        private void UnitPrice1_txt_Leave(object sender, EventArgs e)
        {
            // This leave handler passes all the work to SetPurchaseGSTByPrice.
            SetPurchaseGSTByPrice();
        }

        /// <summary>
        /// Frees the designer's components container before the base Form disposes itself. The
        /// container is released only on an explicit dispose, not when called from a finalizer.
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
