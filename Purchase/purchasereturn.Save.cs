/*
 * Handles the totals and saving stage of a purchase-return form. Enter in the final-discount box
 * turns the flat discount into a percentage and groups the grid rows by the GST rate in column 7.
 * It then splits each discounted group total into equal SGST and CGST amounts and fills the
 * taxable and total boxes; Enter in the round-off box adjusts the total again. Saving checks the
 * header and rejects a serial number already in ReturnPurchaseRound_tbl. It then writes one header
 * row, and for each grid row lowers StockMng_tbl and Item_tbl quantities and writes a detail row,
 * before logging, optionally printing and clearing the form. All queries share DataBase.con and
 * read straight from the form's controls, so the saved figures are whatever the Enter handlers
 * last left in the boxes.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class purchasereturn : Form
    {
        /// <summary>
        /// On Enter, recomputes the discount percentage, the per-rate SGST/CGST boxes, the final
        /// taxable amount and the bill total, then calls RecalculateBillWiseGST and moves focus to
        /// Save; other keys do nothing.
        /// </summary>
        private void FinalDisocunt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // An empty box becomes "0" because Convert.ToDecimal throws a FormatException
                    // on an empty string.
                    if (FinalDisocunt_txt.Text == "")
                    {
                        FinalDisocunt_txt.Text = "0";
                    }
                    // In the "Including" mode the flat discount is turned into a percentage of
                    // pretotal_txt, e.g. 50 * 100 / 1000 = 5.00. A pretotal of "0" throws a
                    // DivideByZeroException, which the catch at the end reports.
                    if (gstmethod == "Including")
                    {
                        decimal perc = Convert.ToDecimal(FinalDisocunt_txt.Text);
                        decimal newproval = Convert.ToDecimal(FinalDisocunt_txt.Text) * 100;
                        decimal total = newproval / Convert.ToDecimal(pretotal_txt.Text);
                        Discount_txt.Text = total.ToString("0.00");
                    }
                    else
                    {
                        // Any other gstmethod value takes this branch and measures the percentage
                        // against TotTaxable_txt instead, e.g. 50 * 100 / 1000 = 5.00.
                        decimal perc = Convert.ToDecimal(FinalDisocunt_txt.Text);
                        decimal newproval = Convert.ToDecimal(FinalDisocunt_txt.Text) * 100;
                        decimal total = newproval / Convert.ToDecimal(TotTaxable_txt.Text);
                        Discount_txt.Text = total.ToString("0.00");
                    }

                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0";
                    }
                    // cper is read back from the text, so it carries the two-decimal rounding of
                    // the box, e.g. 33.333 becomes 33.33 before the per-group discounts below use
                    // it.
                    decimal cper = Convert.ToDecimal(Discount_txt.Text);
                    // gettot through gettot4 collect the grid amounts for the 0, 2.5, 6, 9 and 14
                    // rate groups; gettotal6 through gettotal9 receive the one-side tax for the
                    // 2.5, 6, 9 and 14 groups and stay 0 when gstmethod is neither mode.
                    decimal gettot = 0;
                    decimal gettot1 = 0;
                    decimal gettot2 = 0;
                    decimal gettot3 = 0;
                    decimal gettot4 = 0;
                    decimal gettotal1 = 0;
                    decimal gettotal6 = 0;
                    decimal gettotal7 = 0;
                    decimal gettotal8 = 0;
                    decimal gettotal9 = 0;
                    if (gstmethod == "Including")
                    {
                        // Inclusive mode groups column 15 by the rate text in column 7. The match
                        // is on exact strings, so "2.50" or "5" shows the warning once per such
                        // row and leaves that row out of every group. A null rate cell throws, and
                        // the catch reports it.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string gstmethodvalue = dataGridView1.Rows[i].Cells[7].Value.ToString();
                            if (gstmethodvalue == "0")
                            {
                                gettot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (gstmethodvalue == "2.5")
                            {
                                gettot1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (gstmethodvalue == "6")
                            {
                                gettot2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (gstmethodvalue == "9")
                            {
                                gettot3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else if (gstmethodvalue == "14")
                            {
                                gettot4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                            }
                            else
                            {
                                MessageBox.Show("Invalid Vat Percentage..");
                            }
                        }
                        decimal gettot100 = 0;
                        // This second pass sums column 15 over every row, including rows whose
                        // rate matched no group, so the bill total can hold amounts that get no
                        // tax split.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            gettot100 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }
                        // The round-trip through a string leaves the decimal value unchanged.
                        var changetype = gettot100.ToString();
                        gettotal1 = Convert.ToDecimal(changetype);
                        var perc2 = Convert.ToDecimal(gettotal1) * Convert.ToDecimal(Discount_txt.Text);
                        var neperc1 = perc2 / 100;
                        // The bill total is the gross inclusive sum minus the flat discount, e.g.
                        // 1050 - 50 = 1000.00.
                        var totbill = gettotal1 - Convert.ToDecimal(FinalDisocunt_txt.Text);
                        TotalAmount_txt.Text = (totbill).ToString("0.00");
                        TotalAmount_txt.Text = (totbill).ToString("0.00");
                    }
                    else
                    {
                        // Exclusive mode groups column 6 by rate in the same way, with the same
                        // warning for unmatched rates.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string gstmethodvalue = dataGridView1.Rows[i].Cells[7].Value.ToString();
                            if (gstmethodvalue == "0")
                            {
                                gettot += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (gstmethodvalue == "2.5")
                            {
                                gettot1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (gstmethodvalue == "6")
                            {
                                gettot2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (gstmethodvalue == "9")
                            {
                                gettot3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else if (gstmethodvalue == "14")
                            {
                                gettot4 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                            }
                            else
                            {
                                MessageBox.Show("Invalid Vat Percentage..");
                            }
                        }
                        // The base here is TotTaxable_txt, not the grid sum just built, and the
                        // final taxable amount is that base minus the flat discount, e.g. 1000 -
                        // 50 = 950.00.
                        gettotal1 = Convert.ToDecimal(TotTaxable_txt.Text);
                        var perc2 = Convert.ToDecimal(gettotal1) * Convert.ToDecimal(Discount_txt.Text);
                        var neperc1 = perc2 / 100;
                        var totbill = gettotal1 - Convert.ToDecimal(FinalDisocunt_txt.Text);
                        FinalTaxableamt_txt.Text = (totbill).ToString("0.00");
                    }
                    // Each rate group is reduced by the discount percentage, e.g. a 2.5 group of
                    // 1050 at 5% loses 52.50 and leaves 997.50.
                    decimal gettotal2 = Convert.ToDecimal(gettot1);
                    decimal per2 = (gettotal2 * cper) / 100;
                    decimal totbill2 = gettotal2 - per2;
                    decimal gettotal3 = Convert.ToDecimal(gettot2);
                    decimal per3 = (gettotal3 * cper) / 100;
                    decimal totbill3 = gettotal3 - per3;
                    decimal gettotal4 = Convert.ToDecimal(gettot3);
                    decimal per4 = (gettotal4 * cper) / 100;
                    decimal totbill4 = gettotal4 - per4;
                    decimal gettotal5 = Convert.ToDecimal(gettot4);
                    decimal per5 = (gettotal5 * cper) / 100;
                    decimal totbill5 = gettotal5 - per5;
                    // The rates are held as text and parsed with Convert.ToDecimal in each product
                    // below.
                    string getbtntag1 = "2.5";
                    string getbtntag2 = "6";
                    string getbtntag3 = "9";
                    string getbtntag4 = "14";
                    // Inclusive mode pulls one side's tax out of a tax-included amount as amount *
                    // rate / (100 + 2 * rate), e.g. 997.50 * 2.5 / 105 = 23.75. Exclusive mode
                    // uses amount * rate / 100, e.g. 950 * 2.5 / 100 = 23.75. The 6, 9 and 14
                    // groups below follow the same pattern with 112, 118 and 128.
                    if (gstmethod == "Including")
                    {
                        decimal getnewaddamt1 = Convert.ToDecimal(totbill2) * Convert.ToDecimal(getbtntag1);
                        gettotal6 = getnewaddamt1 / 105;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal getnewaddamt1 = Convert.ToDecimal(totbill2) * Convert.ToDecimal(getbtntag1);
                        gettotal6 = getnewaddamt1 / 100;
                    }
                    if (gstmethod == "Including")
                    {
                        decimal getnewaddamt2 = Convert.ToDecimal(totbill3) * Convert.ToDecimal(getbtntag2);
                        gettotal7 = getnewaddamt2 / 112;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal getnewaddamt2 = Convert.ToDecimal(totbill3) * Convert.ToDecimal(getbtntag2);
                        gettotal7 = getnewaddamt2 / 100;
                    }
                    if (gstmethod == "Including")
                    {
                        decimal getnewaddamt3 = Convert.ToDecimal(totbill4) * Convert.ToDecimal(getbtntag3);
                        gettotal8 = getnewaddamt3 / 118;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal getnewaddamt3 = Convert.ToDecimal(totbill4) * Convert.ToDecimal(getbtntag3);
                        gettotal8 = getnewaddamt3 / 100;
                    }
                    if (gstmethod == "Including")
                    {
                        decimal getnewaddamt4 = Convert.ToDecimal(totbill5) * Convert.ToDecimal(getbtntag4);
                        gettotal9 = getnewaddamt4 / 128;
                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal getnewaddamt4 = Convert.ToDecimal(totbill5) * Convert.ToDecimal(getbtntag4);
                        gettotal9 = getnewaddamt4 / 100;
                    }
                    // SGST and CGST receive the same value for each rate, and the 0% boxes are set
                    // to 0.00 directly.
                    SGST0_txt.Text = "0.00";
                    SGST6_txt.Text = (gettotal7).ToString("0.00");
                    SGST14_txt.Text = (gettotal9).ToString("0.00");
                    SGST9_txt.Text = (gettotal8).ToString("0.00");
                    SGST25_txt.Text = (gettotal6).ToString("0.00");
                    CGST0_txt.Text = "0.00";
                    CGST6_txt.Text = (gettotal7).ToString("0.00");
                    CGST14_txt.Text = (gettotal9).ToString("0.00");
                    CGST9_txt.Text = (gettotal8).ToString("0.00");
                    CGST25_txt.Text = (gettotal6).ToString("0.00");
                    // getTOT is one side's tax only; both SGSTTot and CGSTTot get the full value,
                    // so the bill's total tax is twice getTOT.
                    decimal getTOT = gettotal6 + gettotal7 + gettotal8 + gettotal9;
                    SGSTTot_txt.Text = (getTOT).ToString("0.00");
                    CGSTTot_txt.Text = (getTOT).ToString("0.00");
                    // In inclusive mode the taxable amount is backed out of the total using the
                    // rounded box values, e.g. 1000.00 - 23.75 - 23.75 = 952.50.
                    if (gstmethod == "Including")
                    {
                        decimal gettot10 = Convert.ToDecimal(TotalAmount_txt.Text) - (Convert.ToDecimal(SGSTTot_txt.Text)) - (Convert.ToDecimal(CGSTTot_txt.Text));
                        FinalTaxableamt_txt.Text = (gettot10).ToString("0.00");
                        decimal gettot11 = Convert.ToDecimal(FinalTaxableamt_txt.Text) - (Convert.ToDecimal(FinalDisocunt_txt.Text));
                    }
                    else
                    {
                        // In exclusive mode the total is built forward, e.g. 950.00 + 23.75 +
                        // 23.75 = 997.50.
                        decimal gettot10 = Convert.ToDecimal(FinalTaxableamt_txt.Text) + (Convert.ToDecimal(SGSTTot_txt.Text)) + (Convert.ToDecimal(CGSTTot_txt.Text));
                        TotalAmount_txt.Text = (gettot10).ToString("0.00");
                        TotalAmount_txt.Text = (gettot10).ToString("0.00");
                    }

                    // This runs only after all the boxes above are filled, so it sees the new
                    // values.
                    RecalculateBillWiseGST();
                    Save_btn.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any parse error, division by zero or null cell lands here; boxes already written
                // before the exception keep their new values.
                MessageBox.Show("Exception :" + ex);
            }
        }
        /// <summary>
        /// Allows only control keys, digits and '.'; any other key is swallowed and triggers a
        /// warning box.
        /// </summary>
        private void FinalDisocunt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Please check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Enter moves focus from the payment type to the round-off box.
        /// </summary>
        private void PaymentType_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                RoundOff_txt.Focus();
            }
        }
        /// <summary>
        /// On Enter, applies the round-off to the bill total and sends focus to Save, or warns and
        /// keeps focus on the round-off box.
        /// </summary>
        private void RoundOff_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Both boxes default to "0" so the conversions below do not throw on empty
                    // text.
                    if (FinalDisocunt_txt.Text == "")
                    {
                        FinalDisocunt_txt.Text = "0";
                    }
                    if (RoundOff_txt.Text == "")
                    {
                        RoundOff_txt.Text = "0";
                    }
                    decimal va = Convert.ToDecimal(TotalAmount_txt.Text);
                    decimal va1 = Convert.ToDecimal(RoundOff_txt.Text);
                    // The round-off is accepted only when the current total is strictly greater
                    // than it; an equal or larger round-off gives the warning and changes nothing.
                    if (va > va1)
                    {
                        // The new total is built from the form-level gettotal1, not from
                        // TotalAmount_txt, so pressing Enter again does not stack round-offs, e.g.
                        // 999.60 + 0.40 = 1000.00. This gettotal1 is a different variable from the
                        // local of the same name in FinalDisocunt_txt_KeyDown.
                        decimal gettot1 = gettotal1 + Convert.ToDecimal(RoundOff_txt.Text);
                        TotalAmount_txt.Text = (gettot1).ToString("0.00");
                        Save_btn.Focus();
                    }
                    else
                    {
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
        /// <summary>
        /// Opens the GST settings form without blocking (Show, not ShowDialog), passing role and
        /// username, and starts timer1.
        /// </summary>
        private void GSTSetting_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Setting.gstsetting a = new Setting.gstsetting(role, username);
            a.Show();
            timer1.Start();
        }
        /// <summary>
        /// Validates the form, then writes the return header, one detail row per grid line with
        /// stock reductions, and a log entry; it then may print, and finally clears the form for
        /// the next entry.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // An empty total becomes "0", which the check below then rejects as not positive.
            if (TotalAmount_txt.Text == "")
            {
                TotalAmount_txt.Text = "0";
            }
            decimal check = Convert.ToDecimal(TotalAmount_txt.Text);
            // Saving needs an agent name, an agent ID, at least one grid row and a total above
            // zero; otherwise it shows a warning, focuses the agent box and writes nothing.
            if (AgentName_combo.Text == "" || dataGridView1.Rows.Count == 0 || check <= 0 || AgentID_txt.Text == "")
            {
                MessageBox.Show("Please Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AgentName_combo.Focus();
            }
            else
            {
                try
                {
                    // Number() runs before the duplicate lookup, and the lookup then uses whatever
                    // SerialNo_txt holds.
                    Number();
                    string sel = "select * from ReturnPurchaseRound_tbl where serialno=@serialno";
                    SqlCommand cmd1 = new SqlCommand(sel, DataBase.con);
                    cmd1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                    SqlDataReader dr1 = cmd1.ExecuteReader();
                    // If a header with this serial number already exists, nothing is written.
                    if (dr1.Read())
                    {
                        MessageBox.Show("This RecordNo is Already Inserted...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        if (FinalDisocunt_txt.Text == "")
                        {
                            FinalDisocunt_txt.Text = "0";
                        }
                        if (RoundOff_txt.Text == "")
                        {
                            RoundOff_txt.Text = "0";
                        }
                        // The insert has no column list, so these 36 parameters must stay in the
                        // table's column order. Every value except gstmethod is bound as the raw
                        // text of its box.
                        string ins1 = "insert into ReturnPurchaseRound_tbl values(@serialno,@date,@agentname,"
                            + "@invoiceno,@noofitems,@totalamount,@finaldiscount,@roundoff,"
                            + "@cgst0,@cgst25,@cgst6,@cgst9,@cgst14,@sgst0,@sgst25,"
                            + "@sgst6,@sgst9,@sgst14,@igst0,@igst5,@igst12,@igst18,@igst28,"
                            + "@cess1,@cgsttot,@sgsttot,@igsttot,@cesstot,@proddisc,"
                            + "@finaltaxable,@agentid,@gstmethod,@tottaxable,@paymenttype,@state,@statecode)";
                        SqlCommand ins1cmd = new SqlCommand(ins1, DataBase.con);
                        ins1cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                        // The picker text is parsed and stored as a yyyy-MM-dd string.
                        ins1cmd.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                        ins1cmd.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                        ins1cmd.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@noofitems", NoOfItems_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@totalamount", TotalAmount_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@finaldiscount", FinalDisocunt_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@roundoff", RoundOff_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cgst0", CGST0_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cgst25", CGST25_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cgst6", CGST6_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cgst9", CGST9_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cgst14", CGST14_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@sgst0", SGST0_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@sgst25", SGST25_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@sgst6", SGST6_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@sgst9", SGST9_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@sgst14", SGST14_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@igst0", IGST0_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@igst5", IGST5_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@igst12", IGST12_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@igst18", IGST18_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@igst28", IGST28_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cess1", cess1_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cgsttot", CGSTTot_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@sgsttot", SGSTTot_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@igsttot", IGSTTot_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@cesstot", CessTot_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@proddisc", ProdDisc_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@finaltaxable", FinalTaxableamt_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@agentid", AgentID_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@gstmethod", gstmethod);
                        ins1cmd.Parameters.AddWithValue("@tottaxable", TotTaxable_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@paymenttype", PaymentType_txt.Text);
                        ins1cmd.Parameters.AddWithValue("@state", State_combo.Text);
                        ins1cmd.Parameters.AddWithValue("@statecode", StateCode_txt.Text);
                        // The header is written before any detail row. Each statement runs on its
                        // own, so an exception later in the loop leaves the header and earlier
                        // rows written and skips the log, renumbering and reset.
                        ins1cmd.ExecuteNonQuery();
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // All 27 grid cells are read as text; a null Value in any of them
                            // throws and stops the save at that row.
                            string prodname = dataGridView1.Rows[i].Cells[0].Value.ToString();
                            string itemid = dataGridView1.Rows[i].Cells[1].Value.ToString();
                            // An empty item ID is stored as "0".
                            if (itemid == "")
                            {
                                itemid = "0";
                            }
                            string itemcode = dataGridView1.Rows[i].Cells[2].Value.ToString();
                            string qty = dataGridView1.Rows[i].Cells[3].Value.ToString();
                            string mrp = dataGridView1.Rows[i].Cells[4].Value.ToString();
                            string salesprice = dataGridView1.Rows[i].Cells[5].Value.ToString();
                            string puramount = dataGridView1.Rows[i].Cells[6].Value.ToString();
                            string gstperc = dataGridView1.Rows[i].Cells[7].Value.ToString();
                            string cgstperc = dataGridView1.Rows[i].Cells[8].Value.ToString();
                            string cgstamt = dataGridView1.Rows[i].Cells[9].Value.ToString();
                            string sgstperc = dataGridView1.Rows[i].Cells[10].Value.ToString();
                            string sgstamt = dataGridView1.Rows[i].Cells[11].Value.ToString();
                            string ggst = dataGridView1.Rows[i].Cells[12].Value.ToString();
                            string hsn = dataGridView1.Rows[i].Cells[13].Value.ToString();
                            string totamt = dataGridView1.Rows[i].Cells[14].Value.ToString();
                            string rate = dataGridView1.Rows[i].Cells[15].Value.ToString();
                            string igstpercentage = dataGridView1.Rows[i].Cells[16].Value.ToString();
                            string barcode = dataGridView1.Rows[i].Cells[17].Value.ToString();
                            string cess = dataGridView1.Rows[i].Cells[18].Value.ToString();
                            string cessamt = dataGridView1.Rows[i].Cells[19].Value.ToString();
                            string state = dataGridView1.Rows[i].Cells[20].Value.ToString();
                            string statecode = dataGridView1.Rows[i].Cells[21].Value.ToString();
                            string sp = dataGridView1.Rows[i].Cells[22].Value.ToString();
                            string wp = dataGridView1.Rows[i].Cells[23].Value.ToString();
                            string col24 = dataGridView1.Rows[i].Cells[24].Value.ToString();
                            string col25 = dataGridView1.Rows[i].Cells[25].Value.ToString();
                            string col26 = dataGridView1.Rows[i].Cells[26].Value.ToString();
                            // The stock row is found by the barcode in column 17.
                            string updatestk = "select * from StockMng_tbl where barcode=@barcode";
                            SqlCommand upstk = new SqlCommand(updatestk, DataBase.con);
                            upstk.Parameters.AddWithValue("@barcode", barcode);
                            SqlDataReader dr = upstk.ExecuteReader();
                            if (dr.Read())
                            {
                                var getqty = dr["curstock"].ToString();
                                // A return lowers stock by the returned quantity, e.g. curstock 20
                                // with qty 3 becomes 17.
                                Double qqt = Convert.ToDouble(getqty) - Convert.ToDouble(qty);
                                // The new quantity is written into the SQL text itself, while the
                                // barcode stays a parameter.
                                string getupitem = "update StockMng_tbl set curstock=" + qqt + " where barcode=@barcode ";
                                SqlCommand getupitemcmd = new SqlCommand(getupitem, DataBase.con);
                                getupitemcmd.Parameters.AddWithValue("@barcode", barcode);
                                getupitemcmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // When no stock row matches, the reader is closed and the row's
                                // stock is left as it is.
                                dr.Close();
                                dr.Dispose();
                            }
                            // The detail insert is positional too: its 27 values follow the
                            // table's column order, not the grid's. For example, rate comes after
                            // sgstperc and sgstamt after totamt.
                            string ins2 = "insert into ReturnPurchaseDetails_tbl values(@serialno,@invoiceno,@agentname,@date,@prodname,@itemid,"
                                       + "@itemcode,@qty,@mrp,@salesprice,@puramount,"
                                       + "@gstperc,@cgstperc,@cgstamt,@sgstperc,"
                                       + "@rate,@hsn,@totamt,@sgstamt,"
                                       + "@ggst,@col24,@col25,@state,@cess,@cessamt,@col26,@barcode)";

                            SqlCommand ins2cmd = new SqlCommand(ins2, DataBase.con);
                            ins2cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                            ins2cmd.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                            ins2cmd.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                            ins2cmd.Parameters.AddWithValue("@date", Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd"));
                            ins2cmd.Parameters.AddWithValue("@prodname", prodname);
                            ins2cmd.Parameters.AddWithValue("@itemid", itemid);
                            ins2cmd.Parameters.AddWithValue("@itemcode", itemcode);
                            ins2cmd.Parameters.AddWithValue("@qty", qty);
                            ins2cmd.Parameters.AddWithValue("@mrp", mrp);
                            ins2cmd.Parameters.AddWithValue("@salesprice", salesprice);
                            ins2cmd.Parameters.AddWithValue("@puramount", puramount);
                            ins2cmd.Parameters.AddWithValue("@gstperc", gstperc);
                            ins2cmd.Parameters.AddWithValue("@cgstperc", cgstperc);
                            ins2cmd.Parameters.AddWithValue("@cgstamt", cgstamt);
                            ins2cmd.Parameters.AddWithValue("@sgstperc", sgstperc);
                            ins2cmd.Parameters.AddWithValue("@rate", rate);
                            ins2cmd.Parameters.AddWithValue("@hsn", hsn);
                            ins2cmd.Parameters.AddWithValue("@totamt", totamt);
                            ins2cmd.Parameters.AddWithValue("@sgstamt", sgstamt);
                            ins2cmd.Parameters.AddWithValue("@ggst", ggst);
                            ins2cmd.Parameters.AddWithValue("@col24", col24);
                            ins2cmd.Parameters.AddWithValue("@col25", col25);
                            ins2cmd.Parameters.AddWithValue("@state", state);
                            ins2cmd.Parameters.AddWithValue("@cess", cess);
                            ins2cmd.Parameters.AddWithValue("@cessamt", cessamt);
                            ins2cmd.Parameters.AddWithValue("@col26", col26);
                            ins2cmd.Parameters.AddWithValue("@barcode", barcode);
                            ins2cmd.ExecuteNonQuery();
                            // Item_tbl is matched by product name rather than barcode; the
                            // quantity comes from the first matching row, but the update is
                            // applied to every row with that name.
                            string selitem = "select * from Item_tbl where name=@name";
                            SqlCommand selitemcmd = new SqlCommand(selitem, DataBase.con);
                            selitemcmd.Parameters.AddWithValue("@name", prodname);
                            SqlDataReader dr2 = selitemcmd.ExecuteReader();
                            if (dr2.Read())
                            {
                                var getneqty = dr2["qty"].ToString();
                                // The same subtraction as for stock, e.g. qty 10 with 2 returned
                                // becomes 8.
                                Double asdas = Convert.ToDouble(getneqty) - Convert.ToDouble(qty);
                                string getupitem = "update Item_tbl set qty=" + asdas + " where name=@name ";
                                SqlCommand getupitemcmd = new SqlCommand(getupitem, DataBase.con);
                                getupitemcmd.Parameters.AddWithValue("@name", prodname);
                                getupitemcmd.ExecuteNonQuery();
                            }
                        }
                        // The log entry records the role and user, a fixed 'PurchaseReturn' tag,
                        // the current time as culture-formatted text, and the serial, agent and
                        // taxable total.
                        string roles = "Role:" + role + " , UserName:" + username;
                        string logstatus = "insert into LogReport_tbl values(@roles,'PurchaseReturn',@logdate,@details)";
                        SqlCommand logstatuscmd = new SqlCommand(logstatus, DataBase.con);
                        logstatuscmd.Parameters.AddWithValue("@roles", roles);
                        logstatuscmd.Parameters.AddWithValue("@logdate", DateTime.Now.ToString());
                        logstatuscmd.Parameters.AddWithValue("@details", "PurchaseReturn: Add_  " + SerialNo_txt.Text + " " + AgentName_combo.Text
                                                + " Amount - " + TotTaxable_txt.Text + " ");
                        logstatuscmd.ExecuteNonQuery();
                        // Numberafterinsert and then Number run only after every insert has
                        // succeeded, and before printing.
                        Numberafterinsert();
                        Number();
                        // Printing happens only when the settings table has an enabled
                        // 'purchasereturnprint' row; the default printer is switched to
                        // salesprinter first.
                        string prt = "select * from salesPrintersetting_tbl where type='purchasereturnprint' and Status = 'Yes' ";
                        SqlCommand prtcmd = new SqlCommand(prt, DataBase.con);
                        SqlDataReader dup = prtcmd.ExecuteReader();
                        if (dup.Read())
                        {
                            printer.SetDefaultPrinter(salesprinter);
                            // The copy count comes from KitchenPrinter_tbl for type 'Purchase'.
                            // Each copy prints only when printstatus is "A4", so any other value,
                            // a zero count or a missing row prints nothing.
                            string kitcount = "select count from KitchenPrinter_tbl where type='Purchase'";
                            SqlCommand kitcmd = new SqlCommand(kitcount, DataBase.con);
                            SqlDataReader kd = kitcmd.ExecuteReader();
                            if (kd.Read())
                            {
                                string setcou = kd[0].ToString();
                                int count = Convert.ToInt32(setcou);
                                int itm = 1;
                                for (int p = 0; p < count; p++)
                                {
                                    if (printstatus == "A4")
                                    {
                                        printDocument1.Print();
                                    }
                                    itm++;
                                }
                            }
                        }
                        // The reset runs after printing, so any print handler that reads these
                        // controls still sees the saved values.
                        MessageBox.Show("Successfully Inserted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        InvoiceNo_txt.Text = "";
                        AgentName_combo.Text = null;
                        AgentID_txt.Text = "";
                        Contact_txt.Text = "";
                        dateTimePicker1.Text = "";
                        dataGridView1.Rows.Clear();
                        Discount_txt.Text = "0";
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
                        // The payment type goes back to "Cash" and the discount box to "0", rather
                        // than empty like most other fields.
                        PaymentType_txt.Text = "Cash";
                        CGST0_txt.Text = "";
                        CGST25_txt.Text = "";
                        CGST6_txt.Text = "";
                        CGST9_txt.Text = "";
                        CGST14_txt.Text = "";
                        pretotal_txt.Text = "";
                        SGST0_txt.Text = "";
                        SGST25_txt.Text = "";
                        SGST6_txt.Text = "";
                        SGST9_txt.Text = "";
                        SGST14_txt.Text = "";
                        State_combo.Text = null;
                        StateCode_txt.Text = "";
                        IGST0_txt.Text = "";
                        IGST5_txt.Text = "";
                        IGST12_txt.Text = "";
                        IGST18_txt.Text = "";
                        IGST28_txt.Text = "";
                        cess1_txt.Text = "";
                        checkBox1.Checked = false;
                        checkBox1.Enabled = true;
                        InvoiceNo_txt.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Exception :" + ex);
                }
            }
        }

        /// <summary>
        /// Enter on DataGridView3 loads the chosen stock item into the entry controls by the
        /// barcode in the selected row's first cell.
        /// </summary>
        private void guna2DataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                foreach (DataGridViewRow gridr1 in DataGridView3.SelectedRows)
                {
                    // A row is used only when its first cell is itself selected.
                    if (gridr1.Cells[0].Selected)
                    {
                        string bar = gridr1.Cells[0].Value.ToString();
                        string getitem = "select * from StockMng_tbl where barcode =@barcode ";
                        SqlCommand getitemcmd = new SqlCommand(getitem, DataBase.con);
                        getitemcmd.Parameters.AddWithValue("@barcode", bar);
                        // If no stock row has that barcode, nothing is filled and the panel stays
                        // open.
                        SqlDataReader dr = getitemcmd.ExecuteReader();
                        if (dr.Read())
                        {
                            ProductName_combo.Text = dr["prodname"].ToString();
                            ProdId1_txt.Text = dr["itemcode"].ToString();
                            BarCode_txt.Text = dr["barcode"].ToString();
                            ItemNo_txt.Text = dr["itemid"].ToString();
                            Category_Combo.Text = dr["cat"].ToString();
                            HSN_txt.Text = dr["hsn"].ToString();
                            MRP_txt.Text = dr["mrp"].ToString();
                            UnitPrice1_txt.Text = dr["puramount"].ToString();
                            SalesPrice_txt.Text = dr["salesamount"].ToString();
                            CurSGSTPerc_txt.Text = dr["sgstperc"].ToString();
                            CurCGSTPerc_txt.Text = dr["cgstperc"].ToString();
                            CurCessPerc_txt.Text = dr["cessperc"].ToString();
                            // The MRP and tax percentages are also kept in form fields alongside
                            // the text boxes.
                            mrp = dr["mrp"].ToString();
                            getcgstperc = dr["cgstperc"].ToString();
                            getsgstperc = dr["sgstperc"].ToString();
                            getcessperc = dr["cessperc"].ToString();
                            // boxqty is reset to "0" for each item picked.
                            boxqty = "0";
                            WholeSalesAmount_txt.Text = dr["wholesaleamount"].ToString();
                            // After filling, focus moves to the quantity box and the picker panel
                            // is hidden.
                            ShachetQty_txt.Focus();
                            Panel9.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides the picker panel without loading any item.
        /// </summary>
        private void guna2GradientButton4_Click(object sender, EventArgs e)
        {
            Panel9.Visible = false;
        }
    }
}
