/*
 * Event handlers for a purchase-return form that keep the summary text boxes in step with the rows
 * of dataGridView1. Deleting selected rows recomputes every total from the remaining rows.
 * Pressing Enter in the discount box applies a bill-wide percentage discount, then rebuilds the
 * per-rate SGST, CGST and IGST figures and the final totals. Both handlers read the same fixed
 * column indexes, branch on the gstmethod field ("Including" or "Excluding"), write the gettotal1
 * field and end by calling RecalculateBillWiseGST. The Enter handler's Excluding path reads
 * TotTaxable_txt, which the delete handler refreshes, so that path relies on the box already
 * holding the current grid's taxable sum.
 */
using System;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.Cryptography;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace SalesShop.Purchase
{
    public partial class  purchasereturn : Form
        {
        /// <summary>
        /// Removes each selected grid row and, after every single removal, re-derives all totals
        /// and tax breakdowns from the rows still in the grid. The bill discount is reset to zero,
        /// so any discount the Enter handler applied earlier is dropped.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            // Any exception in the removal or the recomputation is caught below and shown as a
            // message. This includes a null cell that is dereferenced with ToString or a cell
            // whose text Convert.ToDecimal cannot parse. Rows already removed by then stay
            // removed.
            try
            {

                // With no row selected, nothing is removed and only a warning is shown.
                if (dataGridView1.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Please Select a GridCell To Delete...", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1.Focus();
                }
                else
                {

                    // Cursor.Current only lasts until the message loop next resets it, so the wait
                    // cursor covers the work in this handler.
                    Cursor.Current = Cursors.WaitCursor;
                    // Each pass removes one row and then repeats the full recomputation and the
                    // success message. Selecting three rows therefore gives three recalculations
                    // and three "Successfully Deleted" boxes.
                    foreach (DataGridViewRow item in dataGridView1.SelectedRows)
                    {
                        string skuname = item.Cells[0].Value.ToString();


                        int idx = item.Index;

                        // The row must be removed before the sums below are taken, so that every
                        // total reflects only the remaining rows.
                        dataGridView1.Rows.RemoveAt(item.Index);
                        Decimal sum = 0;
                        // Column 15 summed over the remaining rows becomes gettotal1 and both the
                        // total and pre-total boxes. For example, rows of 100.00 and 250.50 give
                        // 350.50 in each.
                        for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                        {
                            sum += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[15].Value);
                        }
                        string value1 = (sum).ToString();
                        gettotal1 = Convert.ToDecimal(value1);
                        TotalAmount_txt.Text = gettotal1.ToString("0.00");
                        pretotal_txt.Text = gettotal1.ToString("0.00");
                        Decimal totdesc = 0;
                        // Columns 5, 6, 8, 10, 12 and 14 are each summed in turn into the
                        // discount, taxable, SGST, CGST, IGST and cess totals. The taxable sum
                        // also seeds FinalTaxableamt_txt.
                        for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                        {
                            totdesc += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[5].Value);
                        }
                        string desctot = (totdesc).ToString();
                        Decimal desctot1 = Convert.ToDecimal(desctot);
                        ProdDisc_txt.Text = desctot1.ToString("0.00");
                        Decimal tottaxableamt = 0;
                        for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                        {
                            tottaxableamt += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[6].Value);
                        }
                        string taxableamt = (tottaxableamt).ToString();
                        Decimal tottaxableamt1 = Convert.ToDecimal(taxableamt);
                        TotTaxable_txt.Text = tottaxableamt1.ToString("0.00");
                        FinalTaxableamt_txt.Text = tottaxableamt1.ToString("0.00");
                        Decimal sgsttot = 0;
                        for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                        {
                            sgsttot += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[8].Value);
                        }
                        string sgsttax = (sgsttot).ToString();
                        Decimal sgsttottax = Convert.ToDecimal(sgsttax);
                        SGSTTot_txt.Text = sgsttottax.ToString("0.00");
                        Decimal cgsttot = 0;
                        for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                        {
                            cgsttot += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[10].Value);
                        }
                        string cgsttax = (cgsttot).ToString();
                        Decimal cgsttottax = Convert.ToDecimal(cgsttax);
                        CGSTTot_txt.Text = cgsttottax.ToString("0.00");
                        Decimal igsttot = 0;
                        for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                        {
                            igsttot += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[12].Value);
                        }
                        string igsttax = (igsttot).ToString();
                        Decimal igsttottax = Convert.ToDecimal(igsttax);
                        IGSTTot_txt.Text = igsttottax.ToString("0.00");
                        Decimal cesstot = 0;
                        for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                        {
                            cesstot += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[14].Value);
                        }
                        string cesstax = (cesstot).ToString();
                        Decimal cesstottax = Convert.ToDecimal(cesstax);
                        CessTot_txt.Text = cesstottax.ToString("0.00");
                        // The item count is taken after removal, so deleting the last row shows 0.
                        int noitems = dataGridView1.Rows.Count;
                        NoOfItems_txt.Text = noitems.ToString();

                        Decimal value = 0;
                        Decimal value2 = 0;
                        Decimal value3 = 0;
                        Decimal value4 = 0;
                        Decimal value5 = 0;
                        Decimal value6 = 0;
                        Decimal value7 = 0;
                        Decimal value8 = 0;
                        Decimal value9 = 0;
                        Decimal value10 = 0;
                        // These strings are compared for exact text equality with the cell text. A
                        // cell holding "2.50" or "9.0" matches none of them and falls into the
                        // warning branch.
                        const string VALUE1 = "9";
                        const string VALUE21 = "14";
                        const string VALUE3 = "2.5";
                        const string VALUE4 = "6";

                        // Rows are bucketed by the column 7 percentage text, and each row's column
                        // 8 amount is added to its bucket. A row with an unmatched percentage
                        // shows a warning, adds nothing and does not stop the loop.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string percent = dataGridView1.Rows[i].Cells[7].Value.ToString();
                            if (percent == "0")
                            {
                                value5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }
                            else if (percent == VALUE3)
                            {
                                value6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }
                            else if (percent == VALUE4)
                            {
                                value7 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }
                            else if (percent == VALUE1)
                            {
                                value8 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);

                            }
                            else if (percent == VALUE21)
                            {

                                value10 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }
                            else
                            {
                                MessageBox.Show("Invalid Vat Percentage..", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // The bucket-to-box mapping is not in declaration order: value6 holds the
                        // "2.5" bucket and feeds SGST25_txt, and value7 holds "6" and feeds
                        // SGST6_txt.
                        SGST0_txt.Text = value5.ToString("0.00");
                        SGST6_txt.Text = value7.ToString("0.00");
                        SGST14_txt.Text = value10.ToString("0.00");
                        SGST9_txt.Text = value8.ToString("0.00");
                        SGST25_txt.Text = value6.ToString("0.00");
                        Decimal value11 = 0;
                        Decimal value12 = 0;
                        Decimal value13 = 0;
                        Decimal value14 = 0;
                        Decimal value15 = 0;
                        Decimal value16 = 0;
                        Decimal value17 = 0;
                        Decimal value18 = 0;
                        Decimal value19 = 0;
                        Decimal value20 = 0;
                        // The same bucketing is applied to the CGST percentage in column 9 and its
                        // amount in column 10, using the same rate strings as the SGST pass.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {

                            string percent = dataGridView1.Rows[i].Cells[9].Value.ToString();
                            if (percent == "0")
                            {
                                value16 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                            else if (percent == VALUE3)
                            {
                                value17 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                            else if (percent == VALUE4)
                            {
                                value18 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                            else if (percent == VALUE1)
                            {
                                value19 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                            else if (percent == VALUE21)
                            {
                                value20 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                            else
                            {
                                MessageBox.Show("Invalid Vat Percentage..", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }

                        CGST0_txt.Text = value16.ToString("0.00");
                        CGST6_txt.Text = value18.ToString("0.00");
                        CGST14_txt.Text = value20.ToString("0.00");
                        CGST9_txt.Text = value19.ToString("0.00");
                        CGST25_txt.Text = value17.ToString("0.00");
                        Decimal value21 = 0;
                        Decimal value22 = 0;
                        Decimal value23 = 0;
                        Decimal value24 = 0;
                        Decimal value25 = 0;
                        Decimal value26 = 0;
                        Decimal value27 = 0;
                        Decimal value28 = 0;
                        Decimal value29 = 0;
                        Decimal value30 = 0;
                        // The IGST pass uses its own rate set, 0, 5, 12, 18 and 28, matched
                        // against column 11. Matching rows add their column 12 amount.
                        const string VALUE5 = "0";
                        const string VALUE6 = "5";
                        const string VALUE7 = "12";
                        const string VALUE8 = "18";
                        const string VALUE9 = "28";


                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {

                            string percent = dataGridView1.Rows[i].Cells[11].Value.ToString();
                            if (percent == VALUE5)
                            {
                                value26 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                            else if (percent == VALUE6)
                            {
                                value27 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                            else if (percent == VALUE7)
                            {
                                value28 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                            else if (percent == VALUE8)
                            {
                                value29 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                            else if (percent == VALUE9)
                            {
                                value30 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                            else
                            {
                                MessageBox.Show("Invalid Vat Percentage..", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        // value27 holds the "5" bucket and value28 the "12" bucket, so the boxes
                        // are filled out of declaration order here too.
                        IGST0_txt.Text = value26.ToString("0.00");
                        IGST12_txt.Text = value28.ToString("0.00");
                        IGST28_txt.Text = value30.ToString("0.00");
                        IGST18_txt.Text = value29.ToString("0.00");
                        IGST5_txt.Text = value27.ToString("0.00");
                        Decimal value31 = 0;

                        // This sums column 14 again, giving the same figure already shown in
                        // CessTot_txt, and writes it to cess1_txt.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            value31 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                        }
                        cess1_txt.Text = value31.ToString("0.00");
                        // Deleting resets the bill discount to "0" and clears the final discount
                        // and round-off boxes.
                        FinalDisocunt_txt.Text = "";
                        Discount_txt.Text = "0";
                        RoundOff_txt.Text = "";

                        if (string.IsNullOrWhiteSpace(Discount_txt.Text))
                            Discount_txt.Text = "0";

                        // The discount base is the taxable total for Excluding and the pre-total
                        // for any other gstmethod value. A TryParse failure leaves the base at 0.
                        decimal taxableOrPretotal = 0;
                        if (gstmethod == "Excluding")
                            decimal.TryParse(TotTaxable_txt.Text, out taxableOrPretotal);
                        else
                            decimal.TryParse(pretotal_txt.Text, out taxableOrPretotal);

                        decimal discountPercent = 0;
                        decimal.TryParse(Discount_txt.Text, out discountPercent);

                        // The discount percentage is parsed before this call. A change that
                        // RecalculateBillWiseGST makes to Discount_txt does not affect the check
                        // below.
                        RecalculateBillWiseGST();

                        // Because Discount_txt was just set to "0", discountPercent is 0 here and
                        // the else branch writes 0.00.
                        if (taxableOrPretotal > 0 && discountPercent > 0)
                        {
                            decimal discountAmount = (taxableOrPretotal * discountPercent) / 100;
                            FinalDisocunt_txt.Text = Math.Round(discountAmount, 2).ToString("0.00");
                        }
                        else
                        {
                            FinalDisocunt_txt.Text = "0.00";
                        }

                        RoundOff_txt.Text = "";
                        ProductName_combo.Focus();
                        // checkBox1 is re-enabled only once the grid is empty.
                        if (dataGridView1.Rows.Count == 0)
                        {
                            checkBox1.Enabled = true;
                        }
                        // This message sits inside the foreach, so it appears once per deleted
                        // row.
                        MessageBox.Show("Successfully Deleted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);



                    }
                }
            }
            catch (Exception EX)
            {
                // The whole exception, including its stack trace, goes into the message box.
                MessageBox.Show("Exception :" + EX);
            }
        }

        /// <summary>
        /// Handles Enter in the discount box; every other key is ignored. It treats the box as a
        /// percentage of the bill, re-derives the per-rate tax figures net of that discount and
        /// writes the final totals. Convert.ToDecimal on non-numeric text throws, and this handler
        /// has no catch of its own.
        /// </summary>
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // An empty box counts as a 0% discount, and the box is rewritten to show "0".
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";
                }

                Decimal discount = Convert.ToDecimal(Discount_txt.Text);
                decimal pretotal = 0;
                decimal SB = 0;
                decimal CB = 0;
                decimal value5 = 0;
                decimal value6 = 0;
                decimal value7 = 0;
                decimal value8 = 0;
                decimal showvalue = 0;
                decimal showvalue2 = 0;
                decimal showvalue3 = 0;
                decimal showvalue4 = 0;
                decimal showvalue5 = 0, showvalue6 = 0, showvalue7 = 0, showvalue8 = 0;
                string vSB = "", vCB = "", vCB2 = "", vCB3 = "";
                decimal showvalueP1 = 0, showvalueP2 = 0, showvalueP3 = 0, showvalueP4 = 0, showvalueP5 = 0;

                // Including buckets the column 15 line totals. Any other gstmethod buckets the
                // column 6 taxable amounts. The five buckets P1 to P5 stand for the 0, 2.5, 6, 9
                // and 14 SGST rates.
                if (gstmethod == "Including")
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string percent = dataGridView1.Rows[i].Cells[7].Value.ToString();
                        if (percent == "0")
                            showvalueP1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        else if (percent == "2.5")
                            showvalueP2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        else if (percent == "6")
                            showvalueP3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        else if (percent == "9")
                            showvalueP4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        else if (percent == "14")
                            showvalueP5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        else
                            MessageBox.Show("Invalid Vat Percentage..");

                        // When checkBox1 is checked, each row's same amount is added a second time
                        // into a bucket chosen by its IGST rate in column 11. The mapping is 0 to
                        // P1, 5 to P2, 12 to P3, 18 to P4 and 28 to P5. An unmatched rate shows a
                        // warning and adds nothing.
                        if (checkBox1.Checked)
                        {
                            percent = dataGridView1.Rows[i].Cells[11].Value.ToString();
                            if (percent == "0")
                                showvalueP1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            else if (percent == "5")
                                showvalueP2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            else if (percent == "12")
                                showvalueP3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            else if (percent == "18")
                                showvalueP4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            else if (percent == "28")
                                showvalueP5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            else
                                MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }

                    // Including works from the grid's column 15 sum. The discount amount is
                    // pretotal times percent over 100, and the total is pretotal minus that
                    // amount.
                    Decimal sum = 0;
                    for (int rw = 0; rw < dataGridView1.Rows.Count; rw++)
                    {
                        sum += Convert.ToDecimal(dataGridView1.Rows[rw].Cells[15].Value);
                    }
                    string sumvalue = (sum).ToString();
                    pretotal = Convert.ToDecimal(sumvalue);
                    Decimal value9 = (Convert.ToDecimal(pretotal)) * (Convert.ToDecimal(Discount_txt.Text));
                    Decimal value10 = (value9 / 100);
                    FinalDisocunt_txt.Text = value10.ToString("0.00");
                    // The subtraction uses the two-decimal text just written, not value10. For
                    // 333.33 at 1.5%, 4.99995 is shown as 5.00 and the total becomes 328.33.
                    Decimal value11 = pretotal - (Convert.ToDecimal(FinalDisocunt_txt.Text));
                    TotalAmount_txt.Text = value11.ToString("0.00");
                    // gettotal1 is kept equal to the new total amount.
                    gettotal1 = value11;
                }
                else
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string percent = dataGridView1.Rows[i].Cells[7].Value.ToString();
                        if (percent == "0")
                            showvalueP1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        else if (percent == "2.5")
                            showvalueP2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        else if (percent == "6")
                            showvalueP3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        else if (percent == "9")
                            showvalueP4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        else if (percent == "14")
                            showvalueP5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        else
                            MessageBox.Show("Invalid Vat Percentage..");

                        if (checkBox1.Checked)
                        {
                            percent = dataGridView1.Rows[i].Cells[11].Value.ToString();
                            if (percent == "0")
                                showvalueP1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            else if (percent == "5")
                                showvalueP2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            else if (percent == "12")
                                showvalueP3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            else if (percent == "18")
                                showvalueP4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            else if (percent == "28")
                                showvalueP5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            else
                                MessageBox.Show("Invalid Vat Percentage..");
                        }
                    }

                    // Excluding takes its base from the TotTaxable_txt text rather than the grid.
                    // The discounted base goes to FinalTaxableamt_txt, and TotalAmount_txt is left
                    // for the step further down.
                    pretotal = Convert.ToDecimal(TotTaxable_txt.Text);
                    Decimal value9 = (Convert.ToDecimal(pretotal)) * (Convert.ToDecimal(Discount_txt.Text));
                    Decimal value10 = (value9 / 100);
                    FinalDisocunt_txt.Text = value10.ToString("0.00");
                    Decimal value11 = pretotal - (Convert.ToDecimal(FinalDisocunt_txt.Text));
                    FinalTaxableamt_txt.Text = value11.ToString("0.00");
                }

                // Each of the 2.5, 6, 9 and 14 buckets is reduced by the same discount percentage.
                // A 1000.00 bucket at 10% becomes 900.00. The 0% bucket is not carried further.
                SB = Convert.ToDecimal(showvalueP2);
                vSB = Convert.ToDecimal(SB * discount / 100).ToString();
                showvalue = Convert.ToDecimal(SB) - Convert.ToDecimal(vSB);

                CB = Convert.ToDecimal(showvalueP3);
                vCB = Convert.ToDecimal(CB * discount / 100).ToString();
                showvalue2 = Convert.ToDecimal(CB - Convert.ToDecimal(vCB));

                value5 = Convert.ToDecimal(showvalueP4);
                vCB2 = Convert.ToDecimal(value5 * discount / 100).ToString();
                showvalue3 = Convert.ToDecimal(value5) - Convert.ToDecimal(vCB2);

                value6 = Convert.ToDecimal(showvalueP5);
                vCB3 = Convert.ToDecimal(value6 * discount / 100).ToString();
                showvalue4 = Convert.ToDecimal(value6) - Convert.ToDecimal(vCB3);

                string value1 = "2.5";
                string value2 = "6";
                string value3 = "9";
                string value4 = "14";
                if (gstmethod == "Including")
                {
                    // The discounted bucket is multiplied by its rate, then divided by 105, 112,
                    // 118 or 128 for Including and by 100 for Excluding. For a 1050.00 bucket at
                    // 2.5, Including gives 1050 × 2.5 / 105 = 25.00 and Excluding gives 26.25.
                    showvalue5 = ((Convert.ToDecimal(showvalue)) * (Convert.ToDecimal(value1))) / 105;
                }
                else if (gstmethod == "Excluding")
                {
                    showvalue5 = ((Convert.ToDecimal(showvalue)) * (Convert.ToDecimal(value1))) / 100;
                }

                if (gstmethod == "Including")
                {
                    showvalue7 = ((Convert.ToDecimal(showvalue2)) * (Convert.ToDecimal(value2))) / 112;
                }
                else if (gstmethod == "Excluding")
                {
                    showvalue7 = ((Convert.ToDecimal(showvalue2)) * (Convert.ToDecimal(value2))) / 100;
                }

                if (gstmethod == "Including")
                {
                    showvalue6 = ((Convert.ToDecimal(showvalue3)) * (Convert.ToDecimal(value3))) / 118;
                }
                else if (gstmethod == "Excluding")
                {
                    showvalue6 = ((Convert.ToDecimal(showvalue3)) * (Convert.ToDecimal(value3))) / 100;
                }

                if (gstmethod == "Including")
                {
                    showvalue8 = ((Convert.ToDecimal(showvalue4)) * (Convert.ToDecimal(value4))) / 128;
                }
                else if (gstmethod == "Excluding")
                {
                    showvalue8 = ((Convert.ToDecimal(showvalue4)) * (Convert.ToDecimal(value4))) / 100;
                }

                // SGST and CGST boxes receive identical per-rate figures. Both 0% boxes are always
                // set to 0.00.
                SGST0_txt.Text = "0.00";
                SGST6_txt.Text = showvalue7.ToString("0.00");
                SGST14_txt.Text = showvalue8.ToString("0.00");
                SGST9_txt.Text = showvalue6.ToString("0.00");
                SGST25_txt.Text = showvalue5.ToString("0.00");

                CGST0_txt.Text = "0.00";
                CGST6_txt.Text = showvalue7.ToString("0.00");
                CGST14_txt.Text = showvalue8.ToString("0.00");
                CGST9_txt.Text = showvalue6.ToString("0.00");
                CGST25_txt.Text = showvalue5.ToString("0.00");

                decimal showvalue9 = showvalue5 + showvalue6 + showvalue7 + showvalue8;
                // An empty or 0.00 IGST total means the summed rate figures go to both the SGST
                // and CGST totals. Otherwise IGST receives twice that sum and the other two are
                // zeroed. A sum of 45.00 gives 90.00 IGST.
                if (IGSTTot_txt.Text == "" || IGSTTot_txt.Text == "0.00")
                {
                    CGSTTot_txt.Text = showvalue9.ToString("0.00");
                    SGSTTot_txt.Text = showvalue9.ToString("0.00");
                    IGSTTot_txt.Text = "0.00";
                }
                else
                {
                    decimal val = showvalue9 * 2;
                    IGSTTot_txt.Text = val.ToString("0.00");
                    CGSTTot_txt.Text = "0.00";
                    SGSTTot_txt.Text = "0.00";
                }
       

                // Including backs the taxable amount out of the discounted total by subtracting
                // both the SGST and CGST totals. Excluding builds the total by adding those totals
                // to the discounted taxable amount and copies the result into gettotal1. This step
                // must follow the IGST split, because that split decides which totals are
                // non-zero.
                if (gstmethod == "Including")
                {
                    decimal TotalAmount = ((Convert.ToDecimal(TotalAmount_txt.Text)) - (Convert.ToDecimal(SGSTTot_txt.Text)) - (Convert.ToDecimal(CGSTTot_txt.Text)));
                    FinalTaxableamt_txt.Text = TotalAmount.ToString("0.00");
                    decimal TotalAmount1 = ((Convert.ToDecimal(FinalTaxableamt_txt.Text) - Convert.ToDecimal(FinalDisocunt_txt.Text)));
                }
                else
                {
                    decimal TotalAmount = ((Convert.ToDecimal(FinalTaxableamt_txt.Text)) + (Convert.ToDecimal(SGSTTot_txt.Text)) + (Convert.ToDecimal(CGSTTot_txt.Text)));
                    TotalAmount_txt.Text = TotalAmount.ToString("0.00");
                    gettotal1 = TotalAmount;
                }

                // After the totals above have been computed from the first discount figure, the
                // final discount box is rewritten. The base is TotTaxable_txt for Excluding and
                // pretotal_txt otherwise, rounded to two decimals. For Including this can differ
                // from the column 15 sum used above.
                decimal taxableOrPretotal1 = 0;
                if (gstmethod == "Excluding")
                    decimal.TryParse(TotTaxable_txt.Text, out taxableOrPretotal1);
                else
                    decimal.TryParse(pretotal_txt.Text, out taxableOrPretotal1);

                decimal discountPercent1 = 0;
                decimal.TryParse(Discount_txt.Text, out discountPercent1);

                // RecalculateBillWiseGST runs between the parse and the write below. The discount
                // it sees is the one written earlier in this handler.
                RecalculateBillWiseGST();

                if (taxableOrPretotal1 > 0 && discountPercent1 > 0)
                {
                    decimal discountAmount1 = (taxableOrPretotal1 * discountPercent1) / 100;
                    FinalDisocunt_txt.Text = Math.Round(discountAmount1, 2).ToString("0.00");
                }
                else
                {
                    FinalDisocunt_txt.Text = "0.00";
                }
                // Focus moves to the save button so the next Enter can act on it.
                Save_btn.Focus();
            }

        }
    }
}
