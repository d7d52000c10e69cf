/*
 * Handles keys and buttons on the GST purchase entry form: Enter-key hops between line fields,
 * clearing a line or the whole bill, working out the retail margin and line total, spreading a
 * flat bill discount over the GST rate buckets, and applying a round-off. The handlers share the
 * grid dataGridView1, whose columns hold rate (2), quantity (3), line discount (5), taxable base
 * (6), SGST rate (7), SGST amount (8), CGST rate (9), CGST amount (10) and row total (15). They
 * also share the gstmethod field, which picks the "Including" or "Excluding" math. The bill
 * discount handler needs grid rows and totals filled first. It then calls RecalculateBillWiseGST,
 * which may rewrite each row and finally calls RecalculateSummaryTotals.
 */
using Guna.UI2.WinForms;
using SalesShop.Setting;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseEntryGst : Form
    {
        /// <summary>
        /// Enter clears the current line's entry boxes and every per-rate CGST, SGST, IGST and cess
        /// box, but leaves the grid, header and bill totals as they are, so rows already added
        /// survive.
        /// </summary>
        void PurchaseAmount_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                    Quantity_txt.Text = "";
                    DisPerc_txt.Text = "";
                    DisAmt_txt.Text = "";
                    Taxable_txt.Text = "";

                    CurSGSTPerc_txt.Text = "";
                    CurSGSTAmt_txt.Text = "";
                    CurCGSTPerc_txt.Text = "";
                    CurCGSTAmt_txt.Text = "";
                    FinAmount_txt.Text = "";
                   
                    // These per-rate boxes are the same ones the bill discount handler fills, so
                    // blanking them keeps stale bucket amounts off screen while a new line is
                    // typed.
                    CGST0_txt.Text = "";
                    CGST25_txt.Text = "";
                    CGST6_txt.Text = "";
                    CGST9_txt.Text = "";
                    CGST14_txt.Text = "";

                    SGST0_txt.Text = "";
                    SGST25_txt.Text = "";
                    SGST6_txt.Text = "";
                    SGST9_txt.Text = "";
                    SGST14_txt.Text = "";

                    IGST0_txt.Text = "";
                    IGST5_txt.Text = "";
                    IGST12_txt.Text = "";
                    IGST18_txt.Text = "";
                    IGST28_txt.Text = "";

                    cess1_txt.Text = "";
                }
            }
        }

        private void CGSTPerc_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                   

                }
            }
        }

        private void SGSTPerc_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                   

                }
            }
        }

        private void Mrp_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// Enter on the supplier skips straight to the quantity box.
        /// </summary>
        private void Supplier_combo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                Quantity_txt.Focus();
            }
        }

        private void ItemCode_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
          
        }

        private void HSN_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        private void SalesAmt_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        private void Clear_btn_Click(object sender, EventArgs e)
        {
            // Resets the whole bill: header fields, the line being typed, every grid row, all
            // totals, the per-rate tax boxes and the payment type.
            Cursor.Current = Cursors.WaitCursor;
            BarCode_txt.Text = "";
            ProdId1_txt.Text = "";
            BarCode_txt.Text = "";          
            ProductName_combo.Text = null;
            Category_Combo.Text = null;
           
            HSN_txt.Text = "";
            MRP_txt.Text = "";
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
            pretotal_txt.Text = "";
            // gettot holds the last line total worked out by the sachet quantity handler, so it
            // goes back to 0 along with the boxes.
            gettot = 0;
            Taxable_txt.Text = "";
            FinAmount_txt.Text = "";
            Preval_lbl.Text = "0.00";

            InvoiceNo_txt.Text = "";
            AgentName_combo.Text = "";
            AgentID_txt.Text = "";            
            Contact_txt.Text = "";
            dateTimePicker1.Text = "";

            // With the rows gone, a later bill discount run starts from an empty grid, and the
            // checkbox is unchecked and made editable again.
            dataGridView1.Rows.Clear();
            checkBox1.Checked = false;
            checkBox1.Enabled = true;
            NoOfItems_txt.Text = "";

            TotTaxable_txt.Text = "";
            ProdDisc_txt.Text = "";
            CGSTTot_txt.Text = "";
            SGSTTot_txt.Text = "";
            IGSTTot_txt.Text = "";
            CessTot_txt.Text = "";
            FinalTaxableamt_txt.Text = "";
            FinalDisocunt_txt.Text = "";
            RoundOff_txt.Text = "";
            TotalAmount_txt.Text = "";
            Preval_lbl.Text = "0.00";

            CGST0_txt.Text = "";
            CGST25_txt.Text = "";
            CGST6_txt.Text = "";
            CGST9_txt.Text = "";
            CGST14_txt.Text = "";

            SGST0_txt.Text = "";
            SGST25_txt.Text = "";
            SGST6_txt.Text = "";
            SGST9_txt.Text = "";
            SGST14_txt.Text = "";

            IGST0_txt.Text = "";
            IGST5_txt.Text = "";
            IGST12_txt.Text = "";
            IGST18_txt.Text = "";
            IGST28_txt.Text = "";

            cess1_txt.Text = "";
            PaymentType_txt.Text = "";


            // Focus returns to the invoice number, the first field of a new bill.
            InvoiceNo_txt.Focus();
        }

        /// <summary>
        /// On Enter, blank sale and unit prices become "0" before parsing. The line moves on only
        /// if at least one price is non-zero and a sachet quantity is present; otherwise a warning
        /// shows and focus stays here.
        /// </summary>
        private void ShachetQty_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Return)
            {
                if (SalesPrice_txt.Text == "")
                {
                    SalesPrice_txt.Text = "0";
                }
                if (UnitPrice1_txt.Text == "")
                {
                    UnitPrice1_txt.Text = "0";
                }

                decimal salesamount = Convert.ToDecimal(SalesPrice_txt.Text);
                decimal unitprice = Convert.ToDecimal(UnitPrice1_txt.Text);
                if (salesamount != 0 || unitprice != 0)
                {
                   

                    // Retail margin is the sale price minus the unit price. RetailPerc is that
                    // margin as a percent of the unit price: sale 120, unit 100 gives margin 20 and
                    // 20 × 100 / 100 = 20.00. A zero unit price gives 0.
                    decimal amt1 = Convert.ToDecimal(SalesPrice_txt.Text) - Convert.ToDecimal(UnitPrice1_txt.Text);
                    RetailAmount_txt.Text = amt1.ToString("0.00");

                    decimal amtper = unitprice != 0 ? (amt1 * 100 / unitprice) : 0;
                    RetailPerc_txt.Text = amtper.ToString("0.00");

                    RetailSaleAmount_txt.Text = SalesPrice_txt.Text;

                    // The line total is the unit price times the quantity: unit 100 and quantity 3
                    // give gettot 300, with finalqty kept at 3.
                    if (ShachetQty_txt.Text != "")
                    {
                        if (UnitPrice1_txt.Text == "")
                        {
                            UnitPrice1_txt.Text = "0";
                        }

                        finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                        gettot = Convert.ToDecimal(UnitPrice1_txt.Text) * finalqty;                   
                        DisPerc_txt.Focus();

                    }
                    else
                    {

                        // The prices are valid but the quantity box is empty, so the line cannot
                        // be totalled yet.
                        MessageBox.Show("Please Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShachetQty_txt.Focus();
                    }
                }
                else
                {
                    // Reached only when both the sale price and the unit price parse to 0.
                    MessageBox.Show("Please Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ShachetQty_txt.Focus();
                }
            }
        }

        private void AddPurEntry_btn_Click(object sender, EventArgs e)
        {
            // Show opens the agent form modelessly, so this method returns at once and both forms
            // stay usable together.
            AgentInfo info = new AgentInfo(role, username);
            info.Show();
        }

        private void Refresh_btn_Click(object sender, EventArgs e)
        {
            agentcombo();
        }

        private void CessPerc_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            {
                if (e.KeyData == System.Windows.Forms.Keys.Return)
                {
                   

                }
            }
        }

      

        /// <summary>
        /// Enter on the unit price checks the sale price first. A zero or blank sale price (blank
        /// is written back as "0") sends focus to the sale price box; otherwise focus goes on to
        /// the sachet quantity, whose handler needs both prices.
        /// </summary>
        private void UnitPrice1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (SalesPrice_txt.Text == "")
                {
                    SalesPrice_txt.Text = "0";
                }
                decimal salesamount = Convert.ToDecimal(SalesPrice_txt.Text);
                if (salesamount == 0)
                {
                    SalesPrice_txt.Focus();
                }
                else
                {
                   
                    ShachetQty_txt.Focus();
                }
            }
        }

        /// <summary>
        /// On Enter, turns the flat bill discount into a percent. It then discounts each GST rate
        /// bucket of the grid, splits the tax equally into SGST and CGST boxes, and sets the final
        /// taxable amount and total. Last, it lets RecalculateBillWiseGST redo the rows when
        /// price-based tax is configured.
        /// </summary>
        private void FinalDisocunt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (FinalDisocunt_txt.Text == "")
                    {
                        FinalDisocunt_txt.Text = "0";
                    }

                    // The percent is the discount times 100 over the base. "Including" uses
                    // pretotal_txt and the other mode uses TotTaxable_txt: discount 50 on 1000
                    // gives 5.00. A blank or zero base throws here, and the catch below reports
                    // it.
                    if (gstmethod == "Including")
                    {
                        decimal abc = Convert.ToDecimal(FinalDisocunt_txt.Text);
                        decimal abc1 = Convert.ToDecimal(FinalDisocunt_txt.Text) * 100;

                        decimal disperc = (abc1 / Convert.ToDecimal(pretotal_txt.Text));
                        Discount_txt.Text = disperc.ToString("0.00");
                    }
                    else
                    {
                        decimal abc = Convert.ToDecimal(FinalDisocunt_txt.Text);
                        decimal abc1 = Convert.ToDecimal(FinalDisocunt_txt.Text) * 100;

                        decimal disperc = (abc1 / Convert.ToDecimal(TotTaxable_txt.Text));
                        Discount_txt.Text = disperc.ToString("0.00");
                    }

                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0";
                    }

                    // niltper is read back from the two-decimal text, so the rounded percent is
                    // what the buckets use: discount 1 on 3 gives 33.33, not 33.333...
                    decimal niltper = Convert.ToDecimal(Discount_txt.Text);

                    decimal getgstamtper28 = 0;
                    decimal getgstamtper0 = 0;
                    decimal getgstamtper25 = 0;
                    decimal getgstamtper6 = 0;
                    decimal getgstamtper9 = 0;
                    decimal getgstamtper14 = 0;


                    // Each row is put in a bucket by its column 7 rate, matched as exact strings
                    // "0", "2.5", "6", "9" and "14". "Including" sums the tax-inclusive row totals
                    // from column 15.
                    if (gstmethod == "Including")
                    {
                        // Calculate total taxable per rate (tax-inclusive values)
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // A null column 7 value makes ToString throw, which ends the run in
                            // the catch below.
                            string code = dataGridView1.Rows[i].Cells[7].Value.ToString();
                            if (code == "0")
                            {
                                getgstamtper0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (code == "2.5")
                            {
                                getgstamtper25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (code == "6")
                            {
                                getgstamtper6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (code == "9")
                            {
                                getgstamtper9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (code == "14")
                            {
                                getgstamtper14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else
                            {
                                // An unmatched rate shows this message once per such row, and its
                                // amount joins no bucket, yet the total loop below still counts
                                // it.
                                MessageBox.Show("Invalid Vat Percentage..");
                            }
                        }

                        // Calculate total for percentage calculation
                        decimal tottt = 0;
                        // getgstamtper28 is reused to hold the sum of column 15 over all rows, not
                        // a 28 percent bucket.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            tottt += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }

                        string text1 = tottt.ToString();
                        getgstamtper28 = Convert.ToDecimal(text1);

                        decimal MGST = (Convert.ToDecimal(getgstamtper28) * Convert.ToDecimal(Discount_txt.Text));
                        decimal MGST2 = (MGST / 100);

                        // The bill total is the tax-inclusive sum minus the flat discount: rows
                        // summing to 1180 with discount 50 give 1130.00.
                        decimal MGST3 = (Convert.ToDecimal(getgstamtper28) - Convert.ToDecimal(FinalDisocunt_txt.Text));
                        TotalAmount_txt.Text = MGST3.ToString("0.00");
                        TotalAmount_txt.Text = MGST3.ToString("0.00");
                    }
                    else
                    {
                        // Excluding
                        // Calculate total taxable per rate (pre-tax values)
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // "Excluding" fills the same buckets from the pre-tax taxable values
                            // in column 6.
                            string code = dataGridView1.Rows[i].Cells[7].Value.ToString();
                            if (code == "0")
                            {
                                getgstamtper0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (code == "2.5")
                            {
                                getgstamtper25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (code == "6")
                            {
                                getgstamtper6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (code == "9")
                            {
                                getgstamtper9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (code == "14")
                            {
                                getgstamtper14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else
                            {
                                MessageBox.Show("Invalid Vat Percentage..");
                            }
                        }

                        // The base here is the displayed total taxable, and the final taxable
                        // amount is that minus the flat discount: 1000 - 50 = 950.00. The grand
                        // total is set further down, once tax is known.
                        string text1 = TotTaxable_txt.Text;
                        getgstamtper28 = Convert.ToDecimal(text1);

                        decimal MGST = (Convert.ToDecimal(getgstamtper28) * Convert.ToDecimal(Discount_txt.Text));
                        decimal MGST2 = (MGST / 100);

                        decimal MGST3 = (Convert.ToDecimal(getgstamtper28) - Convert.ToDecimal(FinalDisocunt_txt.Text));
                        FinalTaxableamt_txt.Text = MGST3.ToString("0.00");
                        // Final total will be calculated after GST addition below
                    }

                    // Apply discount to per-rate taxable amounts
                    decimal gst25 = Convert.ToDecimal(getgstamtper25);
                    // Each bucket is cut by the bill discount percent. A 1000 bucket at 5.00%
                    // becomes 1000 - 50 = 950. The 0% bucket is not carried on, since it produces
                    // no tax.
                    decimal gst25per = (gst25 * niltper) / 100;
                    decimal getgstamt25 = (gst25 - gst25per);

                    decimal gst6 = Convert.ToDecimal(getgstamtper6);
                    decimal gst6per = (gst6 * niltper) / 100;
                    decimal getgstamt6 = (gst6 - gst6per);

                    decimal gst9 = Convert.ToDecimal(getgstamtper9);
                    decimal gst9per = (gst9 * niltper) / 100;
                    decimal getgstamt9 = (gst9 - gst9per);

                    decimal gst14 = Convert.ToDecimal(getgstamtper14);
                    decimal gst14per = (gst14 * niltper) / 100;
                    decimal getgstamt14 = (gst14 - gst14per);

                    string gstamt25 = "2.5";
                    string gstamt6 = "6";
                    string gstamt9 = "9";
                    string gstamt14 = "14";

                    decimal sgst25 = 0;
                    decimal sgst06 = 0;
                    decimal sgst18 = 0;
                    decimal sgst10 = 0;

                    // For "Including", the divisor is 100 plus twice the rate (105, 112, 118,
                    // 128), because SGST and CGST are charged at the same rate: 1180 × 9 / 118 =
                    // 90 per side. For "Excluding" it is 100: 1000 × 9 / 100 = 90. Any other
                    // gstmethod value leaves every amount at 0.
                    if (gstmethod == "Including")
                    {
                        decimal gstp25 = Convert.ToDecimal(getgstamt25) * Convert.ToDecimal(gstamt25);
                        sgst25 = gstp25 / 105;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal gstp25 = Convert.ToDecimal(getgstamt25) * Convert.ToDecimal(gstamt25);
                        sgst25 = gstp25 / 100;
                    }

                    if (gstmethod == "Including")
                    {
                        decimal gstp06 = Convert.ToDecimal(getgstamt6) * Convert.ToDecimal(gstamt6);
                        sgst06 = gstp06 / 112;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal gstp06 = Convert.ToDecimal(getgstamt6) * Convert.ToDecimal(gstamt6);
                        sgst06 = gstp06 / 100;
                    }

                    if (gstmethod == "Including")
                    {
                        decimal gstp18 = Convert.ToDecimal(getgstamt9) * Convert.ToDecimal(gstamt9);
                        sgst18 = gstp18 / 118;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal gstp18 = Convert.ToDecimal(getgstamt9) * Convert.ToDecimal(gstamt9);
                        sgst18 = gstp18 / 100;
                    }

                    if (gstmethod == "Including")
                    {
                        decimal gstp10 = Convert.ToDecimal(getgstamt14) * Convert.ToDecimal(gstamt14);
                        sgst10 = gstp10 / 128;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal gstp10 = Convert.ToDecimal(getgstamt14) * Convert.ToDecimal(gstamt14);
                        sgst10 = gstp10 / 100;
                    }

                    // SGST and CGST get the same per-rate amounts, and the 0% boxes are fixed at
                    // "0.00".
                    SGST0_txt.Text = "0.00";
                    SGST6_txt.Text = sgst06.ToString("0.00");
                    SGST14_txt.Text = sgst10.ToString("0.00");
                    SGST9_txt.Text = sgst18.ToString("0.00");
                    SGST25_txt.Text = sgst25.ToString("0.00");

                    CGST0_txt.Text = "0.00";
                    CGST6_txt.Text = sgst06.ToString("0.00");
                    CGST14_txt.Text = sgst10.ToString("0.00");
                    CGST9_txt.Text = sgst18.ToString("0.00");
                    CGST25_txt.Text = sgst25.ToString("0.00");

                    // The per-rate amounts are added into one figure that goes to both the SGST
                    // and CGST totals.
                    decimal gstamt = sgst25 + sgst06 + sgst18 + sgst10;
                    SGSTTot_txt.Text = gstamt.ToString("0.00");
                    CGSTTot_txt.Text = gstamt.ToString("0.00");
                    
                    if (gstmethod == "Including")
                    {
                        // "Including" backs out the taxable amount: total 1130 less SGST 50 and
                        // CGST 50 gives 1030.00, while TotalAmount_txt keeps the value set above.
                        decimal MGST3 = (Convert.ToDecimal(TotalAmount_txt.Text) - Convert.ToDecimal(SGSTTot_txt.Text) - Convert.ToDecimal(CGSTTot_txt.Text));
                        FinalTaxableamt_txt.Text = MGST3.ToString("0.00");
                        
                        decimal MGST2 = (Convert.ToDecimal(FinalTaxableamt_txt.Text) - Convert.ToDecimal(FinalDisocunt_txt.Text));
                        // Don't set TotalAmount_txt here - it already has the correct value
                    }
                    else
                    {
                        // Excluding
                        decimal MGST3 = (Convert.ToDecimal(FinalTaxableamt_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(CGSTTot_txt.Text));
                        // "Excluding" builds the total forward: taxable 950 plus SGST 42.75 plus
                        // CGST 42.75 gives 1035.50.
                        TotalAmount_txt.Text = MGST3.ToString("0.00");
                        TotalAmount_txt.Text = MGST3.ToString("0.00");
                    }

                    // Recalculate bill-wise GST after discount
                    RecalculateBillWiseGST();

                    // The box values above come from the grid as it stood before
                    // RecalculateBillWiseGST ran, and any rewrite of the rows and summaries
                    // happens inside that call.
                    Save_btn.Focus();
                }
            }
            catch (Exception ex)
            {
                // Parse or divide-by-zero failures end up here. Boxes written before the failing
                // step keep their new values.
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// On Enter, blank discount and round-off boxes become "0". The round-off is accepted only
        /// when the current total is larger than it.
        /// </summary>
        private void RoundOff_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (FinalDisocunt_txt.Text == "")
                    {
                        FinalDisocunt_txt.Text = "0";
                    }
                    if (RoundOff_txt.Text == "")
                    {
                        RoundOff_txt.Text = "0";
                    }

                    decimal totalam1 = Convert.ToDecimal(TotalAmount_txt.Text);
                    decimal totalam2 = Convert.ToDecimal(RoundOff_txt.Text);
                    if (totalam1 > totalam2)
                    {
                        // The new total is the field gettotal1 plus the round-off, not the
                        // displayed total. Pressing Enter again repeats the same result instead of
                        // adding it twice: gettotal1 1234.60 with round-off 0.40 gives 1235.00.
                        decimal paidam = gettotal1 + Convert.ToDecimal(RoundOff_txt.Text);
                       
                        TotalAmount_txt.Text = paidam.ToString("0.00");
                        Save_btn.Focus();
                    }
                    else
                    {
                        // A round-off equal to or above the total is refused, and focus stays on
                        // the round-off box.
                        MessageBox.Show("Please Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        RoundOff_txt.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        private void ProductRefresh_btn_Click(object sender, EventArgs e)
        {
            combo();
        }
        private void Add1_btn_Click(object sender, EventArgs e)
        {
            // The product form also opens modelessly, and the refresh button beside it calls
            // combo() to reload the product list.
            AddProductNew info = new AddProductNew(role, username);
            info.Show();
        }

        private void CurCGSTAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        #region Recalculate bill-wide GST per row

        /// <summary>
        /// Used after a bill discount. It applies only when TaxSettings_tbl's TaxCalculationType is
        /// "PriceBased". It sets each grid row's GST rate from that row's discounted unit price,
        /// rewrites the row's taxable base, SGST and CGST amounts and total, then refreshes the
        /// summaries.
        /// </summary>
        private void RecalculateBillWiseGST()
        {
            try
            {
                string calMethod = "";
                // ExecuteScalar needs DataBase.con to be open already. This method never opens or
                // closes it.
                SqlCommand cmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object r = cmd.ExecuteScalar();
                if (r != null) calMethod = r.ToString().Trim();
                // A missing setting or any other value returns before any row is touched.
                if (calMethod != "PriceBased") return;

                decimal discPerc = 0;
                // An unparsable or blank bill discount percent leaves discPerc at 0, so only the
                // line discounts apply.
                if (!string.IsNullOrWhiteSpace(Discount_txt.Text)) decimal.TryParse(Discount_txt.Text, out discPerc);

                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // TryParse sets its out value to 0 when parsing fails, so a bad quantity ends
                    // up as 0 and is then forced to 1 to keep the unit price division valid.
                    decimal rate = 0, qty2 = 1, disc = 0;
                    if (row.Cells[2].Value != null) decimal.TryParse(row.Cells[2].Value.ToString(), out rate);
                    if (row.Cells[3].Value != null) decimal.TryParse(row.Cells[3].Value.ToString(), out qty2);
                    if (row.Cells[5].Value != null) decimal.TryParse(row.Cells[5].Value.ToString(), out disc);
                    if (qty2 == 0) qty2 = 1;

                    // Rate 1000, quantity 2, no line discount and a 10% bill discount give gross
                    // 2000, final amount 1800 and unit price 900.
                    decimal grossAmt = rate * qty2;
                    decimal afterLine = grossAmt - disc;
                    decimal afterBillDisc = afterLine * discPerc / 100m;
                    decimal finalAmt = afterLine - afterBillDisc;
                    decimal unitAfterDisc = finalAmt / qty2;

                    decimal sgstRate;
                    decimal cgstRate;
                    // A discounted unit price of 2500 or less gets 2.5% each side, and anything
                    // above gets 9%: 900 gives 2.5, and 2600 gives 9.
                    if (unitAfterDisc <= 2500)
                    {
                        sgstRate = 2.5m;
                        cgstRate = 2.5m;
                    }
                    else
                    {
                        sgstRate = 9m;
                        cgstRate = 9m;
                    }

                    // Column 7 is written as "2.5" or "9". The bill discount handler matches
                    // column 7 against "0", "2.5", "6", "9" and "14" exactly, so both values are
                    // recognised by a later bill discount run.
                    row.Cells[7].Value = sgstRate.ToString("0.##");
                    row.Cells[9].Value = cgstRate.ToString("0.##");

                    // "Including" treats the final amount as tax-inclusive. With 1800 at 2.5 +
                    // 2.5, each side is 1800 × 2.5 / 105 = 42.857, and the base is 1714.29. Tax
                    // amounts keep three decimals, while money cells keep two.
                    if (gstmethod == "Including")
                    {
                        decimal totalGstRate = sgstRate + cgstRate;
                        decimal sgstAmt = finalAmt * sgstRate / (100m + totalGstRate);
                        decimal cgstAmt = finalAmt * cgstRate / (100m + totalGstRate);
                        decimal taxableBase = finalAmt - sgstAmt - cgstAmt;

                        row.Cells[6].Value = taxableBase.ToString("0.00");
                        row.Cells[8].Value = sgstAmt.ToString("0.000");
                        row.Cells[10].Value = cgstAmt.ToString("0.000");
                        row.Cells[15].Value = finalAmt.ToString("0.00");
                    }
                    else if (gstmethod == "Excluding")
                    {
                        // "Excluding" treats the final amount as the base: 1800 gives 45.000 per
                        // side and a row total of 1890.00. Any other gstmethod leaves only the
                        // rate cells changed.
                        decimal taxableBase = finalAmt;
                        decimal sgstAmt = taxableBase * sgstRate / 100m;
                        decimal cgstAmt = taxableBase * cgstRate / 100m;
                        decimal rowTotalAfterTax = taxableBase + sgstAmt + cgstAmt;

                        row.Cells[6].Value = taxableBase.ToString("0.00");
                        row.Cells[8].Value = sgstAmt.ToString("0.000");
                        row.Cells[10].Value = cgstAmt.ToString("0.000");
                        row.Cells[15].Value = rowTotalAfterTax.ToString("0.00");
                    }
                }

                // Summaries are rebuilt only after every row is rewritten, so they read the new
                // column values.
                RecalculateSummaryTotals();
            }
            catch (Exception ex)
            {
                // Only the message is shown, and rows rewritten before the failure keep their new
                // values.
                MessageBox.Show("RecalculateBillWiseGST Error: " + ex.Message);
            }
        }
        #endregion
    }
}
