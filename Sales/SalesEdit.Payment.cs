/*
 * Works out the bill's discount, GST split, redemption and balance on a sales form, then resets or
 * prints the bill. Pressing Enter in the flat-discount box turns the discount into a percentage
 * and groups grid rows into tax slabs. It then spreads the discount across those slabs and
 * extracts or adds state and central tax, or integrated tax when IGST_Check is ticked. It writes
 * the results into the total, tax and payment boxes. Enter in the redeem box checks the customer's
 * points in CustomerDetails_tbl before cutting the total. The paid-amount box keeps the balance in
 * step, and printing reads copy counts and layout choice from printer tables on the shared
 * DataBase.con connection.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class SalesEdit : System.Windows.Forms.Form

    {

        /// <summary>
        /// Runs only on Enter. Bad or empty discount text is reset to 0 before any conversion, so
        /// the later Convert.ToDecimal calls on Discount1_txt cannot fail. Redeem1_txt,
        /// NetAmount1_txt and every grid Amount or taxable cell must already hold numbers.
        /// </summary>
        private void Discount1_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)

        {

            if (e.KeyData == Keys.Return)

            {

                if (Discount1_txt.Text == "" || !decimal.TryParse(Discount1_txt.Text, out _))

                {

                    this.Discount1_txt.Text = "0";

                }



                decimal itemdiscountper = 0.0m;

                decimal rawSubtotal = GetRawSubtotal();



                if (gstmethod == "Including")

                {

                    decimal discount1 = System.Convert.ToDecimal(this.Discount1_txt.Text);

                    // The flat discount becomes a percentage of the raw subtotal: 50 off a
                    // subtotal of 1000 gives 50 × 100 / 1000 = 5, shown as 5.00 in Discount_txt. A
                    // zero subtotal gives 0 rather than a division by zero. The Excluding branch
                    // below computes the same value.
                    decimal scaledDiscount = System.Convert.ToDecimal(this.Discount1_txt.Text) * 100m;

                    if (rawSubtotal == 0m)

                    {

                        itemdiscountper = 0.0m;

                    }

                    else

                    {

                        itemdiscountper = scaledDiscount / rawSubtotal;

                    }

                    Discount_txt.Text = System.Convert.ToString(itemdiscountper.ToString("0.00"));

                }

                else

                {

                    decimal discount1 = System.Convert.ToDecimal(this.Discount1_txt.Text);

                    decimal scaledDiscount = System.Convert.ToDecimal(this.Discount1_txt.Text) * 100m;

                    if (rawSubtotal == 0m)

                    {

                        itemdiscountper = 0.0m;

                    }

                    else

                    {

                        itemdiscountper = scaledDiscount / rawSubtotal;

                    }

                    Discount_txt.Text = System.Convert.ToString(itemdiscountper.ToString("0.00"));

                }
                if (this.Discount_txt.Text == "")

                {

                    this.Discount_txt.Text = "0";

                }



                // The sgst values hold one half of the tax per slab, that is the state share,
                // which equals the central share. The amount values hold each slab's undiscounted
                // base, named by the slab's full rate.
                decimal grossAmount = 0m;

                decimal sgst5 = 0m;

                decimal netPayable = 0m;

                decimal sgst12 = 0m;

                decimal sgst18 = 0m;

                decimal sgst28 = 0m;


                decimal amount0 = 0m;

                decimal amount5 = 0m;

                decimal amount12 = 0m;

                decimal amount18 = 0m;

                decimal amount28 = 0m;

                // With Including, row amounts already contain tax, so the Amount column is grouped
                // and summed. Every other gstmethod value, including NonGst, takes the else branch
                // and uses the taxable column.
                if (gstmethod == "Including")
                {
                    if (this.IGST_Check.Checked == true)

                    {

                        // With IGST the slab comes from cessperc, matched against full rates 0, 5,
                        // 12, 18 and 28. The match is exact string equality, so a value such as
                        // 5.00 falls through to the warning.
                        for (int i = 0; i < this.SaleBill1_Grid.Rows.Count; i++)

                        {

                            string text = this.SaleBill1_Grid.Rows[i].Cells["cessperc"].Value.ToString();



                            if (text == "0")

                            {

                                amount0 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "5")

                            {

                                amount5 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "12")

                            {

                                amount12 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "18")

                            {

                                amount18 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "28")

                            {

                                amount28 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else

                            {

                                // The message appears once per offending row. That row's amount
                                // joins no slab, so it gets no discount share and no tax below.
                                _ = System.Windows.Forms.MessageBox.Show("Invalid Vat Percentage..");

                            }

                        }
                    }
                    else

                    {

                        // Without IGST the slab comes from cgstperc, which holds half rates: 2.5
                        // maps to the 5% slab, 6 to 12%, 9 to 18% and 14 to 28%.
                        for (int i = 0; i < this.SaleBill1_Grid.Rows.Count; i++)

                        {

                            string text = this.SaleBill1_Grid.Rows[i].Cells["cgstperc"].Value.ToString();



                            if (text == "0")

                            {

                                amount0 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "2.5")

                            {

                                amount5 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "6")

                            {

                                amount12 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "9")

                            {

                                amount18 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else if (text == "14")

                            {

                                amount28 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                            }



                            else

                            {

                                _ = System.Windows.Forms.MessageBox.Show("Invalid Vat Percentage..");

                            }

                        }
                    }
                    // This total covers every row, including rows whose rate matched no slab.
                    decimal amountTotal = 0m;

                    for (int i = 0; i < this.SaleBill1_Grid.Rows.Count; i++)

                    {

                        amountTotal += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["Amount"].Value);

                    }



                    string str = amountTotal.ToString();



                    grossAmount = System.Convert.ToDecimal(str);



                    // Payable equals gross minus the flat discount minus redeemed points: 1050 −
                    // 50 − 0 = 1000. Redeem1_txt is not defaulted in this handler, so it relies on
                    // the 0 that Cancel1_btn_Click and Redeem1_txt_KeyDown leave there.
                    netPayable = (grossAmount - System.Convert.ToDecimal(this.Discount1_txt.Text)) - System.Convert.ToDecimal(this.Redeem1_txt.Text);

                    // Round off is whatever NetAmount1_txt holds minus the computed payable:
                    // 1000.40 − 1000 = 0.40.
                    decimal roundOff = System.Convert.ToDecimal(this.NetAmount1_txt.Text) - System.Convert.ToDecimal(netPayable);



                    RoundOff1_txt.Text = roundOff.ToString("0.00");

                    // Setting PaidAmount_txt fires PaidAmount_txt_TextChanged while
                    // FinalAmount1_lbl still holds its previous value. Remaining_txt is then
                    // forced back to 0, but Balance_lbl keeps the value computed from the old
                    // label.
                    this.PaidAmount_txt.Text = netPayable.ToString("0.00");

                    this.Remaining_txt.Text = "0";

                    // Format "0" shows the final amount and subtotal as whole numbers, while paid
                    // amount and round off keep two decimals.
                    this.FinalAmount1_lbl.Text = netPayable.ToString("0");

                    this.SubTotal1_txt.Text = netPayable.ToString("0");



                    // This call runs before the slab taxes below are worked out. The same happens
                    // in the other branch.
                    RecalculateBillWiseSalesGST();
                }
                else
                {


                        // In this branch the grid's taxable column, not Amount, feeds the slabs.
                        if (this.IGST_Check.Checked == true)

                        {



                            for (int i = 0; i < this.SaleBill1_Grid.Rows.Count; i++)

                            {

                                string text = this.SaleBill1_Grid.Rows[i].Cells["cessperc"].Value.ToString();



                                if (text == "0")

                                {

                                    amount0 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "5")

                                {

                                    amount5 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "12")

                                {

                                    amount12 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "18")

                                {

                                    amount18 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "28")

                                {

                                    amount28 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else

                                {

                                    _ = System.Windows.Forms.MessageBox.Show("Invalid Vat Percentage..");

                                }

                                // Here the recalculation runs once per grid row inside the loop.
                                // The non-IGST loop below leaves it to the single call after the
                                // loops.
                                RecalculateBillWiseSalesGST();

                            }

                        }

                        else

                        {

                            for (int i = 0; i < this.SaleBill1_Grid.Rows.Count; i++)

                            {

                                string text = this.SaleBill1_Grid.Rows[i].Cells["cgstperc"].Value.ToString();



                                if (text == "0")

                                {

                                    amount0 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "2.5")

                                {

                                    amount5 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "6")

                                {

                                    amount12 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "9")

                                {

                                    amount18 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else if (text == "14")

                                {

                                    amount28 += System.Convert.ToDecimal(this.SaleBill1_Grid.Rows[i].Cells["taxable"].Value);

                                }



                                else

                                {

                                    _ = System.Windows.Forms.MessageBox.Show("Invalid Vat Percentage..");

                                }

                            }

                        }



                        // NetAmount1_txt is taken as the gross here. The payable result is stored
                        // in FinalTaxableAmt_txt, which the grand total further down reads back.
                        grossAmount = System.Convert.ToDecimal(this.NetAmount1_txt.Text);

                        netPayable = (grossAmount - System.Convert.ToDecimal(this.Discount1_txt.Text)) - System.Convert.ToDecimal(this.Redeem1_txt.Text);

                        this.FinalTaxableAmt_txt.Text = netPayable.ToString("0.00");

                        RecalculateBillWiseSalesGST();

                    }



                    decimal slab0 = System.Convert.ToDecimal(amount0);

                    // Each slab gets its share of the discount percentage: with 1000 in a slab and
                    // a 5% discount, 1000 × 5 / 100 = 50 comes off, leaving 950. The taxable
                    // amounts are form fields, so they keep their values between presses.
                    decimal slabDiscount0 = (slab0 * itemdiscountper) / 100m;

                    gst0taxableamt = slab0 - slabDiscount0;



                    decimal slab5 = System.Convert.ToDecimal(amount5);

                    decimal slabDiscount5 = (slab5 * itemdiscountper) / 100m;

                    gst5taxableamt = slab5 - slabDiscount5;

                    decimal slab12 = System.Convert.ToDecimal(amount12);

                    decimal slabDiscount12 = (slab12 * itemdiscountper) / 100m;

                    gst12taxableamt = slab12 - slabDiscount12;

                    decimal slab18 = System.Convert.ToDecimal(amount18);

                    decimal slabDiscount18 = (slab18 * itemdiscountper) / 100m;

                    gst18taxableamt = slab18 - slabDiscount18;

                    decimal slab28 = System.Convert.ToDecimal(amount28);

                    decimal slabDiscount28 = (slab28 * itemdiscountper) / 100m;

                    gst28taxableamt = slab28 - slabDiscount28;

                    // Half rates are the per-side rates applied to each slab; the 0% slab has none
                    // and so adds no tax.
                    string halfRate5 = "2.5";

                    string halfRate12 = "6";

                    string halfRate18 = "9";

                    string halfRate28 = "14";


                    // Including extracts tax from a tax-inclusive amount: half = amount × half
                    // rate / (100 + full rate). For 1050 in the 5% slab, 1050 × 2.5 / 105 = 25,
                    // and taxable5 = 1050 − 50 = 1000.
                    if (gstmethod == "Including")
                    {
                        decimal taxProduct = System.Convert.ToDecimal(gst5taxableamt) * System.Convert.ToDecimal(halfRate5);
                        sgst5 = taxProduct / 105m;
                        taxable5 = gst5taxableamt - (sgst5 + sgst5);


                    }
                    else if (gstmethod == "Excluding")
                    {
                        // Excluding adds tax on a net amount: 1000 × 2.5 / 100 = 25, and the
                        // taxable amount stays 1000. If gstmethod is neither value, as with
                        // NonGst, both blocks are skipped, so sgst stays 0 and taxable5 keeps its
                        // earlier value.
                        decimal taxProduct = System.Convert.ToDecimal(gst5taxableamt) * System.Convert.ToDecimal(halfRate5);
                        sgst5 = taxProduct / 100m;

                        taxable5 = gst5taxableamt;

                    }
                    if (gstmethod == "Including")
                    {
                        // Same pattern with divisor 112: 1120 × 6 / 112 = 60, leaving taxable12 =
                        // 1120 − 120 = 1000.
                        decimal taxProduct = System.Convert.ToDecimal(gst12taxableamt) * System.Convert.ToDecimal(halfRate12);
                        sgst12 = taxProduct / 112m;
                        taxable12 = gst12taxableamt - (sgst12 + sgst12);
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal taxProduct = System.Convert.ToDecimal(gst12taxableamt) * System.Convert.ToDecimal(halfRate12);
                        sgst12 = taxProduct / 100m;
                        taxable12 = gst12taxableamt;
                    }
                    if (gstmethod == "Including")
                    {
                        // Divisor 118 for the 18% slab: 1180 × 9 / 118 = 90, leaving 1000.
                        decimal taxProduct = System.Convert.ToDecimal(gst18taxableamt) * System.Convert.ToDecimal(halfRate18);
                        sgst18 = taxProduct / 118m;
                        taxable18 = gst18taxableamt - (sgst18 + sgst18);
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal taxProduct = System.Convert.ToDecimal(gst18taxableamt) * System.Convert.ToDecimal(halfRate18);
                        sgst18 = taxProduct / 100m;
                        taxable18 = gst18taxableamt;
                    }
                    if (gstmethod == "Including")
                    {
                        // Divisor 128 for the 28% slab: 1280 × 14 / 128 = 140, leaving 1000.
                        decimal taxProduct = System.Convert.ToDecimal(gst28taxableamt) * System.Convert.ToDecimal(halfRate28);
                        sgst28 = taxProduct / 128m;
                        taxable28 = gst28taxableamt - (sgst28 + sgst28);
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal taxProduct = System.Convert.ToDecimal(gst28taxableamt) * System.Convert.ToDecimal(halfRate28);
                        sgst28 = taxProduct / 100m;
                        taxable28 = gst28taxableamt;
                    }



                    // Sum of one side's tax across all slabs. The total tax on the bill is twice
                    // this amount.
                    finalsgstamt = sgst5 + sgst12 + sgst18 + sgst28;



                    // For intrastate sales, SGST and CGST boxes get identical per-slab values. The
                    // IGST boxes are zeroed.
                    if (this.IGST_Check.Checked == false)

                    {

                        this.SGST0_txt.Text = "0.00";

                        this.SGST6_txt.Text = System.Convert.ToString(sgst12.ToString("0.00"));

                        this.SGST14_txt.Text = System.Convert.ToString(sgst28.ToString("0.00"));

                        this.SGST9_txt.Text = System.Convert.ToString(sgst18.ToString("0.00"));

                        this.SGST25_txt.Text = System.Convert.ToString(sgst5.ToString("0.00"));

                        this.CGST0_txt.Text = "0.00";

                        this.CGST6_txt.Text = System.Convert.ToString(sgst12.ToString("0.00"));

                        this.CGST14_txt.Text = System.Convert.ToString(sgst28.ToString("0.00"));

                        this.CGST9_txt.Text = System.Convert.ToString(sgst18.ToString("0.00"));

                        this.CGST25_txt.Text = System.Convert.ToString(sgst5.ToString("0.00"));

                        this.IGST0_txt.Text = "0.00";

                        this.IGST5_txt.Text = "0";

                        this.IGST12_txt.Text = "0";

                        this.IGST18_txt.Text = "0";

                        this.IGST28_txt.Text = "0";

                        this.SGSTTot_txt.Text = System.Convert.ToString(finalsgstamt.ToString("0.00"));

                        this.CGSTTot_txt.Text = System.Convert.ToString(finalsgstamt.ToString("0.00"));

                    }

                    else

                    {

                        // Integrated tax is both halves together: a finalsgstamt of 25 gives
                        // 50.00. The value is also kept as text in IGSTTot, and the SGST and CGST
                        // boxes are zeroed.
                        decimal totalIgst = finalsgstamt * 2.0m;

                        IGSTTot = System.Convert.ToString(totalIgst.ToString("0.00"));

                        this.TotIgst_txt.Text = System.Convert.ToString(totalIgst.ToString("0.00"));

                        this.CGSTTot_txt.Text = "0.00";

                        this.SGSTTot_txt.Text = "0.00";

                        decimal igst5 = sgst5 * 2.0m;

                        decimal igst12 = sgst12 * 2.0m;

                        decimal igst18 = sgst18 * 2.0m;

                        decimal igst28 = sgst28 * 2.0m;

                        this.IGST0_txt.Text = "0.00";

                        this.IGST5_txt.Text = System.Convert.ToString(igst5.ToString("0.00"));

                        this.IGST12_txt.Text = System.Convert.ToString(igst12.ToString("0.00"));

                        this.IGST18_txt.Text = System.Convert.ToString(igst18.ToString("0.00"));

                        this.IGST28_txt.Text = System.Convert.ToString(igst28.ToString("0.00"));

                        this.SGST0_txt.Text = "0";

                        this.SGST6_txt.Text = "0";

                        this.SGST14_txt.Text = "0";

                        this.SGST9_txt.Text = "0";

                        this.SGST25_txt.Text = "0";

                        this.CGST0_txt.Text = "0.00";

                        this.CGST6_txt.Text = "0";

                        this.CGST14_txt.Text = "0";

                        this.CGST9_txt.Text = "0";

                        this.CGST25_txt.Text = "0";

                    }



                    // TotIgst_txt is written only in the IGST path, so it is defaulted here for
                    // later numeric reads.
                    if (TotIgst_txt.Text == "")

                    {

                        TotIgst_txt.Text = "0";

                    }




                    if (gstmethod == "Including")
                    {

                        // Including: taxable equals payable minus both tax halves, so 1050 − 25 −
                        // 25 = 1000.00.
                        decimal finalTaxable = (System.Convert.ToDecimal(netPayable) - System.Convert.ToDecimal(finalsgstamt)) - System.Convert.ToDecimal(finalsgstamt);

                        this.FinalTaxableAmt_txt.Text = finalTaxable.ToString("0.00");

                        decimal taxableAfterDiscount = System.Convert.ToDecimal(this.FinalTaxableAmt_txt.Text) - System.Convert.ToDecimal(this.Discount1_txt.Text);
                    }
                    else
                    {
                        // Excluding: grand total equals taxable plus both tax halves, so 1000 + 25
                        // + 25 = 1050. If NetAmount1_txt holds 1050.40, round off is 0.40.
                        decimal grandTotal = (System.Convert.ToDecimal(this.FinalTaxableAmt_txt.Text) + System.Convert.ToDecimal(finalsgstamt)) + System.Convert.ToDecimal(finalsgstamt);

                        decimal roundOff = System.Convert.ToDecimal(this.NetAmount1_txt.Text) - System.Convert.ToDecimal(grandTotal);

                        RoundOff1_txt.Text = roundOff.ToString("0.00");

                        // Unlike the Including path, the paid amount here is formatted as a whole
                        // number.
                        this.PaidAmount_txt.Text = grandTotal.ToString("0");

                        this.Remaining_txt.Text = "0";

                        this.FinalAmount1_lbl.Text = grandTotal.ToString("0");

                        this.SubTotal1_txt.Text = grandTotal.ToString("0");

                        RecalculateBillWiseSalesGST();
                    }

                }


        }



        /// <summary>
        /// Only digits, the decimal point and control keys such as Backspace get through. Repeated
        /// points still pass, which is why Discount1_txt_KeyDown runs TryParse before converting.
        /// </summary>
        private void Discount1_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')

            {

                e.Handled = true;

            }

        }



        /// <summary>
        /// With no filtering, every keystroke is accepted in Discount_txt. Discount1_txt_KeyDown
        /// overwrites its text in any case.
        /// </summary>
        private void Discount_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

        }



        /// <summary>
        /// Same keystroke filter as the discount box. Text such as 1.2 .3 still gets through and
        /// makes the conversion in Redeem1_txt_KeyDown throw, which its catch reports.
        /// </summary>
        private void Redeem1_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')

            {

                e.Handled = true;

            }

        }



        /// <summary>
        /// On Enter, checks the points to redeem against the customer's stored balance, then takes
        /// them off the bill. Both outcomes either accept the redemption or reset it to 0 and
        /// return focus to Redeem1_txt.
        /// </summary>
        private void Redeem1_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)

        {

            try

            {

                if (e.KeyData != Keys.Return)

                {

                    return;

                }

                // Empty boxes become 0 so that the conversions below get numbers.
                if (this.SubTotal1_txt.Text == "")

                {

                    this.SubTotal1_txt.Text = "0";

                }



                if (this.Discount1_txt.Text == "")

                {

                    this.Discount1_txt.Text = "0";

                }



                if (this.Redeem1_txt.Text == "")

                {

                    this.Redeem1_txt.Text = "0";

                }



                // The customer ID is passed as a parameter. Only the first matching row is read,
                // and only its points column, at index 0, is used.
                string cmdText = "select points,visits from CustomerDetails_tbl where cusid=@cusid";

                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(cmdText, DataBase.con);

                cmd.Parameters.AddWithValue("@cusid", this.CusID1_txt.Text);

                System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();

                bool found = reader.Read();

                string points = found ? reader[0].ToString() : "";

                // The reader is closed before anything else uses DataBase.con, because a
                // SqlConnection without MARS allows only one open reader at a time.
                reader.Close();

                if (found)

                {

                    // A NULL points column reads as an empty string through DBNull.ToString, so it
                    // counts as zero points.
                    if (points == "")

                    {

                        points = "0";

                    }



                    if (this.Redeem1_txt.Text == "")

                    {

                        this.Redeem1_txt.Text = "0";

                    }



                    decimal availablePoints = System.Convert.ToDecimal(points);

                    decimal redeemPoints = System.Convert.ToDecimal(this.Redeem1_txt.Text);

                    // Redeeming exactly the available points is allowed. Only a larger value is
                    // rejected.
                    if (redeemPoints > availablePoints)

                    {

                        _ = System.Windows.Forms.MessageBox.Show("Kindly Check Your Redeem...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        this.Redeem1_txt.Text = "0";

                        this.Redeem1_txt.Focus();
                    }
                    else

                    {

                        // The new total starts from gettot rather than the current subtotal, so
                        // pressing Enter again does not subtract twice: gettot 1000 with 100
                        // redeemed gives 900.00 each time.
                        decimal redeemedTotal = gettot - System.Convert.ToDecimal(Redeem1_txt.Text);

                        decimal redeemedTaxable = System.Convert.ToDecimal(this.FinalTaxableAmt_txt.Text) - System.Convert.ToDecimal(this.Redeem1_txt.Text);

                        decimal redeemedSubTotal = System.Convert.ToDecimal(this.SubTotal1_txt.Text) - System.Convert.ToDecimal(this.Redeem1_txt.Text);

                        this.FinalAmount1_lbl.Text = redeemedTotal.ToString("0.00");

                        // This assignment fires PaidAmount_txt_TextChanged, which computes a
                        // balance of 0. The next line then overwrites Balance_lbl with the total.
                        this.PaidAmount_txt.Text = redeemedTotal.ToString("0.00");

                        this.Balance_lbl.Text = redeemedTotal.ToString("0.00");

                        this.SubTotal1_txt.Text = redeemedTotal.ToString("0.00");

                        this.PaidAmount_txt.Focus();

                        return;

                    }
                }
                else
                {
                    // When no customer row exists, only a zero redemption is accepted and focus
                    // moves on to the paid amount.
                    if (this.Redeem1_txt.Text == "0")

                    {
                        this.PaidAmount_txt.Focus();

                        this.PaidAmount_txt.Focus();

                    }
                    else
                    {
                        _ = System.Windows.Forms.MessageBox.Show("Please Check Your Redeem...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                        this.Redeem1_txt.Text = "0";

                        this.Redeem1_txt.Focus();
                    }

                    return;

                }

            }

            catch (Exception ex)

            {
                // Any failure, such as non-numeric text or a database error, is shown with the
                // full exception text. Boxes already updated keep their new values.
                _ = System.Windows.Forms.MessageBox.Show("Exception " + ex);
            }

        }



        /// <summary>
        /// Fires on typed and programmatic changes alike, so the balance follows every write to
        /// PaidAmount_txt. Empty text is skipped, but any other text in either box must be numeric.
        /// </summary>
        private void PaidAmount_txt_TextChanged(object sender, System.EventArgs e)

        {

            if (this.PaidAmount_txt.Text != "")

            {

                // Balance equals the final amount minus the paid amount: 900 − 1000 gives −100.00,
                // the change due.
                decimal balance = System.Convert.ToDecimal(this.FinalAmount1_lbl.Text) - System.Convert.ToDecimal(this.PaidAmount_txt.Text);

                this.Remaining_txt.Text = balance.ToString("0.00");

                this.Balance_lbl.Text = balance.ToString("0.00");

            }

        }



        /// <summary>
        /// Enter moves focus from the paid amount to the save button.
        /// </summary>
        private void PaidAmount_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)

        {

            if (e.KeyData == Keys.Return)

            {

                this.Save1_btn.Focus();

            }

        }



        /// <summary>
        /// Clears the grid and returns every box to its starting value for a new bill.
        /// Discount1_txt and Redeem1_txt become 0 so that later conversions in the Enter handlers
        /// succeed.
        /// </summary>
        private void Cancel1_btn_Click(object sender, System.EventArgs e)

        {

            Cursor.Current = Cursors.WaitCursor;

            this.SaleBill1_Grid.Rows.Clear();

            this.SubTotal1_txt.Text = "";

            this.Discount1_txt.Text = "0";

            this.NetAmount1_txt.Text = "";

            this.NoOfItem1_lbl.Text = "0";

            // FinalAmount1_lbl is set before PaidAmount_txt further down, so the TextChanged
            // handler then computes 0.00 − 0 rather than reading an older total.
            this.FinalAmount1_lbl.Text = "0.00";

            this.TotalDisAmt1_txt1.Text = "0.00";

            this.Address1_txt.Text = "";

            this.PaymentType_txt.Text = "CASH";

            this.ProdId1_txt.Text = "";

            this.ProdName1_txt.Text = "";

            this.ShachetQty_txt.Text = "1";

            this.Taxable_txt.Text = "1";

            this.UnitPrice1_txt.Text = "";

            this.Amount1_txt.Text = "";

            this.DisAmnt1_txt.Text = "0";

            this.Stock_lbl.Text = "0";

            this.CurDis_txt.Text = "0";

            this.ProdId1_txt.Focus();

            this.CusID1_txt.Text = "";

            this.Visit1_lbl.Text = "";

            this.Point1_lbl.Text = "";

            this.Contact1_txt.Text = "";

            this.Redeem1_txt.Text = "0";

            State_txt.Text = "";

            StateCode_txt.Text = "";

            GST_txt.Text = "";

            ModeOfTransport_txt.Text = "";

            PaidAmount_txt.Text = "0";

            Remaining_txt.Text = "0";

            FinalTaxableAmt_txt.Text = "";

            Discount_txt.Text = "";

            PaymentType_txt.Text = "CASH";

            Salestype_txt.Enabled = true;

            Salestype_txt.Text = "Retail";

            pretotalAmount_txt.Text = "";

            Balance_lbl.Text = "0";

            PaidAmount_txt.Text = "0";

            CustomerName1_txt.Text = "";



        }



        /// <summary>
        /// Prints the bill only when an active Sales printer setting exists, repeating the print as
        /// many times as the copy count says.
        /// </summary>
        private void Print_txt_Click(object sender, System.EventArgs e)

        {



            getshopinfo();



            // Only whether a matching row exists matters; none of its columns are read.
            string query = "select * from salesPrintersetting_tbl where type='Sales' and Status = 'Yes'";

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, DataBase.con);

            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();

            bool hasPrinter = reader.Read();

            reader.Close();

            if (hasPrinter)

            {



                // The form's salesprinter value becomes the default printer before any document
                // prints.
                printer.SetDefaultPrinter(salesprinter);

                // The first row's count column gives the number of copies.
                string query1 = "select count from KitchenPrinter_tbl where type='Sales'";



                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand(query1, DataBase.con);

                System.Data.SqlClient.SqlDataReader reader1 = cmd1.ExecuteReader();

                bool hasCount = reader1.Read();

                string copies = hasCount ? reader1[0].ToString() : "";

                reader1.Close();

                if (hasCount)

                {



                    // A count of 0 or less prints nothing. An empty or non-numeric count makes
                    // Convert.ToInt32 throw, and this handler has no catch.
                    int count = System.Convert.ToInt32(copies);

                    int count1 = 1;



                    for (int n = 0; n < count; n++)

                    {





                        // printstatus picks the layout. A value matching none of the four layouts
                        // lets the loop run without printing.
                        if (printstatus == "3Inch")

                        {

                            print3inch.Print();



                        }

                        else if (printstatus == "4Inch")

                        {

                            // The 4-inch layout also opens a modal preview after each copy, so
                            // every copy waits for the user to close the dialog.
                            print4inch.Print();

                            printPreviewDialog1.Document = print4inch;

                            printPreviewDialog1.ShowDialog();

                        }

                        else if (printstatus == "A4")

                        {

                            A4GstPrint.Print();



                        }

                        else if (printstatus == "A5")



                        {

                            // The A5 layout has a separate document for NonGst bills.
                            if (gstmethod == "NonGst")

                            {

                                A5NONGSTPRINT.Print();

                            }

                            else
                            {
                                A5Print.Print();
                            }



                        }





                        count1++;

                    }

                }

            }

            else

            {



            }

        }



        /// <summary>
        /// Closes the form without clearing its fields first.
        /// </summary>
        private void Close_btn_Click(object sender, System.EventArgs e)

        {

            Close();

        }


    }

}
