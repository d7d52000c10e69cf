/*
 * Loads a saved purchase bill into an edit form by record number and rebuilds its totals from the
 * stored line items. The constructor reads the purchase GST setting and fills the agent and
 * product drop-downs from the database. Pressing Enter in the record-number box calls getrecord.
 * That method reads the bill header from PurchaseRound_tbl and the agent's mobile number from
 * AgentInfo_tbl. It then adds one grid row per PurchaseDetails_tbl line and recomputes totals, a
 * discount percentage and per-rate tax sums from the grid. The gstmethod field set at construction
 * decides which base the discount percentage is measured against.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SalesShop.Purchase
{
    public partial class PurchaseEditfrm : Form
    {
        private string role;
        private string username;
        /// <summary>
        /// Purchase GST method read by gststatus; getrecord compares it with "Excluding" and
        /// "Including" to pick the discount base, and any other value, including "NonGst", uses the
        /// grid total.
        /// </summary>
        private string gstmethod = "";
        /// <summary>
        /// Raw status column from the same GstDetails_tbl row; when it is "NonGst" it also replaces
        /// gstmethod.
        /// </summary>
        private string status = "";
        private string Amount = "";
        /// <summary>
        /// Reset to "no" each time a detail row is loaded by getrecord.
        /// </summary>
        private string gridsignal = "no";
        private string getidres = "";
        private string serno = "";
        private int indexRow = 0;
        private int SNO = 0;
        private string mrp = "";
        private string boxqty = "";
        private string getbarcode = "";
        private string getitemcode = "";
        private string gethsn = "";
        private string getmrp = "";
        private string getpurchaseamnt = "";
        private string getretailperc = "";
        private string getretailpercamount = "";
        private string getretailamount = "";
        private string getsupplier = "";
        private string getcgstperc = "";
        private string getsgstperc = "";
        private string getcessperc = "";
        private decimal finalqty = 0;
        private decimal gettot = 0;
        /// <summary>
        /// Running sum of the amount column, recomputed by getrecord after each detail row is added
        /// and shown in pretotal_txt.
        /// </summary>
        private decimal gettotal1 = 0;

        /// <summary>
        /// Calls gststatus before the combo fills so gstmethod is set before any record can be
        /// loaded through RecordNo_txt.
        /// </summary>
        public PurchaseEditfrm(string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
            gststatus();
            agentcombo();
            combo();
        }

        /// <summary>
        /// Reads the purchase GST method from the 'Purchase' row of GstDetails_tbl; a NonGst
        /// status takes the method's place.
        /// </summary>
        private void gststatus()
        {
            // Only the first matching row is read; if no 'Purchase' row exists, gstmethod and
            // status stay empty and getrecord falls back to the grid-total discount base.
            try
            {
                string sql = "select * from GstDetails_tbl where name='Purchase' ";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    gstmethod = sdr["gst"].ToString();
                    status = sdr["status"].ToString();
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                }
            }
            catch (Exception ex)
            {
                // A database failure shows only the exception message, and the form still opens.
                MessageBox.Show(ex.Message);
            }
        }

        private void agentcombo()
        {
            try
            {
                // Clearing first keeps a second call from adding every agent name twice.
                AgentName_combo.Items.Clear();
                string selct = "select*from AgentInfo_tbl order by agentname asc";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    // Names are added in ascending agentname order as returned by the query;
                    // duplicates in the table appear twice.
                    AgentName_combo.Items.Add(sdr["agentname"]);
                }
            }
            catch (Exception ex)
            {
                // Unlike gststatus, this shows the whole exception text, not just the message.
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void combo()
        {
            try
            {
                // Cleared before filling so repeated calls do not duplicate product names.
                ProductName_combo.Items.Clear();
                string selct = "select name from Item_tbl order by name asc";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    ProductName_combo.Items.Add(sdr["name"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// Loads the bill whose serialno equals RecordNo_txt, repopulates the header fields and
        /// grid, then recomputes discount, tax and cess totals from the grid rows.
        /// </summary>
        private void getrecord()
        {
            try
            {
                // Every display field is blanked first, so a failed lookup leaves an empty form
                // rather than the previous bill.
                InvoiceNo_txt.Text = "";
                AgentName_combo.Text = "";
                AgentID_txt.Text = "";
                Contact_txt.Text = "";
                dateTimePicker1.Text = "";
                dataGridView1.Rows.Clear();
                NoOfItems_txt.Text = "";
                TotTaxable_txt.Text = "";
                ProdDisc_txt.Text = "";
                CGSTTot_txt.Text = "";
                SGSTTot_txt.Text = "";
                IGSTTot_txt.Text = "";
                CessTot_txt.Text = "";
                FinalDisocunt_txt.Text = "";
                RoundOff_txt.Text = "";
                TotalAmount_txt.Text = "";
                Preval_lbl.Text = "0.00";
                PreTax_lbl.Text = "0.00";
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

                string get = "select * from PurchaseRound_tbl where serialno=@serialno";
                SqlCommand cmd = new SqlCommand(get, DataBase.con);
                // The serial number is sent as the raw text of RecordNo_txt, so leading or
                // trailing spaces become part of the match.
                cmd.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                using (SqlDataReader dr = cmd.ExecuteReader())
                if (dr.Read())
                {
                    InvoiceNo_txt.Text = dr["invoiceno"].ToString();
                    AgentName_combo.Text = dr["agentname"].ToString();
                    AgentID_txt.Text = dr["agentid"].ToString();
                    // The secondary grid is hidden once a matching header row is found.
                    dataGridView2.Visible = false;
                    FinalDisocunt_txt.Text = dr["finlaldis"].ToString();
                    dateTimePicker1.Text = dr["dt"].ToString();
                    SGSTTot_txt.Text = dr["totsgst"].ToString();
                    CGSTTot_txt.Text = dr["totcgst"].ToString();
                    IGSTTot_txt.Text = dr["totigst"].ToString();
                    TotalAmount_txt.Text = dr["amount"].ToString();
                    string pre = dr["PreTaxableAmt"].ToString();
                    string taxable = dr["taxable"].ToString();
                    if (pre == " " && pre == "0")
                    {
                        FinalTaxableamt_txt.Text = TotTaxable_txt.Text;
                    }
                    else
                    {
                        // FinalTaxableamt_txt takes the stored taxable column, formatted to two
                        // decimals; a blank or non-numeric value throws here and is reported by
                        // the outer catch.
                        decimal pree = Convert.ToDecimal(taxable);
                        FinalTaxableamt_txt.Text = (pree).ToString("0.00");
                    }

                    // TotTaxable_txt shows the stored pre-taxable amount, not a sum of the grid;
                    // with the "Excluding" method it becomes the discount base below.
                    decimal preeee = Convert.ToDecimal(pre);
                    TotTaxable_txt.Text = (preeee).ToString("0.00");
                    SGST0_txt.Text = dr["sgst0"].ToString();
                    SGST6_txt.Text = dr["sgst6"].ToString();
                    SGST14_txt.Text = dr["sgst14"].ToString();
                    SGST9_txt.Text = dr["sgst9"].ToString();
                    SGST25_txt.Text = dr["sgst25"].ToString();
                    CGST0_txt.Text = dr["cgst0"].ToString();
                    CGST6_txt.Text = dr["cgst6"].ToString();
                    CGST14_txt.Text = dr["cgst14"].ToString();
                    CGST9_txt.Text = dr["cgst9"].ToString();
                    CGST25_txt.Text = dr["cgst25"].ToString();
                    IGST0_txt.Text = dr["igst0"].ToString();
                    IGST12_txt.Text = dr["igst12"].ToString();
                    IGST28_txt.Text = dr["igst28"].ToString();
                    IGST18_txt.Text = dr["igst18"].ToString();
                    IGST5_txt.Text = dr["igst5"].ToString();
                    PaymentType_txt.Text = dr["PaymentType"].ToString();
                    // Contact lookup is by the agent id from the bill, not the name; if no agent
                    // row matches, Contact_txt keeps the blank set at the start.
                    string getlaa = "select * from AgentInfo_tbl where agentid=@agentid";
                    SqlCommand gettort = new SqlCommand(getlaa, DataBase.con);
                    gettort.Parameters.AddWithValue("@agentid", AgentID_txt.Text);
                    using (SqlDataReader getttor = gettort.ExecuteReader())
                    if (getttor.Read())
                    {
                        Contact_txt.Text = getttor["mobile"].ToString();
                    }
                    string cpo = "select * from PurchaseDetails_tbl where serialno=@serialno";
                    SqlCommand comp = new SqlCommand(cpo, DataBase.con);
                    comp.Parameters.AddWithValue("@serialno", RecordNo_txt.Text);
                    // Each detail row with the same serialno becomes one grid row, and the totals
                    // below are recomputed after every row is added.
                    using (SqlDataReader reader = comp.ExecuteReader())
                    while (reader.Read())
                    {
                        // Rows.Add returns the new row's index, which addresses the cells filled
                        // from this detail record.
                        int n = dataGridView1.Rows.Add();
                        dataGridView1.Rows[n].Cells[0].Value = reader["productname"].ToString();
                        dataGridView1.Rows[n].Cells[1].Value = reader["hsn"].ToString();
                        // The mrp value goes into two columns, index 2 and index 20.
                        dataGridView1.Rows[n].Cells[2].Value = reader["mrp"].ToString();
                        dataGridView1.Rows[n].Cells[3].Value = reader["qty"].ToString();
                        dataGridView1.Rows[n].Cells[4].Value = reader["disperc"].ToString();
                        dataGridView1.Rows[n].Cells[5].Value = reader["disamount"].ToString();
                        dataGridView1.Rows[n].Cells[6].Value = reader["taxable"].ToString();
                        dataGridView1.Rows[n].Cells[7].Value = reader["sgstperc"].ToString();
                        dataGridView1.Rows[n].Cells[8].Value = reader["sgstamount"].ToString();
                        dataGridView1.Rows[n].Cells[9].Value = reader["cgstperc"].ToString();
                        dataGridView1.Rows[n].Cells[10].Value = reader["cgstamount"].ToString();
                        dataGridView1.Rows[n].Cells[13].Value = reader["cessperc"].ToString();
                        dataGridView1.Rows[n].Cells[14].Value = reader["cessamount"].ToString();
                        dataGridView1.Rows[n].Cells[11].Value = reader["igstperc"].ToString();
                        dataGridView1.Rows[n].Cells[12].Value = reader["igstamount"].ToString();
                        dataGridView1.Rows[n].Cells[15].Value = reader["amount"].ToString();
                        dataGridView1.Rows[n].Cells[16].Value = reader["id"].ToString();
                        // These two cells are addressed by column name, the rest by fixed index,
                        // so reordering grid columns changes which data lands where.
                        dataGridView1.Rows[n].Cells["itemid"].Value = reader["itemid"].ToString();
                        dataGridView1.Rows[n].Cells["sno1"].Value = reader["sno"].ToString();
                        dataGridView1.Rows[n].Cells[20].Value = reader["mrp"].ToString();
                        dataGridView1.Rows[n].Cells[21].Value = reader["salesamount"].ToString();
                        dataGridView1.Rows[n].Cells[19].Value = reader["cat"].ToString();
                        dataGridView1.Rows[n].Cells[27].Value = reader["wholesaleamount"].ToString();

                        decimal sum = 0;
                        // Each amount cell holds text from the reader, so an empty or non-numeric
                        // value throws FormatException and stops the load through the outer catch.
                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            sum += Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }
                        string text = sum.ToString();
                        gettotal1 = Convert.ToDecimal(text);
                        pretotal_txt.Text = gettotal1.ToString("0.00");

                        // Calculate Discount Percentage based on GST Method
                        try
                        {
                            // Get Final Discount Amount (total discount)
                            decimal finalDisAmt = 0;
                            // A blank or unparsable final discount leaves finalDisAmt at 0, which
                            // leads to a "0" percentage below.
                            decimal.TryParse(FinalDisocunt_txt.Text, out finalDisAmt);

                            // Get base amount (Taxable or Net depending on GST method)
                            decimal baseAmt = 0;
                            // "Excluding" measures the discount against the stored pre-taxable
                            // total; "Including" and every other method use the grid amount total
                            // in pretotal_txt.
                            if (gstmethod == "Excluding")
                            {
                                decimal.TryParse(TotTaxable_txt.Text, out baseAmt);
                            }
                            else if (gstmethod == "Including")
                            {
                                decimal.TryParse(pretotal_txt.Text, out baseAmt);
                            }
                            else
                            {
                                decimal.TryParse(pretotal_txt.Text, out baseAmt);
                            }

                            // Calculate discount percentage
                            if (finalDisAmt > 0 && baseAmt > 0)
                            {
                                // For example, a final discount of 50 on a base of 1000 gives 50 ×
                                // 100 / 1000 = 5, shown as "5.00".
                                decimal discountPerc = (finalDisAmt * 100) / baseAmt;
                                Discount_txt.Text = Math.Round(discountPerc, 2).ToString("0.00");
                            }
                            else
                            {
                                // A zero or negative discount or base gives "0", which also avoids
                                // dividing by zero.
                                Discount_txt.Text = "0";
                            }
                        }
                        catch
                        {
                            Discount_txt.Text = "0";
                        }

                        // Sums the per-row discount amounts (cell 5) into the product discount
                        // total.
                        decimal sumdis = 0;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            sumdis += Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                        }
                        string tex1 = sumdis.ToString();
                        decimal gettotal2 = Convert.ToDecimal(tex1);
                        ProdDisc_txt.Text = gettotal2.ToString("0.00");

                        decimal sum2 = 0;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            // IGST amounts come from cell 12; the header's stored totigst shown
                            // earlier is replaced by this grid sum.
                            sum2 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                        }
                        string text2 = sum2.ToString();
                        decimal gettotal3 = Convert.ToDecimal(text2);
                        IGSTTot_txt.Text = gettotal3.ToString("0.00");

                        decimal sum3 = 0;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            // Cess amounts come from cell 14 and are shown in CessTot_txt.
                            sum3 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                        }
                        string text3 = sum3.ToString();
                        decimal gettotal4 = Convert.ToDecimal(text3);
                        CessTot_txt.Text = gettotal4.ToString("0.00");

                        // Item count is the grid's row count at this point in the loop, so after
                        // the final pass it matches the number of detail rows loaded.
                        NoOfItems_txt.Text = dataGridView1.Rows.Count.ToString();

                        decimal CGST0_txt1 = 0, CGST25_txt1 = 0, CGST6_txt1 = 0, CGST9_txt1 = 0, CGST14_txt1 = 0;
                        decimal c0 = 0, c6 = 0, c14 = 0, c9 = 0, c25 = 0;

                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            // The rate is matched as exact text, so a stored value such as "2.50"
                            // or "9.0" matches no branch and shows a warning.
                            string checksgst = dataGridView1.Rows[i].Cells[7].Value.ToString();
                            if (checksgst == "0")
                            {
                                CGST0_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }

                            else if (checksgst == "2.5")
                            {
                                CGST6_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }

                            else if (checksgst == "6")
                            {
                                CGST14_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }

                            else if (checksgst == "9")
                            {
                                CGST9_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }

                            else if (checksgst == "14")
                            {
                                CGST25_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                            }
                            else
                            {
                                // The warning appears once per unmatched row on every pass through
                                // the detail loop, so one bad rate can show it several times.
                                MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }

                        decimal CGSt01_txt1 = 0, SGST25_txt1 = 0, SGST6_txt1 = 0, SGST9_txt1 = 0, SGST14_txt1 = 0;
                        decimal s0 = 0, s6 = 0, s14 = 0, s9 = 0, s25 = 0;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            // Same text matching as the previous loop, applied to the column-9
                            // percentage and the column-10 amount.
                            string SGSTchk = dataGridView1.Rows[i].Cells[9].Value.ToString();
                            if (SGSTchk == "0")
                            {
                                CGSt01_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }

                            else if (SGSTchk == "2.5")
                            {
                                SGST25_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }

                            else if (SGSTchk == "6")
                            {
                                SGST6_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }

                            else if (SGSTchk == "9")
                            {
                                SGST9_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }

                            else if (SGSTchk == "14")
                            {
                                SGST14_txt1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                            }
                            else
                            {
                                MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }

                        decimal get0 = 0, get12 = 0, get18 = 0, get28 = 0, get5 = 0;
                        decimal i0 = 0, i6 = 0, i14 = 0, i9 = 0, i25 = 0;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            // IGST rates come from cell 11 and are matched against 0, 5, 12, 18
                            // and 28 as text.
                            string IGSTchk = dataGridView1.Rows[i].Cells[11].Value.ToString();
                            if (IGSTchk == "0")
                            {
                                get0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }

                            else if (IGSTchk == "5")
                            {
                                get12 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }

                            else if (IGSTchk == "12")
                            {
                                get18 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }

                            else if (IGSTchk == "18")
                            {
                                get28 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }

                            else if (IGSTchk == "28")
                            {
                                get5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                            }
                            else
                            {
                                // Again shown once per unmatched row on every pass.
                                MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                        }
                        decimal cc = 0;
                        for (int i = 0; i < this.dataGridView1.Rows.Count; ++i)
                        {
                            // Repeats the cess sum over column 14, so cess1_txt ends up with the
                            // same value as CessTot_txt.
                            cc += Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                        }


                        cess1_txt.Text = cc.ToString("0.00");
                        // Clears the single-item entry fields so a new product line can be typed
                        // for the loaded bill.
                        ProdId1_txt.Text = "";
                        BarCode_txt.Text = "";
                        ProductName_combo.Text = "";
                        Category_Combo.Text = "";
                        HSN_txt.Text = "";
                        MRP_txt.Text = "";
                        UnitPrice1_txt.Text = "";
                        SalesPrice_txt.Text = "";
                        ShachetQty_txt.Text = "";
                        // Discount percentage defaults to "0" rather than blank.
                        DisPerc_txt.Text = "0";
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
                        gridsignal = "no";
                        Taxable_txt.Text = "";
                        FinAmount_txt.Text = "";
                        Preval_lbl.Text = "0.00";
                        PreTax_lbl.Text = "0.00";

                        // Unchecks checkBox1 and re-enables it and the current CGST and SGST
                        // inputs for the next entry.
                        checkBox1.Checked = false;
                        checkBox1.Enabled = true;
                        CurCGSTPerc_txt.Enabled = true;
                        CurCGSTAmt_txt.Enabled = true;
                        CurSGSTAmt_txt.Enabled = true;
                        CurSGSTPerc_txt.Enabled = true;
                        // Moves focus to the product picker, ready for entering another line.
                        ProductName_combo.Focus();
                    }

                    // Runs once after all detail rows are in the grid, and only when a header row
                    // was found.
                    RecalculateBillWiseGST();
                }

                else
                {
                    // No PurchaseRound_tbl row matched the serial number; the form stays cleared.
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ProductName_combo.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading shows the full exception text; rows already added stay
                // in the grid.
                MessageBox.Show("Exception " + ex.ToString());

            }
        }


        private void RecordNo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must equal Enter exactly, so Enter pressed with a modifier key does not
            // load.
            if (e.KeyData == Keys.Enter)
            {
                // Only an empty box is rejected; whitespace or a number with no matching bill
                // still goes to getrecord, which reports the missing record itself.
                if (RecordNo_txt.Text == "")
                {
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.RecordNo_txt.Focus();
                }

                else
                {
                    getrecord();
                }
            }
        }
    }
}
