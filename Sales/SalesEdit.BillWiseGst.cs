/*
 * Recomputes a sales bill's per-row tax split and its summary boxes whenever the bill discount
 * changes or rows are deleted from SaleBill1_Grid. Deleting selected rows puts their quantities
 * back into item_tbl and StockMng_tbl, removes the saved SalesDetails_tbl rows, rebuilds
 * provisional totals and ends in disc. disc sets the discount amount and calls
 * RecalculateBillWiseSalesGST, which acts only when the TaxCalculationType setting is
 * "PriceBased"; it rewrites each row's cells and then RecalculateSalesSummaryTotals sums them. For
 * any other setting, disc sorts rows into rate buckets and fills the SGST, CGST and IGST boxes
 * itself. All queries share DataBase.con, and the gstmethod field picks between the "Including"
 * and "Excluding" formulas.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.AccessControl;
using PdfSharp.Pdf.Filters;
using System.Text.Json;
using Newtonsoft.Json;
using System.IO.Ports;
using PdfSharp.Pdf;
using QRCoder;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        // ================================================================
        // BILL-WISE GST RE-CALCULATION (PriceBased only)
        //
        // Rebuilds each row's tax split at the CURRENT bill discount and
        // refreshes the summary totals afterwards. Any other pricing basis
        // returns early and leaves the grid untouched.
        // ================================================================
        private void RecalculateBillWiseSalesGST()
        {
            // Any exception, including a failed query, is shown in a message box; rows already
            // rewritten before the failure keep their new cell values and the summary is not
            // refreshed.
            try
            {
                // PriceBased gate
                string pricingBasis = "";
                using (SqlCommand cmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con))
                {
                    object o = cmd.ExecuteScalar();
                    // ExecuteScalar gives null when no setting row exists, so pricingBasis stays
                    // empty and the early return below leaves the grid as it is.
                    if (o != null) pricingBasis = o.ToString().Trim();
                }
                if (pricingBasis != "PriceBased") return;

                // TryParse sets discountPct to 0 on text that is not a number, so a bad entry
                // behaves like no bill discount.
                decimal discountPct = 0m;
                if (!string.IsNullOrWhiteSpace(Discount_txt.Text))
                    decimal.TryParse(Discount_txt.Text, out discountPct);

                foreach (DataGridViewRow r in SaleBill1_Grid.Rows)
                {
                    decimal mrp = 0, qty = 1, discAmt = 0;
                    if (r.Cells["price"].Value != null) decimal.TryParse(r.Cells["price"].Value.ToString(), out mrp);
                    if (r.Cells["qty"].Value != null) decimal.TryParse(r.Cells["qty"].Value.ToString(), out qty);
                    if (r.Cells["DisAmnt"].Value != null) decimal.TryParse(r.Cells["DisAmnt"].Value.ToString(), out discAmt);
                    // A qty cell that is present but fails to parse sets qty to 0; forcing 1 keeps
                    // the per-unit division below from dividing by zero.
                    if (qty == 0) qty = 1;

                    // lineGstA holds the Discount_txt percent of the line after its row discount,
                    // so baseTaxA is the line after both discounts. Example: price 1200, qty 2,
                    // DisAmnt 100, 10 percent gives 2400, 2300, 230 and 2070.
                    decimal lineGross = mrp * qty;
                    decimal lineNetA = lineGross - discAmt;
                    decimal lineGstA = lineNetA * discountPct / 100m;
                    decimal baseTaxA = lineNetA - lineGstA;

                    // Continuing the example, 2070 / 2 = 1035 per unit, which falls in the lower
                    // slab below.
                    decimal rateC = baseTaxA / qty; // per-unit, post-discount
                    decimal sgstPct, cgstPct;

                    // The comparison is inclusive, so exactly 2500 per unit still takes 2.5 + 2.5;
                    // only these two rate pairs are ever written, replacing whatever rates the row
                    // held.
                    if (rateC <= 2500m)
                    {
                        sgstPct = 2.5m; cgstPct = 2.5m;
                    }
                    else
                    {
                        sgstPct = 9m; cgstPct = 9m;
                    }

                    decimal totalPct = sgstPct + cgstPct;
                    decimal taxableA, sgstA, cgstA, cessA, rowAmount;

                    // Under IGST the combined percent goes into the cessperc cell and the split
                    // cells are zeroed; "0.#" formatting writes 5m as "5" and 18m as "18" with no
                    // trailing zeros.
                    if (IGST_Check.Checked)
                    {
                        decimal cessP = totalPct;
                        r.Cells["sgstperc"].Value = "0";
                        r.Cells["cgstperc"].Value = "0";
                        r.Cells["cessperc"].Value = cessP.ToString("0.#");

                        // Including treats baseTaxA as already holding the tax and extracts it.
                        // Example: 2070 at 5 percent gives cess 2070 × 5 / 105 = 98.571, taxable
                        // 1971.43, and Amount stays 2070.
                        if (gstmethod == "Including")
                        {
                            cessA = (baseTaxA * cessP) / (100m + cessP);
                            taxableA = baseTaxA - cessA;
                            rowAmount = baseTaxA;
                        }
                        else
                        {
                            // Every gstmethod value other than "Including" lands here and adds tax
                            // on top: 2070 at 5 percent gives cess 103.500 and Amount 2173.50.
                            taxableA = baseTaxA;
                            cessA = taxableA * cessP / 100m;
                            rowAmount = taxableA + cessA;
                        }

                        r.Cells["taxable"].Value = taxableA.ToString("0.00");
                        // Tax amounts are written with three decimals, while taxable and Amount
                        // use two; the summary later sums these formatted strings.
                        r.Cells["sgstamount"].Value = "0.000";
                        r.Cells["cgstamount"].Value = "0.000";
                        r.Cells["cessamount"].Value = cessA.ToString("0.000");
                        r.Cells["Amount"].Value = rowAmount.ToString("0.00");
                    }
                    else
                    {
                        r.Cells["sgstperc"].Value = sgstPct.ToString("0.#");
                        r.Cells["cgstperc"].Value = cgstPct.ToString("0.#");

                        if (gstmethod == "Including")
                        {
                            // Each half is taken out of the inclusive amount over the full
                            // combined rate. Example: 2070 × 2.5 / 105 = 49.286 each, leaving
                            // taxable 1971.43.
                            sgstA = (baseTaxA * sgstPct) / (100m + sgstPct + cgstPct);
                            cgstA = (baseTaxA * cgstPct) / (100m + sgstPct + cgstPct);
                            taxableA = baseTaxA - sgstA - cgstA;
                            rowAmount = baseTaxA;
                        }
                        else
                        {
                            // With tax added on top, 2070 at 2.5 + 2.5 gives 51.750 per half and
                            // Amount 2173.50.
                            taxableA = baseTaxA;
                            sgstA = taxableA * sgstPct / 100m;
                            cgstA = taxableA * cgstPct / 100m;
                            rowAmount = taxableA + sgstA + cgstA;
                        }

                        r.Cells["taxable"].Value = taxableA.ToString("0.00");
                        r.Cells["sgstamount"].Value = sgstA.ToString("0.000");
                        r.Cells["cgstamount"].Value = cgstA.ToString("0.000");
                        r.Cells["Amount"].Value = rowAmount.ToString("0.00");
                    }
                }

                // Runs only after every row is rewritten, because it reads back the Amount and
                // taxable cells just set.
                RecalculateSalesSummaryTotals();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RecalculateBillWiseSalesGST Error: " + ex.Message);
            }
        }


        /// <summary>
        /// Sums the Amount and taxable cells of all rows; a null or unparsable cell counts as 0, so
        /// an empty grid writes 0.00 everywhere.
        /// </summary>
        private void RecalculateSalesSummaryTotals()
        {
            try
            {
                decimal subTotal = 0;
                decimal taxableTotalSum = 0;
                foreach (DataGridViewRow r in SaleBill1_Grid.Rows)
                {
                    decimal amt = 0, taxAmt = 0;
                    if (r.Cells["Amount"].Value != null) decimal.TryParse(r.Cells["Amount"].Value.ToString(), out amt);
                    if (r.Cells["taxable"].Value != null) decimal.TryParse(r.Cells["taxable"].Value.ToString(), out taxAmt);
                    subTotal += amt;
                    taxableTotalSum += taxAmt;
                }

                // The same subtotal fills the subtotal, pre-total, final, paid and balance boxes,
                // so paid equals the full amount; the taxable sum fills the net and final taxable
                // boxes before CGSTCAL runs.
                SubTotal1_txt.Text = subTotal.ToString("0.00");
                pretotalAmount_txt.Text = subTotal.ToString("0.00");
                FinalAmount1_lbl.Text = subTotal.ToString("0.00");
                PaidAmount_txt.Text = subTotal.ToString("0.00");
                Balance_lbl.Text = subTotal.ToString("0.00");
                NetAmount1_txt.Text = taxableTotalSum.ToString("0.00");
                FinalTaxableAmt_txt.Text = taxableTotalSum.ToString("0.00");
                CGSTCAL();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RecalculateSalesSummaryTotals Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Each selected row with a saved id returns its quantity to stock, loses its
        /// SalesDetails_tbl row, leaves the grid, and then has the bill totals rebuilt and disc
        /// rerun.
        /// </summary>
        private void Delete1_btn_Click(object sender, EventArgs e)
        {
            try
            {

                // SelectedRows counts only whole selected rows, so selecting single cells still
                // reaches this warning.
                if (SaleBill1_Grid.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Kindly Select a GridCell To Delete...", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    SaleBill1_Grid.Focus();
                }
                else
                {
                     
                    foreach (DataGridViewRow r in SaleBill1_Grid.SelectedRows)
                    {
                       int i = r.Index;
                        string id = SaleBill1_Grid.Rows[i].Cells["id"].Value.ToString();
                        {
                            // A row whose id cell holds the text "null" is removed from the grid
                            // only, with no database or stock change.
                            if (id != "null")
                            {
                                string proid = "";
                                string qqty = "";
                                string barcode = "";
                                // Reads the saved line for its product name, quantity and prodid;
                                // the prodid is later matched against the barcode column of
                                // StockMng_tbl.
                                string cmd = "select * from SalesDetails_tbl where id=@id";
                                SqlCommand cmd4 = new SqlCommand(cmd, DataBase.con);
                                cmd4.Parameters.AddWithValue("@id", id);
                                SqlDataReader dr = cmd4.ExecuteReader();
                                if (dr.Read())
                                {
                                    proid = dr["prodname"].ToString();
                                    qqty = dr["qty"].ToString();
                                    barcode = dr["prodid"].ToString();
                                }
                                string selectCommand3 = "select * from item_tbl where name=@name";
                                SqlCommand cmd33 = new SqlCommand(selectCommand3, DataBase.con);
                                cmd33.Parameters.AddWithValue("@name", proid);
                                SqlDataReader dr1 = cmd33.ExecuteReader();
                                if (dr1.Read())
                                {
                                    string a1 = dr1["qty"].ToString();
                                    if (a1 == "")
                                    {
                                        a1 = "0";
                                    }
                                    double qty1 = Convert.ToDouble(a1) + Convert.ToDouble(qqty);
                                    string insertCommand = "update item_tbl set qty=@qty where name=@name ";
                                    SqlCommand cmd3 = new SqlCommand(insertCommand, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@qty", qty1.ToString());
                                    cmd3.Parameters.AddWithValue("@name", proid);
                                    cmd3.ExecuteNonQuery();
                                }
                                string Command3 = "select * from StockMng_tbl where barcode=@barcode";
                                SqlCommand cmd333 = new SqlCommand(Command3, DataBase.con);
                                cmd333.Parameters.AddWithValue("@barcode", barcode);
                                SqlDataReader dr11 = cmd333.ExecuteReader();
                                // Repeats the stock return on StockMng_tbl curstock, matched by
                                // barcode instead of name.
                                if (dr11.Read())
                                {
                                    string a1 = dr11["curstock"].ToString();
                                    double qty1 = Convert.ToDouble(a1) + Convert.ToDouble(qqty);
                                    string insertCommand = "update StockMng_tbl set curstock=@curstock where barcode=@barcode ";
                                    SqlCommand cmd3 = new SqlCommand(insertCommand, DataBase.con);
                                    cmd3.Parameters.AddWithValue("@curstock", qty1.ToString());
                                    cmd3.Parameters.AddWithValue("@barcode", barcode);
                                    cmd3.ExecuteNonQuery();
                                }
                                // The saved line is deleted only after both stock updates have
                                // run.
                                string delete = "delete from SalesDetails_tbl where id=@id";
                                SqlCommand cmd2 = new SqlCommand(delete, DataBase.con);
                                cmd2.Parameters.AddWithValue("@id", id);
                                cmd2.ExecuteNonQuery();
                            }
                        }
                        // Removal and the totals below happen once per selected row, so the
                        // success message also appears once per deleted row.
                        SaleBill1_Grid.Rows.RemoveAt(r.Index);
                        int n1 = SaleBill1_Grid.Rows.Count;
                        NoOfItem1_lbl.Text = n1.ToString();
                        double t1 = 0;
                        // TotalDisAmt1_txt1 is written only inside the loop, so when the last row
                        // is deleted it keeps its previous value.
                        for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
                        {
                            string s3 = SaleBill1_Grid.Rows[f].Cells["mrprate"].Value.ToString();
                            if (s3 == "")
                            {
                                s3 = "0";
                            }
                            double a3 = Convert.ToDouble(s3);
                            double c = a3 * Convert.ToDouble(SaleBill1_Grid.Rows[f].Cells["Qty"].Value);
                            t1 = t1 + c;
                            TotalDisAmt1_txt1.Text = t1.ToString("0.00");
                        }
                        decimal b4 = 0;
                        // These six boxes get the plain Amount sum as provisional values; the
                        // calls below overwrite them according to the pricing setting. Redeem1_txt
                        // is reset to "0" and stays 0 for the rest of the recalculation.
                        for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
                        {
                            b4 = b4 + Convert.ToDecimal(SaleBill1_Grid.Rows[f].Cells["Amount"].Value);
                        }
                        string c1 = b4.ToString();
                        decimal d1 = Convert.ToDecimal(c1);
                        SubTotal1_txt.Text = (d1).ToString("0.00");
                        pretotalAmount_txt.Text = (d1).ToString("0.00");
                        FinalAmount1_lbl.Text = (d1).ToString("0.00");
                        PaidAmount_txt.Text = (d1).ToString("0.00");
                        NetAmount1_txt.Text = (d1).ToString("0.00");
                        FinalTaxableAmt_txt.Text = (d1).ToString("0.00");
                        Discount1_txt.Text = "0";
                        Redeem1_txt.Text = "0";
                        // The discount is rebuilt from GetRawSubtotal and the percent box; disc,
                        // called below, computes it again and also calls
                        // RecalculateBillWiseSalesGST again.
                        decimal dlSubtotal = GetRawSubtotal();
                        decimal dlDiscountPct = 0;
                        decimal.TryParse(Discount_txt.Text, out dlDiscountPct);
                        decimal dlDiscountAmt = dlSubtotal * dlDiscountPct / 100;
                        Discount1_txt.Text = dlDiscountAmt.ToString("0.00");
                        RecalculateBillWiseSalesGST();

                        disc();
                        MessageBox.Show("Successfully Deleted..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        ProdId1_txt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        private void ForReturn_check_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows or hides panel12 with the checkbox, returning focus to Item_txt in both cases.
        /// </summary>
        private void ProdCode_Check_CheckedChanged(object sender, EventArgs e)
        {
            if (ProdCode_Check.Checked)
            {
                panel12.Visible = true;
                Item_txt.Focus();
            }
            else
            {
                panel12.Visible = false;
                Item_txt.Focus();
            }
        }

        private void disc()
        {
            
            // A blank percent box is set to "0" so the box shows the percent actually applied.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }

            // Discount is always based on the CURRENT undiscounted subtotal
            decimal dlSubtotal = GetRawSubtotal();
            decimal dlDiscountPct = 0;
            decimal.TryParse(Discount_txt.Text, out dlDiscountPct);
            // Example: raw subtotal 2000 at 10 percent gives Discount1_txt 200.00.
            decimal dlDiscountAmt = dlSubtotal * dlDiscountPct / 100;
            Discount1_txt.Text = dlDiscountAmt.ToString("0.00");
            RecalculateBillWiseSalesGST();

            // The setting is read again because RecalculateBillWiseSalesGST returns nothing to
            // show which path it took.
            string pricingBasis = "";
            using (SqlCommand cmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con))
            {
                object o = cmd.ExecuteScalar();
                if (o != null) pricingBasis = o.ToString().Trim();
            }

            // PriceBased: the bill-wise engine above already wrote everything.
            if (pricingBasis == "PriceBased")
            {
                return;
            }

            // This reuses the TryParse result above, so non-numeric text counts as 0. Only the path
            // that is not "PriceBased" reaches it.
            decimal discountPct = dlDiscountPct;
            decimal total = 0;

            // Rate buckets: 0 / 5 / 12 / 18 / 28 %
            string rateColumn = IGST_Check.Checked ? "cessperc" : "cgstperc";
            string[] rateKeys = IGST_Check.Checked
                ? new string[] { "0", "5", "12", "18", "28" }
                : new string[] { "0", "2.5", "6", "9", "14" };
            string valueColumn = gstmethod == "Including" ? "Amount" : "taxable";
            decimal[] bucket = new decimal[5];

            // disc has no try/catch of its own, so a null rate or value cell throws to its caller.
            for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
            {
                // The rate text must match a key exactly; "18.0" or an empty cell matches none,
                // shows the message once per such row and adds nothing to any bucket.
                string rate = SaleBill1_Grid.Rows[f].Cells[rateColumn].Value.ToString();
                int k = Array.IndexOf(rateKeys, rate);
                if (k >= 0)
                {
                    bucket[k] += Convert.ToDecimal(SaleBill1_Grid.Rows[f].Cells[valueColumn].Value);
                }
                else
                {
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            // Including starts from the grid's Amount sum. Example: sum 1180 at 10 percent gives
            // discount 118.00 and total 1062.
            if (gstmethod == "Including")
            {
                decimal rawSubtotal = 0m;
                for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
                {
                    rawSubtotal += Convert.ToDecimal(SaleBill1_Grid.Rows[f].Cells["Amount"].Value);
                }
                decimal netsubtotal = rawSubtotal;
                decimal discountamt = (netsubtotal * discountPct) / 100;
                Discount1_txt.Text = discountamt.ToString("0.00");

                // The discount is read back from its two-decimal text, so the total uses the
                // rounded discount.
                total = netsubtotal - Convert.ToDecimal(Discount1_txt.Text) - Convert.ToDecimal(Redeem1_txt.Text);
                string roundedTotal = total.ToString("0");
                // Round-off is the whole-number total minus the exact total: 1062.40 gives "1062"
                // and -0.40.
                decimal round = Convert.ToDecimal(roundedTotal) - total;
                RoundOff1_txt.Text = round.ToString("0.00");
                PaidAmount_txt.Text = total.ToString("0.00");
                Remaining_txt.Text = "0";
                FinalAmount1_lbl.Text = total.ToString("0");
                SubTotal1_txt.Text = total.ToString("0");
            }
            else
            {
                // Excluding starts from whatever NetAmount1_txt currently holds, not from the
                // grid, and stores the discounted result for the grand total below.
                decimal netsubtotal = Convert.ToDecimal(NetAmount1_txt.Text);
                decimal discountamt = (netsubtotal * discountPct) / 100;
                Discount1_txt.Text = discountamt.ToString("0.00");

                total = netsubtotal - Convert.ToDecimal(Discount1_txt.Text) - Convert.ToDecimal(Redeem1_txt.Text);
                FinalTaxableAmt_txt.Text = total.ToString("0.00");
            }

            // Buckets hold undiscounted row values, so the bill percent is taken off each one
            // here; redeem is not subtracted. Example: bucket 18 of 1000 at 10 percent gives 900.
            // No tax is derived from bucket 0.
            gst0taxableamt = bucket[0] - bucket[0] * discountPct / 100;
            gst5taxableamt = bucket[1] - bucket[1] * discountPct / 100;
            gst12taxableamt = bucket[2] - bucket[2] * discountPct / 100;
            gst18taxableamt = bucket[3] - bucket[3] * discountPct / 100;
            gst28taxableamt = bucket[4] - bucket[4] * discountPct / 100;

            // Half-rate (SGST share) per bucket; IGST is twice this amount
            decimal sgstAmt5 = 0;
            decimal sgstAmt12 = 0;
            decimal sgstAmt18 = 0;
            decimal sgstAmt28 = 0;

            if (gstmethod == "Including")
            {
                // Including extracts half of the inclusive rate, so 2.5 over 105 at 5 percent, and
                // the taxable part loses both halves.
                sgstAmt5 = gst5taxableamt * 2.5m / 105;
                taxable5 = gst5taxableamt - (sgstAmt5 + sgstAmt5);
            }
            else if (gstmethod == "Excluding")
            {
                // A gstmethod value that is neither "Including" nor "Excluding" leaves every half
                // amount at 0 and keeps the earlier taxable field values.
                sgstAmt5 = gst5taxableamt * 2.5m / 100;
                taxable5 = gst5taxableamt;
            }

            if (gstmethod == "Including")
            {
                sgstAmt12 = gst12taxableamt * 6m / 112;
                taxable12 = gst12taxableamt - (sgstAmt12 + sgstAmt12);
            }
            else if (gstmethod == "Excluding")
            {
                sgstAmt12 = gst12taxableamt * 6m / 100;
                taxable12 = gst12taxableamt;
            }

            if (gstmethod == "Including")
            {
                // Example: 900 × 9 / 118 = 68.644 per half, taxable 900 − 137.288 = 762.71;
                // Excluding instead gives 81 per half and taxable 900.
                sgstAmt18 = gst18taxableamt * 9m / 118;
                taxable18 = gst18taxableamt - (sgstAmt18 + sgstAmt18);
            }
            else if (gstmethod == "Excluding")
            {
                sgstAmt18 = gst18taxableamt * 9m / 100;
                taxable18 = gst18taxableamt;
            }

            if (gstmethod == "Including")
            {
                sgstAmt28 = gst28taxableamt * 14m / 128;
                taxable28 = gst28taxableamt - (sgstAmt28 + sgstAmt28);
            }
            else if (gstmethod == "Excluding")
            {
                sgstAmt28 = gst28taxableamt * 14m / 100;
                taxable28 = gst28taxableamt;
            }

            // finalsgstamt is one half-share across all taxed buckets; SGST and CGST totals each
            // equal it, and IGST doubles it.
            finalsgstamt = sgstAmt5 + sgstAmt12 + sgstAmt18 + sgstAmt28;

            if (!IGST_Check.Checked)
            {
                SGST0_txt.Text = "0.00";
                // The digits in the box names follow the half rate: SGST25 and CGST25 get the 5
                // percent bucket, SGST6 the 12, SGST9 the 18 and SGST14 the 28.
                SGST6_txt.Text = sgstAmt12.ToString("0.00");
                SGST14_txt.Text = sgstAmt28.ToString("0.00");
                SGST9_txt.Text = sgstAmt18.ToString("0.00");
                SGST25_txt.Text = sgstAmt5.ToString("0.00");
                CGST0_txt.Text = "0.00";
                CGST6_txt.Text = sgstAmt12.ToString("0.00");
                CGST14_txt.Text = sgstAmt28.ToString("0.00");
                CGST9_txt.Text = sgstAmt18.ToString("0.00");
                CGST25_txt.Text = sgstAmt5.ToString("0.00");
                IGST0_txt.Text = "0.00";
                IGST5_txt.Text = "0";
                IGST12_txt.Text = "0";
                IGST18_txt.Text = "0";
                IGST28_txt.Text = "0";
                SGSTTot_txt.Text = finalsgstamt.ToString("0.00");
                CGSTTot_txt.Text = finalsgstamt.ToString("0.00");
            }
            else
            {
                // IGST shows the full rate, so each box gets twice the half amount and the split
                // boxes are zeroed.
                decimal igstTotal = finalsgstamt * 2;
                IGSTTot = igstTotal.ToString("0.00");
                TotIgst_txt.Text = igstTotal.ToString("0.00");
                CGSTTot_txt.Text = "0.00";
                SGSTTot_txt.Text = "0.00";
                IGST0_txt.Text = "0.00";
                IGST5_txt.Text = (sgstAmt5 * 2).ToString("0.00");
                IGST12_txt.Text = (sgstAmt12 * 2).ToString("0.00");
                IGST18_txt.Text = (sgstAmt18 * 2).ToString("0.00");
                IGST28_txt.Text = (sgstAmt28 * 2).ToString("0.00");
                SGST0_txt.Text = "0";
                SGST6_txt.Text = "0";
                SGST14_txt.Text = "0";
                SGST9_txt.Text = "0";
                SGST25_txt.Text = "0";
                CGST0_txt.Text = "0.00";
                CGST6_txt.Text = "0";
                CGST14_txt.Text = "0";
                CGST9_txt.Text = "0";
                CGST25_txt.Text = "0";
            }

            // Only the IGST branch writes TotIgst_txt, so a blank box is defaulted here to avoid
            // leaving it empty.
            if (TotIgst_txt.Text == "")
            {
                TotIgst_txt.Text = "0";
            }
            if (gstmethod == "Including")
            {
                // Including derives the taxable figure by taking both half-shares off the
                // discounted total.
                decimal taxableAmt = total - finalsgstamt - finalsgstamt;
                FinalTaxableAmt_txt.Text = taxableAmt.ToString("0.00");
            }
            else
            {
                string igstvalue = "";
                // Excluding adds both half-shares to the discounted taxable total. Example: 900 +
                // 162 = 1062 with round-off 0.00, while 1062.40 would round to 1062 with -0.40.
                decimal grandTotal = Convert.ToDecimal(FinalTaxableAmt_txt.Text) + finalsgstamt + finalsgstamt;
                igstvalue = grandTotal.ToString("0");
                decimal round = Convert.ToDecimal(igstvalue) - grandTotal;
                RoundOff1_txt.Text = round.ToString("0.00");
                PaidAmount_txt.Text = grandTotal.ToString("0");
                Remaining_txt.Text = "0";
                FinalAmount1_lbl.Text = grandTotal.ToString("0");
                SubTotal1_txt.Text = grandTotal.ToString("0");
            }
        }

        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers the recalculation; typing in the box alone changes
            // nothing.
            if (e.KeyData == Keys.Return)
            {
                disc();
            }
        }
    }
}
