/*
 * Handles line and bill entry on the sale screen. A customer search by mobile prefix fills
 * dataGridView7, and picking a row copies it into the customer fields. A product can be found by
 * stock barcode, item barcode, item code or, through the Panel9 grid, by name. Each hit loads
 * price, MRP, tax rates and stock into the form and into the shared getcgstperc, getsgstperc,
 * getigstperc and gettot. The quantity key stores the line amount, then the percent or amount
 * discount key reprices the line by gstmethod into Taxable_txt, Amount1_txt and the CGST, SGST and
 * IGST amount strings, with SetSalesGSTByPrice replacing the rates by price band under the
 * PriceBased setting. disc() applies a bill-wide percent discount, groups the grid by tax rate and
 * fills the tax boxes, round-off and final amounts, which the paid amount turns into a balance,
 * and the remaining handlers clear, reprint or close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    // The new-sale screen's own copies of the entry handlers of its pattern, written after their
    // twins in SalesEdit (and get() after Quotationentry's): customer pick, product lookup,
    // quantity, price and discount keys, bill discount with round-off, payment, clear, reprint
    // and close.
    public partial class SalesEntryNew : Form
    {
        /// <summary>
        /// Turns the loaded unit price into a line total: quantity times unit price, e.g. qty 3 at
        /// 40.00 gives 120.00. gettot takes that total, replacing the unit price the product lookup
        /// left in it, so the discount maths that follow work on the whole line. finalqty keeps the
        /// quantity. A non-numeric quantity or price lands in the catch, and fields set before the
        /// failure stay changed.
        /// </summary>
        void get()
        {
            try
            {
                // Cleared first; in the shown code only CurDis_txt_KeyDown calls get(), and it
                // writes the new discount amount right after this returns.
                DisAmnt1_txt.Text = "0";
                finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                // The text is formatted to two places and then read back into gettot, so gettot
                // carries the rounded amount, not the raw product.
                Amount1_txt.Text = (Convert.ToDecimal(ShachetQty_txt.Text) * Convert.ToDecimal(UnitPrice1_txt.Text)).ToString("0.00");
                gettot = Convert.ToDecimal(Amount1_txt.Text);
                Add1_btn.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }

        }

        /// <summary>
        /// Picks a customer from the search grid. It takes the first row whose first cell is
        /// selected and copies its cells by position: 0 id, 2 contact, 3 points, 4 address, 5
        /// visits. This matches the column order of the grid query in Contact1_txt_TextChanged. The
        /// name is read again from CustomerDetails_tbl by id rather than taken from cell 1.
        /// </summary>
        private void dataGridView7_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView7.Rows)
                {
                    // The row is found by the selected state of its first cell, not by e.RowIndex,
                    // so the clicked cell itself is not used.
                    if (row.Cells[0].Selected)
                    {
                        CusID1_txt.Text = row.Cells[0].Value.ToString();
                        Point1_lbl.Text = row.Cells[3].Value.ToString();
                        Address1_txt.Text = row.Cells[4].Value.ToString();
                        Visit1_lbl.Text = row.Cells[5].Value.ToString();
                        Contact1_txt.Text = row.Cells[2].Value.ToString();

                        // The lookup uses the id just copied into CusID1_txt, so it has to run
                        // after that assignment.
                        string query = "select name from CustomerDetails_tbl where cusid =@cusid";
                        SqlCommand create_command = new SqlCommand(query, DataBase.con);
                        create_command.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                        SqlDataReader create_row = create_command.ExecuteReader();

                        if (create_row.Read())
                        {
                            CustomerName1_txt.Text = create_row[0].ToString();
                        }

                        // Hiding the grid and moving focus to the product name hands control over
                        // to line entry for the chosen customer.
                        dataGridView7.Visible = false;
                        ProdName1_txt.Focus();
                        // Setting the contact refills this grid, so the walk over its rows stops
                        // here.
                        break;
                    }
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show("Exception " + ex);
            }

        }

        /// <summary>
        /// Enter on the customer grid makes the same pick as a double-click; every other key is
        /// left to the grid's own handling.
        /// </summary>
        private void dataGridView7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so Shift+Enter or Ctrl+Enter do not match
                // Keys.Return here.
                if (e.KeyData == Keys.Return)
                {
                    foreach (DataGridViewRow row in dataGridView7.Rows)
                    {
                        if (row.Cells[0].Selected)
                        {
                            CusID1_txt.Text = row.Cells[0].Value.ToString();
                            Point1_lbl.Text = row.Cells[3].Value.ToString();
                            Address1_txt.Text = row.Cells[4].Value.ToString();
                            Visit1_lbl.Text = row.Cells[5].Value.ToString();
                            Contact1_txt.Text = row.Cells[2].Value.ToString();

                            string query = "select name from CustomerDetails_tbl where cusid =@cusid";
                            SqlCommand create_command = new SqlCommand(query, DataBase.con);
                            create_command.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                            SqlDataReader create_row = create_command.ExecuteReader();

                            if (create_row.Read())
                            {
                                CustomerName1_txt.Text = create_row[0].ToString();
                            }

                            dataGridView7.Visible = false;
                            ProdName1_txt.Focus();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Keys on the barcode box. F1 jumps to the paid amount, F2 opens the item search panel,
        /// and Escape saves through Save1_btn_Click. Enter resolves the text in three steps: a
        /// stock row by barcode, else an item by barcode, else an item by item code. The last two
        /// steps take that item's newest stock row with stock left. Each hit fills name, MRP,
        /// rates, stock and price, then moves focus to the quantity.
        /// </summary>
        private void ProdId1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.F1)
                {
                    PaidAmount_txt.Focus();
                }
                if (e.KeyData == Keys.F2)
                {
                    panel12.Visible = true;
                    Item_txt.Focus();
                }
                if (e.KeyData == Keys.Return)
                {
                    // An empty code passes focus to the name box, where a search by product name
                    // takes over.
                    if (ProdId1_txt.Text == "")
                    {
                        ProdName1_txt.Focus();
                    }
                    else
                    {
                        string barcode = ProdId1_txt.Text;
                        // First step: the text is taken as the barcode of a stock row itself.
                        string query = "select * from StockMng_tbl where barcode=@barcode ";
                        SqlCommand create_command = new SqlCommand(query, DataBase.con);
                        create_command.Parameters.AddWithValue("@barcode", barcode);
                        SqlDataReader create_row = create_command.ExecuteReader();

                        if (create_row.Read())
                        {
                            string getstock = create_row["curstock"].ToString();
                            decimal GetStock = Convert.ToDecimal(getstock);
                            ProdName1_txt.Text = create_row["prodname"].ToString();
                            mrp = create_row["mrp"].ToString();
                            getcgstperc = create_row["cgstperc"].ToString();
                            getsgstperc = create_row["sgstperc"].ToString();
                            // The cessperc column goes into getigstperc. The discount handlers
                            // overwrite it with CGST plus SGST when IGST_Check is ticked.
                            getigstperc = create_row["cessperc"].ToString();
                            Stock_lbl.Text = create_row["curstock"].ToString();
                            ShachetQty_txt.Focus();

                            // The price comes from wholesaleamount or salesamount depending on the
                            // sale type text. Any other text leaves UnitPrice1_txt and gettot
                            // unchanged. SetSalesGSTByPrice runs only after the price is in the
                            // box, because it reads UnitPrice1_txt.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                UnitPrice1_txt.Text = create_row["wholesaleamount"].ToString();
                                SetSalesGSTByPrice();
                                // At this point gettot is the unit price; get() later replaces it
                                // with quantity times price.
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                UnitPrice1_txt.Text = create_row["salesamount"].ToString();
                                SetSalesGSTByPrice();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                        }
                        else
                        {
                            // Second step: no stock row carries this barcode, so it is looked up
                            // as an item barcode in item_tbl.
                            string query1 = "select * from item_tbl where barcode=@barcode";
                            SqlCommand get_command1 = new SqlCommand(query1, DataBase.con);
                            get_command1.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                            SqlDataReader get_row1 = get_command1.ExecuteReader();

                            if (get_row1.Read())
                            {
                                string itemid = get_row1["itemid"].ToString();
                                // Ordering by id descending and reading one row picks the most
                                // recently added stock row of the item whose curstock is not 0.
                                string stock_query = "select * from StockMng_tbl where itemid =@itemid and curstock !=0 order by id desc";
                                SqlCommand stock_command = new SqlCommand(stock_query, DataBase.con);
                                stock_command.Parameters.AddWithValue("@itemid", itemid);
                                SqlDataReader stock_row = stock_command.ExecuteReader();

                                if (stock_row.Read())
                                {
                                    string getstock = stock_row["curstock"].ToString();
                                    decimal GetStock = Convert.ToDecimal(getstock);
                                    // The box is rewritten with the stock row's own barcode, so
                                    // entering it again is resolved by the first step.
                                    ProdId1_txt.Text = stock_row["barcode"].ToString();
                                    ProdName1_txt.Text = stock_row["prodname"].ToString();
                                    mrp = stock_row["mrp"].ToString();
                                    getcgstperc = stock_row["cgstperc"].ToString();
                                    getsgstperc = stock_row["sgstperc"].ToString();
                                    getigstperc = stock_row["cessperc"].ToString();
                                    Stock_lbl.Text = stock_row["curstock"].ToString();
                                    ShachetQty_txt.Focus();

                                    if (Salestype_txt.Text == "Wholesale")
                                    {
                                        UnitPrice1_txt.Text = stock_row["wholesaleamount"].ToString();
                                        SetSalesGSTByPrice();
                                        gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                    }
                                    if (Salestype_txt.Text == "Retail")
                                    {
                                        UnitPrice1_txt.Text = stock_row["salesamount"].ToString();
                                        SetSalesGSTByPrice();
                                        gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                    }
                                }
                            }
                            else
                            {
                                // Third step: the text is taken as an item code.
                                string query2 = "select * from item_tbl where itemcode=@itemcode";
                                SqlCommand get_command2 = new SqlCommand(query2, DataBase.con);
                                get_command2.Parameters.AddWithValue("@itemcode", ProdId1_txt.Text);
                                SqlDataReader get_row2 = get_command2.ExecuteReader();

                                if (get_row2.Read())
                                {
                                    string itemid = get_row2["itemid"].ToString();
                                    string stock_query = "select * from StockMng_tbl where itemid =@itemid and curstock !=0 order by id desc";
                                    SqlCommand stock_command = new SqlCommand(stock_query, DataBase.con);
                                    stock_command.Parameters.AddWithValue("@itemid", itemid);
                                    SqlDataReader stock_row = stock_command.ExecuteReader();

                                    if (stock_row.Read())
                                    {
                                        string getstock = stock_row["curstock"].ToString();
                                        decimal GetStock = Convert.ToDecimal(getstock);
                                        ProdId1_txt.Text = stock_row["barcode"].ToString();
                                        ProdName1_txt.Text = stock_row["prodname"].ToString();
                                        mrp = stock_row["mrp"].ToString();
                                        getcgstperc = stock_row["cgstperc"].ToString();
                                        getsgstperc = stock_row["sgstperc"].ToString();
                                        getigstperc = stock_row["cessperc"].ToString();
                                        Stock_lbl.Text = stock_row["curstock"].ToString();
                                        ShachetQty_txt.Focus();

                                        // As in the other two lookup paths, gettot takes the new
                                        // unit price.
                                        if (Salestype_txt.Text == "Wholesale")
                                        {
                                            UnitPrice1_txt.Text = stock_row["wholesaleamount"].ToString();
                                            SetSalesGSTByPrice();
                                            gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                        }
                                        if (Salestype_txt.Text == "Retail")
                                        {
                                            UnitPrice1_txt.Text = stock_row["salesamount"].ToString();
                                            SetSalesGSTByPrice();
                                            gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                                        }
                                    }
                                }
                                else
                                {
                                    // This shows only when no item matches by code either. An item
                                    // that matches but has no stock row with stock left ends
                                    // silently in both item paths.
                                    MessageBox.Show("This Barcode is Not Available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                // Escape saves the bill by calling the save button's click handler, with this key
                // event passed on as its arguments.
                if (e.KeyData == Keys.Escape)
                {
                    Save1_btn_Click(sender, e);
                }
            }
            catch (Exception)
            {
                // Any exception in these lookups, such as a non-numeric stock or price value, ends
                // here. Only this barcode warning is shown, without the exception detail.
                MessageBox.Show("Kindly check your Barcode...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Down or Enter moves focus into the customer grid, so a row can then be picked with the
        /// keyboard.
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
        /// Searches customers whose mobile starts with the typed text, but only while no customer
        /// name is filled in. Once a name is set, later edits to the contact do not search.
        /// Clearing the contact also skips the search, since the text must be non-empty.
        /// </summary>
        private void Contact1_txt_TextChanged(object sender, EventArgs e)
        {
            if (CustomerName1_txt.Text == "" && Contact1_txt.Text != "")
            {
                try
                {
                    dataGridView7.Visible = true;
                    // @mobile + '%' makes a prefix match, e.g. 98 finds every number starting with
                    // 98. This first query only tests whether any customer matches.
                    string q = "select * from CustomerDetails_tbl where mobile like @mobile + '%'";
                    SqlCommand cmd = new SqlCommand(q, DataBase.con);
                    cmd.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        // The grid is filled by a second query on the same condition, with columns
                        // renamed for display and in the order the pick handlers read by position.
                        string s = "select cusid as CusID,name as Name,mobile as Contact,points as Points,address,visits from CustomerDetails_tbl where mobile like @mobile + '%'";
                        SqlDataAdapter da = new SqlDataAdapter(s, DataBase.con);
                        da.SelectCommand.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        dataGridView7.DataSource = dt;
                        // Address and visits stay in the grid's data but hidden, because the pick
                        // handlers read them as cells 4 and 5.
                        dataGridView7.Columns["address"].Visible = false;
                        dataGridView7.Columns["visits"].Visible = false;
                    }
                    else
                    {
                        dataGridView7.Visible = false;
                    }
                    if (Contact1_txt.Text == "")
                    {
                        dataGridView7.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Exception " + ex);
                }

            }
        }

        /// <summary>
        /// Enter on the name-search grid loads the selected stock row by its barcode, in the same
        /// way as the barcode box, and then hides Panel9. Unlike the barcode path,
        /// SetSalesGSTByPrice is not called here, so the rates stay those of the stock row until a
        /// discount key runs it.
        /// </summary>
        private void dataGridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Only the selected rows are walked here, while the customer grid handlers walk
                // every row.
                foreach (DataGridViewRow row in dataGridView2.SelectedRows)
                {
                    if (row.Cells[0].Selected)
                    {
                        string getid = row.Cells[0].Value.ToString();
                        // Cell 0 holds the barcode, the first column of the grid query in
                        // ProdName1_txt_SelectedIndexChanged.
                        string q = "select * from StockMng_tbl where barcode = @barcode ";
                        SqlCommand cmd = new SqlCommand(q, DataBase.con);
                        cmd.Parameters.AddWithValue("@barcode", getid);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            string Stock = dr["curstock"].ToString();
                            decimal totalstock = Convert.ToDecimal(Stock);
                            ProdId1_txt.Text = dr["barcode"].ToString();
                            ProdName1_txt.Text = dr["prodname"].ToString();
                            mrp = dr["mrp"].ToString();
                            getcgstperc = dr["cgstperc"].ToString();
                            getsgstperc = dr["sgstperc"].ToString();
                            getigstperc = dr["cessperc"].ToString();
                            Stock_lbl.Text = dr["curstock"].ToString();
                            ShachetQty_txt.Focus();
                            // The same sale type choice as the barcode path, so a sale type other
                            // than Wholesale or Retail leaves the price unchanged.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                UnitPrice1_txt.Text = dr["wholesaleamount"].ToString();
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
        /// Reads TaxCalculationType from TaxSettings_tbl. Only when it is PriceBased does it
        /// replace the three rate fields, choosing by the per-unit price after discount. Any other
        /// value, a missing row or an exception leaves the stock row's rates. Example: price 3000,
        /// discount 600, qty 2 gives 3000 − 600 / 2 = 2700, above 2500, so 9 and 9. A discount of
        /// 1200 gives 2400, so 2.5 and 2.5.
        /// </summary>
        private void SetSalesGSTByPrice()
        {
            try
            {
                string calculationType = "";
                SqlCommand settingCmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object settingValue = settingCmd.ExecuteScalar();
                // ExecuteScalar returns null when no setting row exists, and the type then stays
                // empty.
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
                    // A failed TryParse sets its value to 0, so empty price or discount boxes
                    // count as 0.
                    decimal.TryParse(UnitPrice1_txt.Text, out unitPrice);
                    decimal.TryParse(DisAmnt1_txt.Text, out discAmount);
                    decimal.TryParse(ShachetQty_txt.Text, out quantity);
                    // A missing, zero or negative quantity becomes 1, so the per-unit division
                    // below never divides by zero.
                    if (quantity <= 0) quantity = 1;

                    // The line discount is spread over the units, so the band depends on the
                    // discounted unit price, not on the line total.
                    decimal itemPrice = (unitPrice - (discAmount / quantity));

                    // Apply GST based on price
                    if (itemPrice <= 2500)
                    {
                        // 5% GST (2.5% CGST + 2.5% SGST)
                        getcgstperc = "2.5";
                        // The third rate is set to 0 in both bands, replacing any cess rate loaded
                        // from the stock row.
                        getsgstperc = "2.5";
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

        /// <summary>
        /// Searches by name, but only while the barcode box is empty. If Item_tbl has a GST item
        /// with that name, Panel9 opens with a grid of the stock rows under that product name. For
        /// a normal sale the item must have a non-zero qty, and only rows with stock left are
        /// listed. With ForReturn_check ticked both limits are dropped, so rows without stock also
        /// appear.
        /// </summary>
        private void ProdName1_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ForReturn_check.Checked == false)
            {
                if (ProdName1_txt.Text != "")
                {
                    if (ProdId1_txt.Text == "")
                    {
                        // status='GST' limits the search to items with that status; a name with no
                        // such item opens nothing.
                        string query2 = "select * from Item_tbl where name=@name and qty!= 0 and status='GST'";
                        SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            Panel9.Visible = true;
                            dataGridView2.Focus();
                            // This query only checks that some stock row exists under the name;
                            // the grid itself is filled by the next query.
                            string query12 = "select * from StockMng_tbl where prodname =@name order by id desc";
                            SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                            SqlDataReader dr12 = cmd12.ExecuteReader();
                            if (dr12.Read())
                            {
                                // The barcode is listed first because dataGridView2_KeyDown reads
                                // it as cell 0.
                                string query13 = "select barcode,prodname,salesamount,curstock,wholesaleamount from StockMng_tbl where  prodname =@name and curstock!= 0 ";
                                SqlDataAdapter da3 = new SqlDataAdapter(query13, DataBase.con);
                                da3.SelectCommand.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                                DataTable dt3 = new DataTable();
                                da3.Fill(dt3);
                                dataGridView2.DataSource = dt3;
                                // The two price columns are greyed and the name column widened to
                                // 140 pixels.
                                dataGridView2.Columns["salesamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["wholesaleamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["prodname"].Width = 140;
                            }
                        }
                    }
                }
            }
            else if (ForReturn_check.Checked == true)
            {
                if (ProdName1_txt.Text != "")
                {
                    if (ProdId1_txt.Text == "")
                    {
                        // The return path: item qty is not checked here.
                        string query2 = "select * from Item_tbl where name=@name and status='GST'";
                        SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                        cmd2.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                        SqlDataReader dr2 = cmd2.ExecuteReader();
                        if (dr2.Read())
                        {
                            Panel9.Visible = true;
                            dataGridView2.Focus();
                            string query12 = "select * from StockMng_tbl where prodname =@name order by id desc";
                            SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                            SqlDataReader dr12 = cmd12.ExecuteReader();
                            if (dr12.Read())
                            {
                                // Without the curstock filter, rows with no stock are listed as
                                // well.
                                string query13 = "select barcode,prodname,salesamount,curstock,wholesaleamount from StockMng_tbl where  prodname =@name ";
                                SqlDataAdapter da3 = new SqlDataAdapter(query13, DataBase.con);
                                da3.SelectCommand.Parameters.AddWithValue("@name", ProdName1_txt.Text);
                                DataTable dt3 = new DataTable();
                                da3.Fill(dt3);
                                dataGridView2.DataSource = dt3;
                                dataGridView2.Columns["salesamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["wholesaleamount"].DefaultCellStyle.BackColor = Color.LightGray;
                                dataGridView2.Columns["prodname"].Width = 140;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter on the quantity stores the line amount text in Amount1 as price times quantity,
        /// e.g. 45.50 × 3 = 136.50, keeps the quantity in finalqty and moves to the percent
        /// discount. An empty quantity fails conversion and the exception is shown. A zero quantity
        /// makes Amount1 0.00, and CurDis_txt_KeyDown then stops on its amount warning.
        /// </summary>
        private void ShachetQty_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // The product is computed before the empty or zero check below, so an empty
                    // box throws here before that warning can show.
                    decimal amount = Convert.ToDecimal(UnitPrice1_txt.Text) * Convert.ToDecimal(ShachetQty_txt.Text);
                    Amount1 = amount.ToString("0.00");
                    if (ShachetQty_txt.Text == "" || ShachetQty_txt.Text == "0")
                    {
                        MessageBox.Show("Kidly Check Your Qty Enter Quantity More than 0....", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                    CurDis_txt.Focus();
                }
            }
            catch (Exception t)
            {
                MessageBox.Show("Exception " + t);
            }
        }

        /// <summary>
        /// Lets through digits, control keys such as Backspace, and the minus sign. A decimal point
        /// is blocked, so a typed quantity is a whole number.
        /// </summary>
        private void ShachetQty_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-')
            {
                // Handle non-numeric characters
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter on the percent discount prices the line. It needs a non-zero Amount1 from the
        /// quantity key, optionally folds CGST and SGST into the IGST rate, and calls get() so
        /// gettot is the line total. It then fills DisAmnt1_txt, Taxable_txt, Amount1_txt and the
        /// CGSTAmount, SGSTAmount and IGSTAmount strings by gstmethod, and moves focus to the add
        /// button.
        /// </summary>
        private void CurDis_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // An empty percent is written back as 0, so the conversions below see a number.
                if (e.KeyData == Keys.Return)
                {
                    if (CurDis_txt.Text == "")
                    {
                        CurDis_txt.Text = "0";
                    }
                    if (Amount1 == "")
                    {
                        Amount1 = "0";
                    }
                    // Amount1 must hold a number; a zero amount stops the line here with a
                    // warning, leaving every field as it was.
                    decimal c = Convert.ToDecimal(Amount1);
                    if (c == 0)
                    {
                        MessageBox.Show("Kindly check your amount..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // With IGST_Check ticked, the two half rates are summed into the IGST rate
                        // and then cleared, e.g. 9 and 9 become 0, 0 and 18. The gettot check
                        // skips this until a product has set a price.
                        if (IGST_Check.Checked == true && gettot != 0)
                        {
                            decimal gh = Convert.ToDecimal(getsgstperc);
                            decimal hi = Convert.ToDecimal(getcgstperc);
                            decimal jk = gh + hi;
                            // The "0" format rounds to a whole number, so 2.5 + 2.5 is stored as
                            // the text 5.
                            getigstperc = jk.ToString("0");
                            getsgstperc = "0";
                            getcgstperc = "0";
                            CurDis_txt.Focus();
                        }
                        get();

                        // Prices include tax here. The percent comes off gettot, and each tax
                        // share is taken back out of the discounted amount f as f × rate / (100 +
                        // io). Example: gettot 118, 0%, rates 9 and 9: io is 18, each half is 118
                        // × 9 / 118 = 9.000, taxable is 100.00 and the amount is 118.00.
                        if (gstmethod == "Including")
                        {
                            decimal io;
                            io = 0;
                            // io is summed from the rates as they stand before SetSalesGSTByPrice
                            // runs below, and it is the divisor base for both halves.
                            io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                            decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal e1 = d / 100;
                            decimal f = Convert.ToDecimal(gettot) - e1;
                            DisAmnt1_txt.Text = e1.ToString("0.000");
                            // Runs once DisAmnt1_txt holds the discount, so a PriceBased band sees
                            // the discounted unit price. The tax amounts below use the rates it
                            // leaves.
                            SetSalesGSTByPrice();
                            Amount1_txt.Text = f.ToString("0.000");
                            decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                            decimal Sgsttotamt = Igstamt / (100 + io);
                            CGSTAmount = Sgsttotamt.ToString("0.000");
                            decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                            decimal Cgstotamt = Sgstamt / (100 + io);
                            SGSTAmount = Cgstotamt.ToString("0.000");
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            // The IGST share uses its own rate as the base, e.g. rate 18 on 118
                            // gives 18 × 118 / 118 = 18.00.
                            decimal Igstper = Convert.ToDecimal(getigstperc) * f;
                            decimal igPer = Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / (100 + igPer);
                            IGSTAmount = ig.ToString("0.00");
                            // The taxable value is the discounted amount minus all three shares;
                            // Amount1_txt stays the tax-inclusive f.
                            decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig));
                            Taxable_txt.Text = uptot.ToString("0.00");
                            decimal up = f;
                            Amount1_txt.Text = up.ToString("0.00");
                            Add1_btn.Focus();
                        }
                        else if (gstmethod == "Excluding")
                        {
                            // Prices exclude tax here. The percent of gettot is the discount, what
                            // remains is the taxable value, and tax is added on top at rate / 100.
                            // Example: gettot 200 at 10% gives discount 20.00 and taxable 180.00.
                            // At 9 and 9 that adds 16.200 twice, for an amount of 212.40.
                            if (CurDis_txt.Text == "")
                            {
                                CurDis_txt.Text = "0";
                            }
                            if (ShachetQty_txt.Text == "")
                            {
                                ShachetQty_txt.Text = "0";
                            }
                            decimal curdis = Convert.ToDecimal(CurDis_txt.Text);
                            decimal shachqty = Convert.ToDecimal(ShachetQty_txt.Text);
                            // The discount is a percent of gettot, the line total from get(), e.g.
                            // 200 × 10 / 100 = 20.
                            decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal e1 = d / 100;
                            DisAmnt1_txt.Text = e1.ToString("0.00");
                            SetSalesGSTByPrice();
                            // The taxable value is taken from the two-decimal discount text, so it
                            // matches the discount shown.
                            decimal uptot = gettot - Convert.ToDecimal(DisAmnt1_txt.Text);
                            Taxable_txt.Text = uptot.ToString("0.00");
                            if (getsgstperc == "")
                            {
                                getsgstperc = "0";
                            }
                            // Empty rates were replaced by 0 just above, so each conversion here
                            // gets a number.
                            decimal Sgstamt = Convert.ToDecimal(uptot) * Convert.ToDecimal(getsgstperc);
                            decimal Sgsttotamt = Sgstamt / 100;
                            SGSTAmount = Sgsttotamt.ToString("0.000");
                            if (getcgstperc == "")
                            {
                                getcgstperc = "0";
                            }
                            decimal Cgstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getcgstperc);
                            decimal Cgstotamt = Sgstamt / 100;
                            CGSTAmount = Cgstotamt.ToString("0.000");
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            // The IGST or cess share is also added on top at rate / 100, e.g. 180
                            // at 18 gives 32.40.
                            decimal Igstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / 100;
                            IGSTAmount = ig.ToString("0.00");
                            // The line amount is the taxable value plus every share added above.
                            decimal totattamt = Convert.ToDecimal(uptot) + Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig);
                            Amount1_txt.Text = totattamt.ToString("0.00");
                            Add1_btn.Focus();
                        }
                        else
                        {
                            // Any other gstmethod is handled as having no tax. The three amount
                            // strings are fixed at 0.00, and the taxable value and the amount are
                            // both the discounted total, e.g. gettot 150 at 10% gives 135.00 for
                            // both.
                            decimal io;
                            io = 0;
                            io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                            decimal d = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                            decimal e1 = d / 100;
                            decimal f = Convert.ToDecimal(gettot) - e1;
                            DisAmnt1_txt.Text = e1.ToString("0.00");
                            SetSalesGSTByPrice();
                            Amount1_txt.Text = f.ToString("0.00");
                            decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                            decimal Sgsttotamt = Igstamt / (100 + io);
                            CGSTAmount = "0.00";
                            decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                            decimal Cgstotamt = Sgstamt / (100 + io);
                            SGSTAmount = "0.00";
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal Igstper = Convert.ToDecimal(getigstperc) * f;
                            decimal igPer = Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / (100 + igPer);
                            IGSTAmount = "0.00";
                            decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000"));
                            Taxable_txt.Text = f.ToString("0.00");
                            decimal up = f;
                            Amount1_txt.Text = up.ToString("0.00");
                            Add1_btn.Focus();
                        }
                    }
                }
            }
            catch (Exception r)
            {
                MessageBox.Show("Exception " + r);
            }
        }

        /// <summary>
        /// Enter on the discount amount works the other way round from the percent key. It
        /// recomputes gettot from quantity and price, derives the percent from the amount, e.g. 15
        /// off 300 shows 5.0, and fills the same tax fields by gstmethod. A zero line total makes
        /// the percent division throw, and the catch then shows the exception.
        /// </summary>
        private void DisAmnt1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // An empty amount counts as 0, which gives a 0.0 percent.
                    if (DisAmnt1_txt.Text == "")
                    {
                        DisAmnt1_txt.Text = "0";
                    }
                    // The line total is rebuilt here instead of coming from get(), so gettot is
                    // correct even if the percent key never ran for this line.
                    Amount1_txt.Text = (Convert.ToDecimal(ShachetQty_txt.Text) * Convert.ToDecimal(UnitPrice1_txt.Text)).ToString("0.00");
                    gettot = Convert.ToDecimal(Amount1_txt.Text);
                    if (IGST_Check.Checked == true && gettot != 0)
                    {
                        decimal gh = Convert.ToDecimal(getsgstperc);
                        decimal hi = Convert.ToDecimal(getcgstperc);
                        decimal jk = gh + hi;
                        // The sum is not formatted here, unlike in CurDis_txt_KeyDown, so 2.5 +
                        // 2.5 is kept as the text 5.0 rather than 5.
                        getigstperc = jk.ToString();
                        getsgstperc = "0";
                        getcgstperc = "0";
                        CurDis_txt.Focus();
                    }
                    if (gstmethod == "Including")
                    {
                        decimal io;
                        io = 0;
                        io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);

                        // Percent = amount × 100 / line total, shown to one decimal place, e.g. 15
                        // × 100 / 300 = 5.0.
                        decimal c = Convert.ToDecimal(DisAmnt1_txt.Text) * 100;
                        decimal e1 = c / Convert.ToDecimal(gettot);

                        CurDis_txt.Text = e1.ToString("0.0");
                        SetSalesGSTByPrice();
                        // The amount is taken straight from the box, so f is the line total minus
                        // the typed discount, e.g. 300 − 15 = 285.00.
                        decimal f = Convert.ToDecimal(gettot) - Convert.ToDecimal(DisAmnt1_txt.Text);
                        Amount1_txt.Text = f.ToString("0.00");
                        decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                        decimal Sgsttotamt = Igstamt / (100 + io);
                        CGSTAmount = Sgsttotamt.ToString("0.000");
                        decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                        decimal Cgstotamt = Sgstamt / (100 + io);
                        SGSTAmount = Cgstotamt.ToString("0.000");
                        if (getigstperc == "")
                        {
                            getigstperc = "0";
                        }
                        decimal Igstper = Convert.ToDecimal(getigstperc) * a;
                        decimal igPer = Convert.ToDecimal(getigstperc);
                        decimal ig = Igstper / (100 + igPer);
                        IGSTAmount = ig.ToString("0.00");
                        decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig));
                        Taxable_txt.Text = uptot.ToString("0.00");
                        decimal up = f;
                        Amount1_txt.Text = up.ToString("0.00");
                        Add1_btn.Focus();
                    }
                    else if (gstmethod == "Excluding")
                    {
                        // Empty boxes become 0 so that the negative check below can compare
                        // numbers.
                        if (CurDis_txt.Text == "")
                        {
                            CurDis_txt.Text = "0";
                        }
                        if (ShachetQty_txt.Text == "")
                        {
                            ShachetQty_txt.Text = "0";
                        }
                        decimal curdis = Convert.ToDecimal(CurDis_txt.Text);
                        decimal shachqty = Convert.ToDecimal(ShachetQty_txt.Text);
                        // A negative percent or quantity stops with a warning and sends focus back
                        // to the quantity. The percent checked is the one already in CurDis_txt,
                        // before it is recomputed from the amount below.
                        if (curdis < 0 || shachqty < 0)
                        {
                            MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ShachetQty_txt.Focus();
                        }
                        else
                        {
                            // The same amount-to-percent step as in the Including branch, e.g. 20
                            // × 100 / 200 = 10.0.
                            decimal c = Convert.ToDecimal(DisAmnt1_txt.Text) * 100;
                            decimal e1 = c / Convert.ToDecimal(gettot);
                            CurDis_txt.Text = e1.ToString("0.0");
                            SetSalesGSTByPrice();
                            // Taxable = line total minus the typed discount, with tax added on top
                            // below at rate / 100.
                            decimal uptot = gettot - Convert.ToDecimal(DisAmnt1_txt.Text);

                            Taxable_txt.Text = uptot.ToString("0.00");
                            if (getsgstperc == "")
                            {
                                getsgstperc = "0";
                            }
                            decimal Sgstamt = Convert.ToDecimal(uptot) * Convert.ToDecimal(getsgstperc);
                            decimal Sgsttotamt = Sgstamt / 100;
                            SGSTAmount = Sgsttotamt.ToString("0.000");
                            if (getcgstperc == "")
                            {
                                getcgstperc = "0";
                            }
                            decimal Cgstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getcgstperc);
                            decimal Cgstotamt = Sgstamt / 100;
                            CGSTAmount = Cgstotamt.ToString("0.000");
                            if (getigstperc == "")
                            {
                                getigstperc = "0";
                            }
                            decimal Igstper = Convert.ToDecimal(uptot) * Convert.ToDecimal(getigstperc);
                            decimal ig = Igstper / 100;
                            IGSTAmount = ig.ToString("0.00");
                            // The line amount is the taxable value plus the added shares, e.g. 180
                            // + 16.2 + 16.2 = 212.40 at 9 and 9.
                            decimal totattamt = Convert.ToDecimal(uptot) + Convert.ToDecimal(Sgsttotamt) + Convert.ToDecimal(Cgstotamt) + Convert.ToDecimal(ig);
                            Amount1_txt.Text = totattamt.ToString("0.00");
                            Add1_btn.Focus();
                        }
                    }
                    else
                    {
                        // The no-tax branch again: amounts are fixed at 0.00, and the taxable
                        // value and the amount are both the line total minus the typed discount.
                        decimal io;
                        io = 0;
                        io = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);

                        decimal c = Convert.ToDecimal(DisAmnt1_txt.Text) * 100;
                        decimal e1 = c / Convert.ToDecimal(gettot);

                        CurDis_txt.Text = e1.ToString("0.0");
                        SetSalesGSTByPrice();
                        decimal f = Convert.ToDecimal(gettot) - Convert.ToDecimal(DisAmnt1_txt.Text);
                        Amount1_txt.Text = f.ToString("0.00");
                        decimal Igstamt = Convert.ToDecimal(getcgstperc) * f;
                        decimal Sgsttotamt = Igstamt / (100 + io);
                        CGSTAmount = "0.00";
                        decimal Sgstamt = Convert.ToDecimal(getsgstperc) * f;
                        decimal Cgstotamt = Sgstamt / (100 + io);
                        SGSTAmount = "0.00";
                        if (getigstperc == "")
                        {
                            getigstperc = "0";
                        }
                        decimal Igstper = Convert.ToDecimal(getigstperc) * f;
                        decimal igPer = Convert.ToDecimal(getigstperc);
                        decimal ig = Igstper / (100 + igPer);
                        IGSTAmount = "0.00";
                        decimal uptot = Convert.ToDecimal(f) - (Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000"));
                        Taxable_txt.Text = f.ToString("0.00");
                        decimal up = f;
                        Amount1_txt.Text = up.ToString("0.00");
                        Add1_btn.Focus();
                    }
                }
            }
            catch (Exception c)
            {
                MessageBox.Show("Exception " + c);
            }
        }

        /// <summary>
        /// Allows digits, control keys and a single decimal point; a second '.' is blocked once the
        /// box already holds one. No minus sign gets through, unlike in the quantity box.
        /// </summary>
        private void DisAmnt1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Handle non-numeric characters
                e.Handled = true;
            }

            // Disallow multiple decimal points
            if (e.KeyChar == '.' && (sender as Control)?.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter on the price moves to the quantity; the discount handlers read the price from this
        /// text later.
        /// </summary>
        private void UnitPrice1_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                ShachetQty_txt.Focus();
            }
        }

        /// <summary>
        /// The same filter as the discount amount box: digits, control keys and one decimal point.
        /// </summary>
        private void UnitPrice1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                // Handle non-numeric characters
                e.Handled = true;
            }

            // Disallow multiple decimal points
            if (e.KeyChar == '.' && (sender as Control)?.Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Ticking shows the item search panel and unticking hides it; focus goes to Item_txt
        /// either way.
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

        /// <summary>
        /// Enter on the bill percent runs disc(), which reprices the whole bill.
        /// </summary>
        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                disc();
            }
        }

        /// <summary>
        /// Applies a bill-wide percent discount and rebuilds the bill totals. It first sets
        /// Discount1_txt from GetRawSubtotal and calls RecalculateBillWiseSalesGST, and under the
        /// PriceBased setting it stops there. Otherwise it sums the grid by tax rate, takes the
        /// same percent off each group and works out the SGST of each group, with CGST equal to it
        /// and IGST twice it. It then writes the per-rate boxes, totals, round-off and final
        /// amount.
        /// </summary>
        private void disc()
        {
            
            // An empty box counts as 0 percent and is written back as 0.
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }

            // Discount is always based on the CURRENT undiscounted subtotal
            decimal dlSubtotal = GetRawSubtotal();
            decimal dlDiscountPct = 0;
            decimal.TryParse(Discount_txt.Text, out dlDiscountPct);
            // Example: a subtotal of 1000 at 5 gives 50.00.
            decimal dlDiscountAmt = dlSubtotal * dlDiscountPct / 100;
            Discount1_txt.Text = dlDiscountAmt.ToString("0.00");
            RecalculateBillWiseSalesGST();

            string pricingBasis = "";
            // This reads the same setting as SetSalesGSTByPrice; a missing row leaves the basis
            // empty, which takes the rate-group path below.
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
            // Without IGST, rows are matched by the CGST half-rate text 2.5, 6, 9 or 14. With IGST
            // they are matched by the cessperc column against the full rates. The match is on
            // exact text, so a cell such as 9.00 or 5.0 fits no group.
            string[] rateKeys = IGST_Check.Checked
                ? new string[] { "0", "5", "12", "18", "28" }
                : new string[] { "0", "2.5", "6", "9", "14" };
            // The Including mode sums the tax-inclusive Amount column, and the Excluding mode sums
            // the taxable column.
            string valueColumn = gstmethod == "Including" ? "Amount" : "taxable";
            decimal[] bucket = new decimal[5];

            for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
            {
                // Every row's rate cell must hold a value, since ToString is called on it
                // directly.
                string rate = SaleBill1_Grid.Rows[f].Cells[rateColumn].Value.ToString();
                int k = Array.IndexOf(rateKeys, rate);
                if (k >= 0)
                {
                    bucket[k] += Convert.ToDecimal(SaleBill1_Grid.Rows[f].Cells[valueColumn].Value);
                }
                else
                {
                    // A row whose rate fits no group goes into no group, so its value gets no tax
                    // in the per-rate boxes, and the message shows once for each such row.
                    MessageBox.Show("Invalid Vat Percentage..");
                }
            }

            if (gstmethod == "Including")
            {
                // The Including mode sums the Amount column again and recomputes the discount on
                // that sum, overwriting the Discount1_txt value set from GetRawSubtotal.
                decimal rawSubtotal = 0m;
                for (int f = 0; f < SaleBill1_Grid.Rows.Count; f++)
                {
                    rawSubtotal += Convert.ToDecimal(SaleBill1_Grid.Rows[f].Cells["Amount"].Value);
                }
                decimal netsubtotal = rawSubtotal;
                decimal discountamt = (netsubtotal * discountPct) / 100;
                Discount1_txt.Text = discountamt.ToString("0.00");

                // Redeem1_txt is subtracted as well and must hold a number; Cancel1_btn_Click
                // resets it to 0.
                total = netsubtotal - Convert.ToDecimal(Discount1_txt.Text) - Convert.ToDecimal(Redeem1_txt.Text);
                // Round-off is the whole-number total minus the exact total, e.g. 1234.56 gives
                // 1235 and 0.44, and 1234.40 gives 1234 and −0.40.
                string roundedTotal = total.ToString("0");
                decimal round = Convert.ToDecimal(roundedTotal) - total;
                RoundOff1_txt.Text = round.ToString("0.00");
                // PaidAmount_txt gets the exact total to two places, while the final amount and
                // the subtotal get the whole-number total.
                PaidAmount_txt.Text = total.ToString("0.00");
                Remaining_txt.Text = "0";
                FinalAmount1_lbl.Text = total.ToString("0");
                SubTotal1_txt.Text = total.ToString("0");
            }
            else
            {
                // The Excluding mode starts from NetAmount1_txt, which must hold a number. The
                // result is the taxable total, and the taxes are added to it at the end of this
                // method.
                decimal netsubtotal = Convert.ToDecimal(NetAmount1_txt.Text);
                decimal discountamt = (netsubtotal * discountPct) / 100;
                Discount1_txt.Text = discountamt.ToString("0.00");

                total = netsubtotal - Convert.ToDecimal(Discount1_txt.Text) - Convert.ToDecimal(Redeem1_txt.Text);
                FinalTaxableAmt_txt.Text = total.ToString("0.00");
            }

            // Each rate group loses the same percent, e.g. 500 at 10% leaves 450. Groups are taken
            // from row values that are not yet discounted.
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
                // Including: the half share is taken out of the tax-inclusive group, e.g. 105 ×
                // 2.5 / 105 = 2.50, which leaves a taxable 100.00 after both halves.
                sgstAmt5 = gst5taxableamt * 2.5m / 105;
                taxable5 = gst5taxableamt - (sgstAmt5 + sgstAmt5);
            }
            else if (gstmethod == "Excluding")
            {
                // Excluding: the half share is a percent of the group, e.g. 100 × 2.5 / 100 =
                // 2.50, and the group itself is the taxable value.
                sgstAmt5 = gst5taxableamt * 2.5m / 100;
                taxable5 = gst5taxableamt;
            }

            if (gstmethod == "Including")
            {
                // 12% group: 6 parts of 112 when tax is included, e.g. 112 gives 6.00; 6% of the
                // value when it is excluded.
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
                // 18% group: 9 parts of 118 when tax is included, e.g. 118 gives 9.00; 9% when it
                // is excluded.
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
                // 28% group: 14 parts of 128 when tax is included, e.g. 128 gives 14.00; 14% when
                // it is excluded.
                sgstAmt28 = gst28taxableamt * 14m / 128;
                taxable28 = gst28taxableamt - (sgstAmt28 + sgstAmt28);
            }
            else if (gstmethod == "Excluding")
            {
                sgstAmt28 = gst28taxableamt * 14m / 100;
                taxable28 = gst28taxableamt;
            }

            // Sum of the half shares over all groups; the 0% group adds nothing. A gstmethod other
            // than Including or Excluding leaves every share at 0.
            finalsgstamt = sgstAmt5 + sgstAmt12 + sgstAmt18 + sgstAmt28;

            if (!IGST_Check.Checked)
            {
                // Without IGST, the SGST and CGST boxes both get the half shares. The box suffixes
                // 25, 6, 9 and 14 hold the 5, 12, 18 and 28 percent groups.
                SGST0_txt.Text = "0.00";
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
                // With IGST, each group's full tax is twice its half share, e.g. 2.50 becomes
                // 5.00, and the SGST and CGST boxes are zeroed.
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

            // Keeps TotIgst_txt numeric when the non-IGST path left it empty.
            if (TotIgst_txt.Text == "")
            {
                TotIgst_txt.Text = "0";
            }
            if (gstmethod == "Including")
            {
                // Including: the taxable total is the discounted total less both half shares, e.g.
                // 1180 − 90 − 90 = 1000.00.
                decimal taxableAmt = total - finalsgstamt - finalsgstamt;
                FinalTaxableAmt_txt.Text = taxableAmt.ToString("0.00");
            }
            else
            {
                string igstvalue = "";
                // Excluding: the grand total adds both half shares to the taxable total, e.g. 1000
                // + 90 + 90 = 1180, and is rounded as in the Including branch. Here PaidAmount_txt
                // gets the whole number.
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

        /// <summary>
        /// Sums price × qty − line discount over every grid row from the price, qty and DisAmnt
        /// columns. An empty or non-numeric price or discount counts as 0, and a qty of 0, empty or
        /// non-numeric counts as 1. For example, a row at 50 with a blank qty and discount 5 adds
        /// 45.
        /// </summary>
        private decimal GetRawSubtotal()
        {
            decimal total1 = 0;

            foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
            {
                decimal price = 0, qty = 1, discamnt = 0;

                if (row.Cells["price"].Value != null) decimal.TryParse(row.Cells["price"].Value.ToString(), out price);
                if (row.Cells["qty"].Value != null) decimal.TryParse(row.Cells["qty"].Value.ToString(), out qty);
                if (row.Cells["DisAmnt"].Value != null) decimal.TryParse(row.Cells["DisAmnt"].Value.ToString(), out discamnt);

                // A TryParse failure leaves qty at 0, so this also turns unparsable quantities
                // into 1.
                if (qty == 0) qty = 1;
                total1 += (price * qty) - discamnt;
            }

            return total1;
        }

        /// <summary>
        /// No filter is applied, so any character can be typed; disc() reads a non-number as 0
        /// percent.
        /// </summary>
        private void Discount_txt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

        }

        /// <summary>
        /// Balance = final amount − paid, shown in both Remaining_txt and Balance_lbl, e.g. 1235 −
        /// 1500 = −265.00 when more is paid. An empty box skips the update, and non-numeric text in
        /// either field throws.
        /// </summary>
        private void PaidAmount_txt_TextChanged(object sender, System.EventArgs e)

        {

            if (this.PaidAmount_txt.Text != "")

            {

                decimal balance = System.Convert.ToDecimal(this.FinalAmount1_lbl.Text) - System.Convert.ToDecimal(this.PaidAmount_txt.Text);

                this.Remaining_txt.Text = balance.ToString("0.00");

                this.Balance_lbl.Text = balance.ToString("0.00");

            }

        }

        /// <summary>
        /// Enter on the paid amount moves focus to the save button.
        /// </summary>
        private void PaidAmount_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)

        {

            if (e.KeyData == Keys.Return)

            {

                this.Save1_btn.Focus();

            }

        }

        /// <summary>
        /// Clears the current bill. It empties the grid, reruns CGSTCAL on the empty grid, and
        /// resets the customer, line entry, totals and payment fields to their start values:
        /// Retail, CASH, quantity 1, and zero or empty amounts.
        /// </summary>
        private void Cancel1_btn_Click(object sender, System.EventArgs e)

        {

            Cursor.Current = Cursors.WaitCursor;

            // The grid is emptied before CGSTCAL runs, so that call sees no rows.
            this.SaleBill1_Grid.Rows.Clear();

            // The per-rate and total tax boxes are worked out again from the emptied grid, so the
            // cleared bill keeps none of the last bill's tax.
            CGSTCAL();

            TotIgst_txt.Text = "0";

            this.SubTotal1_txt.Text = "";

            this.Discount1_txt.Text = "0";

            this.NetAmount1_txt.Text = "";

            this.NoOfItem1_lbl.Text = "0";

            this.FinalAmount1_lbl.Text = "0.00";

            this.TotalDisAmt1_txt1.Text = "0.00";

            this.Address1_txt.Text = "";

            this.PaymentType_txt.Text = "CASH";

            this.ProdId1_txt.Text = "";

            this.ProdName1_txt.Text = "";

            // Quantity and taxable both restart at 1, and price and amount restart empty, ready
            // for the next product.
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

            // Clearing the contact does not start a customer search, since that search needs
            // non-empty contact text.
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

            // The sale type is unlocked and set back to Retail, so the next product lookup takes
            // salesamount prices.
            Salestype_txt.Enabled = true;

            Salestype_txt.Text = "Retail";

            pretotalAmount_txt.Text = "";

            Balance_lbl.Text = "0";

            PaidAmount_txt.Text = "0";

            CustomerName1_txt.Text = "";



        }

        /// <summary>
        /// Reprints the bill only when salesPrintersetting_tbl has a Sales row with Status Yes. It
        /// fills the shop details through getshopinfo, makes salesprinter the default printer,
        /// reads the copy count from KitchenPrinter_tbl, and prints that many times with the layout
        /// chosen by printstatus. A count of 0 prints nothing, and a printstatus outside the four
        /// listed values prints nothing on any pass.
        /// </summary>
        private void Print_txt_Click(object sender, System.EventArgs e)

        {



            getshopinfo();



            // Only the existence of a matching row matters; no column of it is read.
            string query = "select * from salesPrintersetting_tbl where type='Sales' and Status = 'Yes'";

            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(query, DataBase.con);

            System.Data.SqlClient.SqlDataReader reader = cmd.ExecuteReader();

            if (reader.Read())

            {



                // The default printer is switched before any copy is printed, so every copy goes
                // to salesprinter.
                printer.SetDefaultPrinter(salesprinter);

                string query1 = "select count from KitchenPrinter_tbl where type='Sales'";



                System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand(query1, DataBase.con);

                System.Data.SqlClient.SqlDataReader reader1 = cmd1.ExecuteReader();

                if (reader1.Read())

                {

                    string copies = reader1[0].ToString();



                    // The count text must be an integer, or Convert.ToInt32 throws.
                    int count = System.Convert.ToInt32(copies);

                    int count1 = 1;



                    for (int n = 0; n < count; n++)

                    {





                        // The 3Inch, A4 and A5 layouts print directly; 4Inch prints and then also
                        // opens a preview of the same document on every copy.
                        if (printstatus == "3Inch")

                        {

                            print3inch.Print();



                        }

                        else if (printstatus == "4Inch")

                        {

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

                            // A5 uses the non-GST layout only when gstmethod is exactly NonGst;
                            // any other value uses the GST layout.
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
        /// Closes the form; nothing here saves or clears the bill first.
        /// </summary>
        private void Close_btn_Click(object sender, System.EventArgs e)

        {

            Close();

        }
    }
}
