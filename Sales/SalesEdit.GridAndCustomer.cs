/*
 * Handles the sales-edit form's keyboard and grid events. Picking a product from the stock lookup
 * grid or the item scan grid loads its name, price, MRP and tax rates into the entry fields and
 * into the form's shared fields (mrp, getcgstperc, getsgstperc, getigstperc, gettot, boxqty,
 * itemid) for the rest of the form to read. Editing any bill grid cell rechecks every row's
 * quantity against stock plus the quantity already saved for that line. It then recomputes each
 * row's discount percentage, tax shares and amounts according to gstmethod and re-sums the bill
 * totals into the summary fields. Typing a contact number filters a customer grid by prefix, and
 * Enter on the date picker reloads a bill by serial number; every query runs on the shared
 * DataBase.con connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        /// <summary>
        /// On Enter, each selected row whose first cell is selected has that cell read as a barcode
        /// and looked up in StockMng_tbl. A match fills the product entry fields and hides the
        /// lookup panel, leaving focus on the quantity box ready for the next entry step.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                foreach (DataGridViewRow row in dataGridView2.SelectedRows)
                {
                    if (row.Cells[0].Selected)
                    {
                        string getid = row.Cells[0].Value.ToString();
                        string q = "select * from StockMng_tbl where barcode = @barcode ";
                        SqlCommand cmd = new SqlCommand(q, DataBase.con);
                        cmd.Parameters.AddWithValue("@barcode", getid);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            // curstock is shown as-is in Stock_lbl so the user sees available
                            // stock before typing a quantity.
                            string Stock = dr["curstock"].ToString();
                            decimal totalstock = Convert.ToDecimal(Stock);
                            ProdId1_txt.Text = dr["barcode"].ToString();
                            ProdName1_txt.Text = dr["prodname"].ToString();
                            mrp = dr["mrp"].ToString();
                            getcgstperc = dr["cgstperc"].ToString();
                            getsgstperc = dr["sgstperc"].ToString();
                            // getigstperc takes the product's cess rate; the bill grid later reads
                            // it back through its cessperc column.
                            getigstperc = dr["cessperc"].ToString();
                            Stock_lbl.Text = dr["curstock"].ToString();
                            ShachetQty_txt.Focus();
                            // Sales type picks the price column: Wholesale uses wholesaleamount
                            // and Retail uses salesamount. Any other value leaves the unit price
                            // box and gettot as they were before this lookup.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                UnitPrice1_txt.Text = dr["wholesaleamount"].ToString();
                                // gettot starts as the price of a single unit; the grid edit
                                // handler later overwrites it with price × quantity.
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                UnitPrice1_txt.Text = dr["salesamount"].ToString();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            ShachetQty_txt.Focus();
                            Panel9.Visible = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after any cell edit and recomputes every row, not just the edited one. Each row's
        /// quantity is limited to available stock and its discount percentage, tax amounts, taxable
        /// value and Amount are rewritten. Then the grid is summed into the bill summary fields.
        /// </summary>
        private void SaleBill1_Grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculate Totals after any cell edit
            foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
            {
                // Every row is read with Value.ToString(), so Qty, the first column, id and
                // barcode must hold a value in each row for the loop to get through.
                string supqty = row.Cells[SaleBill1_Grid.Columns["Qty"].Index].Value.ToString();
                string proname = row.Cells[SaleBill1_Grid.Columns[0].Index].Value.ToString();
                // id is the SalesDetails_tbl row of a line already saved on this bill; its stored
                // qty is added back to stock below so the line's own earlier quantity counts as
                // available.
                string detsId = row.Cells[SaleBill1_Grid.Columns["id"].Index].Value.ToString();
                string barcode = row.Cells[SaleBill1_Grid.Columns["barcode"].Index].Value.ToString();
                string getqty = "";
                if (detsId == null)
                {
                    getqty = "0";
                }
                else
                {
                    //Select Qty From salesdetails
                    string q = "select * from SalesDetails_tbl where id=@id ";
                    SqlCommand cmd = new SqlCommand(q, DataBase.con);
                    cmd.Parameters.AddWithValue("@id", detsId);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        getqty = dr["qty"].ToString();
                    }
                    // No matching detail row leaves getqty empty, and that is treated as zero
                    // saved quantity.
                    if (getqty == "")
                    {
                        getqty = "0";
                    }
                }
                //stock availability checking
                string q1 = "select * from StockMng_tbl where barcode =@barcode ";
                SqlCommand cmd1 = new SqlCommand(q1, DataBase.con);
                cmd1.Parameters.AddWithValue("@barcode", barcode);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    string Stock = dr1["curstock"].ToString();
                    // Stock was already reduced by the saved quantity, so it is added back.
                    // Example: curstock 3 with 5 saved on this line gives 8 available; entering 10
                    // triggers the warning, while entering 8 passes.
                    decimal totalstock = Convert.ToDecimal(Stock) + Convert.ToDecimal(getqty);
                    decimal getqty1= Convert.ToDecimal(supqty);
                    if (totalstock < getqty1)
                    {
                        MessageBox.Show("Kindly check your " + proname + " product stock value, This product current stock value is :  " + Stock, "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // When the quantity is short, a negative sum resets Qty to 0; otherwise
                        // Qty is set to the raw curstock value read from the table.
                        if (totalstock < 0)
                        {
                            row.Cells[SaleBill1_Grid.Columns["Qty"].Index].Value = "0";
                        }
                        else
                        {
                            row.Cells[SaleBill1_Grid.Columns["Qty"].Index].Value = (Stock);
                        }

                    }
                    // Reading the cell back and writing it again turns the typed, reset or limited
                    // quantity into one decimal string, which all the arithmetic below uses.
                    decimal gettotqty1 = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Qty"].Index].Value);
                    row.Cells[SaleBill1_Grid.Columns["Qty"].Index].Value = gettotqty1.ToString();

                    // tot is the undiscounted line total, price × quantity.
                    decimal tot = (Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Price"].Index].Value) * gettotqty1);
                    decimal DisAmt = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["DisAmnt"].Index].Value);
                    decimal taxperc1 = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["cgstperc"].Index].Value);
                    decimal taxperc2 = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["sgstperc"].Index].Value);
                    decimal taxpercigst1 = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["cessperc"].Index].Value);
                    // Discount as a percentage of the undiscounted line total; price 200 × qty 2 =
                    // 400 with 40 off gives 10. A zero price or quantity gives a discount
                    // percentage of zero.
                    decimal amt21 = tot == 0 ? 0 : (DisAmt * 100) / tot;

                    decimal totalTaxperc = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["cgstperc"].Index].Value) + Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["sgstperc"].Index].Value);

                    decimal ssum = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value) * Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["cgstperc"].Index].Value) / (100 + totalTaxperc);
                    decimal ssum1 = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value) * Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["sgstperc"].Index].Value) / (100 + totalTaxperc);
                    decimal cftax = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value) - ((Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value) * 100) / (100 + Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["cessperc"].Index].Value)));
                    decimal amountcal = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value) - (Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["sgstamount"].Index].Value) + Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["cessamount"].Index].Value) + Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["cgstamount"].Index].Value));

                    // gettot, shared with the entry fields, is overwritten with this row's price ×
                    // quantity; after the loop it holds the value from the last row that had a
                    // stock record.
                    gettot = Convert.ToDecimal(row.Cells[SaleBill1_Grid.Columns["Price"].Index].Value) * gettotqty1;
                    // gstmethod decides how tax relates to the line amount. Including treats the
                    // discounted total as already containing tax, and Excluding adds tax on top of
                    // it. Any other value records no tax amounts.
                    if (gstmethod == "Including")
                    {
                        // CGST, SGST and cess all go into the divisor, so each share below is
                        // taken out of the same tax-inclusive amount.
                        decimal GstPercValue = Convert.ToDecimal(taxperc1) + Convert.ToDecimal(taxperc2) + Convert.ToDecimal(taxpercigst1);
                        // Discount percentage saved to curdis: 20 off a 200 line total gives
                        // 10.00, and a zero line total gives 0 instead of dividing by zero.
                        decimal DiscPer1 = Convert.ToDecimal(DisAmt) * 100;
                        decimal DiscPer2 = gettot == 0 ? 0 : DiscPer1 / Convert.ToDecimal(gettot);
                        row.Cells[SaleBill1_Grid.Columns["curdis"].Index].Value = DiscPer2.ToString("0.00");
                        // Example: price 118 × qty 1 with no discount, CGST 9, SGST 9 and cess 0.
                        // Amount is 118, SGST and CGST are each 118 × 9 / 118 = 9, and taxable is
                        // 118 − 18 = 100.
                        decimal taxAmt = gettot - Convert.ToDecimal(DisAmt);
                        row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value = taxAmt;
                        decimal sgstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxperc2);
                        decimal sgstAmt2 = sgstAmt1 / (100 + GstPercValue);
                        row.Cells[SaleBill1_Grid.Columns["sgstamount"].Index].Value = sgstAmt2.ToString("0.00");

                        decimal cgstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxperc1);
                        decimal cgstAmt2 = cgstAmt1 / (100 + GstPercValue);
                        // SGST is stored rounded to two places while CGST and cess are stored
                        // unformatted; taxable is computed from the unrounded shares.
                        row.Cells[SaleBill1_Grid.Columns["cgstamount"].Index].Value = cgstAmt2.ToString();

                        decimal igstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxpercigst1);
                        decimal igstAmt2 = igstAmt1 / (100 + GstPercValue);
                        row.Cells[SaleBill1_Grid.Columns["cessamount"].Index].Value = igstAmt2.ToString();

                        decimal totfinal = Convert.ToDecimal(taxAmt) - sgstAmt2 - cgstAmt2 - igstAmt2;
                        row.Cells[SaleBill1_Grid.Columns["taxable"].Index].Value = totfinal.ToString("0.00");

                    }
                    else if (gstmethod == "Excluding")
                    {
                        decimal DiscPer1 = Convert.ToDecimal(DisAmt) * 100;
                        decimal DiscPer2 = gettot == 0 ? 0 : DiscPer1 / Convert.ToDecimal(gettot);
                        row.Cells[SaleBill1_Grid.Columns["curdis"].Index].Value = DiscPer2.ToString("0.00");
                        // Example: price 100 × qty 2 with 20 discount at CGST 9 and SGST 9.
                        // Discount is 10.00%, taxable 180, each share 16.2, and Amount 212.40.
                        decimal taxAmt = gettot - Convert.ToDecimal(DisAmt);
                        row.Cells[SaleBill1_Grid.Columns["taxable"].Index].Value = taxAmt.ToString("0.00");

                        decimal sgstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxperc2);
                        decimal sgstAmt2 = sgstAmt1 / 100;
                        row.Cells[SaleBill1_Grid.Columns["sgstamount"].Index].Value = sgstAmt2.ToString("0.00");

                        decimal cgstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxperc1);
                        decimal cgstAmt2 = cgstAmt1 / 100;
                        row.Cells[SaleBill1_Grid.Columns["cgstamount"].Index].Value = cgstAmt2.ToString();

                        decimal igstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxpercigst1);
                        decimal igstAmt2 = igstAmt1 / 100;
                        row.Cells[SaleBill1_Grid.Columns["cessamount"].Index].Value = igstAmt2.ToString();

                        decimal totfinal = Convert.ToDecimal(taxAmt) + sgstAmt2 + cgstAmt2 + igstAmt2;
                        // Amount here is the taxable value plus all three shares, so it is larger
                        // than the discounted line total whenever any rate is above zero.
                        row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value = totfinal.ToString("0.00");
                    }
                    else
                    {
                        // For any other gstmethod, all three tax amount cells get 0.00. Both
                        // Amount and taxable are set to the discounted line total.
                        decimal DiscPer1 = Convert.ToDecimal(DisAmt) * 100;
                        decimal DiscPer2 = gettot == 0 ? 0 : DiscPer1 / Convert.ToDecimal(gettot);
                        row.Cells[SaleBill1_Grid.Columns["curdis"].Index].Value = DiscPer2.ToString("0.00");
                        decimal taxAmt = gettot - Convert.ToDecimal(DisAmt);
                        row.Cells[SaleBill1_Grid.Columns["Amount"].Index].Value = taxAmt;
                        decimal sgstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxperc2);
                        decimal sgstAmt2 = sgstAmt1 / 100;
                        row.Cells[SaleBill1_Grid.Columns["sgstamount"].Index].Value = "0.00";
                        decimal cgstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxperc1);
                        decimal cgstAmt2 = cgstAmt1 / 100;
                        row.Cells[SaleBill1_Grid.Columns["cgstamount"].Index].Value = "0.00";
                        decimal igstAmt1 = Convert.ToDecimal(taxAmt) * Convert.ToDecimal(taxpercigst1);
                        decimal igstAmt2 = igstAmt1 / 100;
                        row.Cells[SaleBill1_Grid.Columns["cessamount"].Index].Value = "0.00";
                        decimal taxableAmt1 = (Convert.ToDecimal(taxpercigst1) * tot);
                        decimal Igstpercentage = Convert.ToDecimal(taxpercigst1);
                        decimal taxableAmt2 = taxableAmt1 / (100 + Igstpercentage);
                        decimal totfinal = Convert.ToDecimal(taxAmt);
                        row.Cells[SaleBill1_Grid.Columns["taxable"].Index].Value = totfinal.ToString("0.00");
                    }
                }
            }

            // Update totals
            double totalRemAmt = 0;
            // MRP × quantity is summed over all rows for the total MRP value, and an empty mrprate
            // counts as zero. The text box is written on each pass, so after the loop it shows the
            // full sum.
            for (int i = 0; i < SaleBill1_Grid.Rows.Count; i++)
            {
                string mrpVal = SaleBill1_Grid.Rows[i].Cells["mrprate"].Value.ToString();
                if (mrpVal == "") mrpVal = "0";
                double mrp1 = Convert.ToDouble(mrpVal);
                double transrem = mrp1 * Convert.ToDouble(SaleBill1_Grid.Rows[i].Cells["Qty"].Value);
                totalRemAmt += transrem;
                TotalDisAmt1_txt1.Text = totalRemAmt.ToString("0.00");
            }

            decimal total = 0;//Sum of Total Column
            // The sum of Amount fills the pre-total, final amount, subtotal, balance and paid
            // amount together, so a paid or balance value entered earlier is replaced by the full
            // total after every edit.
            for (int c = 0; c < SaleBill1_Grid.Rows.Count; c++)
            {
                total = total + Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["Amount"].Value);
            }
            string pretotalamt = total.ToString();
            decimal pretotalamt1 = Convert.ToDecimal(pretotalamt);
            pretotalAmount_txt.Text = pretotalamt1.ToString("0.00");
            FinalAmount1_lbl.Text = pretotalamt1.ToString("0.00");
            SubTotal1_txt.Text = pretotalamt1.ToString("0.00");
            Balance_lbl.Text = pretotalamt1.ToString("0.00");
            PaidAmount_txt.Text = pretotalamt1.ToString("0.00");

            decimal totaltaxamt = 0;//Sum of Taxable Column
            // The sum of the taxable column fills both the net amount and the final taxable amount
            // fields.
            for (int c = 0; c < SaleBill1_Grid.Rows.Count; c++)
            {
                totaltaxamt = totaltaxamt + Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["taxable"].Value);
            }

            string pretotalamt2 = totaltaxamt.ToString();
            decimal pretotalamt3 = Convert.ToDecimal(pretotalamt2);
            NetAmount1_txt.Text = pretotalamt3.ToString("0.00");
            FinalTaxableAmt_txt.Text = pretotalamt3.ToString("0.00");

            decimal discamt = 0;//Sum of Discount Column
            // The sum of DisAmnt is shown as the bill's total discount.
            for (int c = 0; c < SaleBill1_Grid.Rows.Count; c++)
            {
                discamt = discamt + Convert.ToDecimal(SaleBill1_Grid.Rows[c].Cells["DisAmnt"].Value);
            }
            string discamt1 = discamt.ToString();
            decimal discpamt2 = Convert.ToDecimal(discamt1);
            Discount1_txt.Text = discpamt2.ToString("0.00");
        }

        private void SaleBill1_Grid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving a cell sets the current row's background back to white.
            SaleBill1_Grid.CurrentRow.DefaultCellStyle.BackColor = Color.White;
        }

        private void SaleBill1_Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// Down arrow and Enter both move focus from the contact box into the customer suggestion
        /// grid.
        /// </summary>
        private void Contact1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Down)
            {
                dataGridView7.Focus();
            }
            if (e.KeyData == Keys.Return)
            {
                dataGridView7.Focus();
            }
        }

        /// <summary>
        /// Searching only happens while no customer name is filled in and the contact box has text,
        /// so once a customer name is set, later edits to the number do not reopen the list.
        /// </summary>
        private void Contact1_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerName1_txt.Text == "" && Contact1_txt.Text != "")
            {
                try
                {
                    dataGridView7.Visible = true;
                    // This first query only checks whether any customer's mobile starts with the
                    // typed digits. The second loads the matching customers into the grid with
                    // address and visits hidden.
                    string q = "select * from CustomerDetails_tbl where mobile like @mobile + '%'";
                    SqlCommand cmd = new SqlCommand(q, DataBase.con);
                    cmd.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        string s = "select cusid as CusID,name as Name,mobile as Contact,points as Points,address,visits from CustomerDetails_tbl where mobile like @mobile + '%'";
                        SqlDataAdapter da = new SqlDataAdapter(s, DataBase.con);
                        da.SelectCommand.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        dataGridView7.DataSource = dt;
                        dataGridView7.Columns["address"].Visible = false;
                        dataGridView7.Columns["visits"].Visible = false;
                    }
                    else
                    {
                        // No customer with that prefix hides the suggestion grid.
                        dataGridView7.Visible = false;
                    }
                    if (Contact1_txt.Text == "")
                    {
                        dataGridView7.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Any database or binding error is shown in full in a message box, and the
                    // grid stays as it was.
                    MessageBox.Show("Exception " + ex);
                }

            }
        }

        // GST Calculation based on Product Price Rule
        // Products <= 2500 price = 5% GST (2.5% CGST + 2.5% SGST)
        // Products > 2500 price = 18% GST (9% CGST + 9% SGST)
        private void SetSalesGSTByPrice()
        {
            // Acts only when TaxSettings_tbl's TaxCalculationType setting is PriceBased. A missing
            // row or any other value leaves the rates loaded from the product untouched, and any
            // exception is swallowed with the same result.
            try
            {
                string calculationType = "";
                SqlCommand settingCmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object settingValue = settingCmd.ExecuteScalar();
                if (settingValue != null)
                {
                    calculationType = settingValue.ToString().Trim();
                }
                if (calculationType == "PriceBased")
                {
                    // Get price from UnitPrice field
                    decimal unitPrice = 0;
                    decimal discAmount = 0;
                    decimal quantity = 1;
                    decimal.TryParse(UnitPrice1_txt.Text, out unitPrice);
                    decimal.TryParse(DisAmnt1_txt.Text, out discAmount);
                    decimal.TryParse(ShachetQty_txt.Text, out quantity);
                    // A quantity that fails to parse, or is zero or negative, counts as 1, so the
                    // per-unit discount never divides by zero.
                    if (quantity <= 0) quantity = 1;

                    // Example: unit price 3000 with 1000 discount over qty 2 gives item price
                    // 2500, which takes the 5% slab; a 900 discount would give 2550 and the 18%
                    // slab.
                    decimal itemPrice = (unitPrice - (discAmount / quantity));

                    // Apply GST based on price
                    if (itemPrice <= 2500)
                    {
                        // 5% GST (2.5% CGST + 2.5% SGST)
                        getcgstperc = "2.5";
                        getsgstperc = "2.5";
                        // Cess is set to zero in both price slabs.
                        getigstperc = "0";
                    }
                    else
                    {
                        // 18% GST (9% CGST + 9% SGST)
                        getcgstperc = "9";
                        getsgstperc = "9";
                        getigstperc = "0";
                    }
                }
            }
            catch (Exception)
            {
                // Ignore errors in GST calculation
            }
        }

        //Accessories Product Scanning
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // On Enter, the third column of each row whose first cell is selected is read as
                // an item code. The entry fields are then filled from Item_tbl, matching itemcode
                // first and barcode second.
                if (e.KeyData == Keys.Return)
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        if (row.Cells[0].Selected)
                        {
                            string getid = row.Cells[2].Value.ToString();
                            ProdId1_txt.Text = getid;
                            if (ProdId1_txt.Text == "")
                            {

                            }
                            else
                            {
                                //Get From Item Master
                                string q = "select * from Item_tbl where itemcode=@itemcode";
                                SqlCommand cmd = new SqlCommand(q, DataBase.con);
                                cmd.Parameters.AddWithValue("@itemcode", ProdId1_txt.Text);
                                SqlDataReader dr = cmd.ExecuteReader();
                                if (dr.Read())
                                {
                                    // This path also sets getigstperc from the item's cess rate.
                                    ProdName1_txt.Text = dr["name"].ToString();
                                    // The unit price here always comes from rtsaleamount, with no
                                    // wholesale or retail choice as in the stock lookup grid.
                                    UnitPrice1_txt.Text = dr["rtsaleamount"].ToString();
                                    gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                    mrp = dr["mrp"].ToString();
                                    getcgstperc = dr["cgstperc"].ToString();
                                    getsgstperc = dr["sgstperc"].ToString();
                                    getigstperc = dr["cessperc"].ToString();
                                    // boxqty and itemid are shared fields that the rest of the
                                    // form reads after this lookup.
                                    boxqty = dr["perboxqty"].ToString();
                                    itemid = dr["itemid"].ToString();
                                    ShachetQty_txt.Focus();
                                    panel12.Visible = false;

                                    // The item code in ProdId1_txt is replaced by the stock
                                    // barcode for this itemid, so later steps see a barcode. If
                                    // there is no stock row, the item code stays.
                                    string q1 = "select * from StockMng_tbl where itemid=@itemid";
                                    SqlCommand cmd1 = new SqlCommand(q1, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@itemid", itemid);
                                    SqlDataReader dr1 = cmd1.ExecuteReader();
                                    if (dr1.Read())
                                    {
                                        ProdId1_txt.Text = dr1["barcode"].ToString();
                                    }
                                    ProdCode_Check.Checked = false;
                                }
                                else
                                {
                                    // Fallback treats the scanned value as an item barcode. This
                                    // path does not set itemid, so that field keeps its earlier
                                    // value.
                                    string q2 = "select * from item_tbl where barcode=@barcode";
                                    SqlCommand cmd2 = new SqlCommand(q2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                                    SqlDataReader dr2 = cmd2.ExecuteReader();
                                    if (dr2.Read())
                                    {
                                        ProdName1_txt.Text = dr2["name"].ToString();
                                        UnitPrice1_txt.Text = dr2["rtsaleamount"].ToString();
                                        gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                        mrp = dr2["mrp"].ToString();
                                        getcgstperc = dr2["cgstperc"].ToString();
                                        getsgstperc = dr2["sgstperc"].ToString();
                                        getigstperc = dr2["cessperc"].ToString();
                                        boxqty = dr2["perboxqty"].ToString();
                                        ShachetQty_txt.Focus();
                                        panel12.Visible = false;
                                    }
                                    else
                                    {
                                        // If neither code nor barcode matches, the product id is
                                        // cleared and focus returns to it for another scan.
                                        MessageBox.Show("This Barcode not available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        ProdId1_txt.Text = "";
                                        ProdId1_txt.Focus();
                                    }
                                    // ProdCode_Check is cleared whether or not the barcode
                                    // fallback found an item.
                                    ProdCode_Check.Checked = false;

                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter loads the bill for the typed serial number. SalesSerialNo must be set
                // before getdetails runs, and an empty serial does nothing.
                if (SerialNo_txt.Text != "")
                {
                    SalesSerialNo = SerialNo_txt.Text;
                    getdetails();
                }
            }
        }
    }
}
