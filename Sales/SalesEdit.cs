/*
 * Drives the sale edit screen. It lets the user pick a customer from a pop-up grid and resolve a
 * typed barcode or item code to a stock batch, with its name, stock, tax rates and sale-type
 * price. It also checks an Amc_tbl record that can hide the form behind ExpiryUpgradeForm. Every
 * query runs on the shared DataBase.con with one SqlDataReader open at a time, each closed before
 * the next command. The customer handlers fill the customer boxes and pass focus to the product
 * name. The product key handler fills the product fields and the per-row price state, calls
 * SetSalesGSTByPrice after each price change, and moves focus to the quantity box.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Net.Sockets;
namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        /// <summary>
        /// Receives the product name after a lookup, and takes focus after a customer is chosen or
        /// when Return is pressed on an empty code box.
        /// </summary>
        private ComboBox ProdName1_txt;
        
        private Guna.UI2.WinForms.Guna2TextBox ProdId1_txt;
        
        private Guna.UI2.WinForms.Guna2TextBox PaidAmount_txt;
        
        /// <summary>
        /// Gets focus once a product lookup finds a stock row, so quantity is the next entry.
        /// </summary>
        private Guna.UI2.WinForms.Guna2TextBox ShachetQty_txt;

        private Guna.UI2.WinForms.Guna2TextBox UnitPrice1_txt;
        
        /// <summary>
        /// Shows the curstock value of the batch found, as the stored text.
        /// </summary>
        private Guna.UI2.WinForms.Guna2HtmlLabel Stock_lbl;
        
        private Guna.UI2.WinForms.Guna2TextBox Item_txt;
        
        /// <summary>
        /// Made visible by F2 in the barcode box, with Item_txt focused inside it.
        /// </summary>
        private Guna.UI2.WinForms.Guna2CustomGradientPanel panel12;
        
        /// <summary>
        /// Its text picks the price column in the product lookup: exactly "Wholesale" uses
        /// wholesaleamount and exactly "Retail" uses salesamount. Any other text leaves the unit
        /// price and gettot as they were.
        /// </summary>
        private Guna.UI2.WinForms.Guna2ComboBox Salestype_txt;
        
        /// <summary>
        /// Filled from grid column 5 and column 3 respectively when a customer is picked.
        /// </summary>
        private Guna.UI2.WinForms.Guna2HtmlLabel Visit1_lbl;
        
        private Guna.UI2.WinForms.Guna2HtmlLabel Point1_lbl;
        
        private Guna.UI2.WinForms.Guna2TextBox Contact1_txt;
        
        private Guna.UI2.WinForms.Guna2TextBox CustomerName1_txt;
        
        private Guna.UI2.WinForms.Guna2TextBox CusID1_txt;
        
        private Guna.UI2.WinForms.Guna2TextBox Address1_txt;

        /// <summary>
        /// Customer pick list whose cells are read by position: 0 customer id, 2 contact, 3 points,
        /// 4 address, 5 visits.
        /// </summary>
        private Guna.UI2.WinForms.Guna2DataGridView dataGridView7;
        private DataGridViewTextBoxColumn cgstperc;
        private DataGridViewTextBoxColumn sgstperc;
        private DataGridViewTextBoxColumn cessperc;
        private DataGridViewTextBoxColumn barcode;
        private DataGridViewTextBoxColumn id;
        /// <summary>
        /// Unit price of the current product as a decimal, read back from UnitPrice1_txt after
        /// SetSalesGSTByPrice has run; a salesamount of "45.50" leaves 45.50 here.
        /// </summary>
        private decimal gettot = 0;
        /// <summary>
        /// Text copies of the mrp and tax columns of the stock row last found by the product
        /// lookup; getigstperc is filled from the cessperc column.
        /// </summary>
        private string mrp;
        private string getcgstperc;
        private string getsgstperc;
        private string getigstperc;
        /// <summary>
        /// Whole days left before the Amc_tbl expiry date, written as text by notification; null
        /// until it runs.
        /// </summary>
        private string days = null;
        private string itemid = null;

        #region Custormer
        

        /// <summary>
        /// Takes the first row whose column-0 cell is selected and copies its id, points, address,
        /// visits and contact into the customer fields. The name comes from CustomerDetails_tbl by
        /// that id, not from the grid, so if no row matches, the previous name stays. Any failure,
        /// such as a null cell value, is shown as the exception text.
        /// </summary>
        private void dataGridView7_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in dataGridView7.Rows)
                {
                    if (row.Cells[0].Selected)
                    {
                        // The id box is filled first because the name query below takes its
                        // parameter from it.
                        CusID1_txt.Text = row.Cells[0].Value.ToString();
                        Point1_lbl.Text = row.Cells[3].Value.ToString();
                        Address1_txt.Text = row.Cells[4].Value.ToString();
                        Visit1_lbl.Text = row.Cells[5].Value.ToString();
                        Contact1_txt.Text = row.Cells[2].Value.ToString();

                        string query = "select name from CustomerDetails_tbl where cusid =@cusid";
                        SqlCommand create_command = new SqlCommand(query, DataBase.con);
                        create_command.Parameters.AddWithValue("@cusid", CusID1_txt.Text);
                        // This reader must be closed before another command runs on the shared
                        // connection, since a SqlConnection allows only one open reader unless
                        // multiple active result sets are enabled.
                        SqlDataReader create_row = create_command.ExecuteReader();

                        if (create_row.Read())
                        {
                            CustomerName1_txt.Text = create_row[0].ToString();
                        }
                        create_row.Close();

                        // Hiding the grid and focusing the product name moves entry on to the
                        // product part of the sale.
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
        /// Return on the grid does what a double-click does: same columns, same name query, same
        /// hide and focus. Every other key is ignored.
        /// </summary>
        private void dataGridView7_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
                            create_row.Close();

                            dataGridView7.Visible = false;
                            ProdName1_txt.Focus();
                            // Leaves the loop after the first selected row, matching the
                            // double-click handler.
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
        #endregion

        private void guna2CustomGradientPanel2_Paint(object sender, PaintEventArgs e)
        {

        }
        #region product

        /// <summary>
        /// Key handling for the barcode box. F1 jumps to the paid amount, F2 opens panel12 with the
        /// item search box, Escape runs the save handler, and Return resolves the entered code. The
        /// checks are separate ifs on the same KeyData, so only the matching key acts. Any
        /// exception during the lookup, such as a stored price that is not a number, ends in the
        /// barcode warning rather than the exception text.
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
                    // An empty code sends focus to the product name box so the product can be
                    // chosen by name instead.
                    if (ProdId1_txt.Text == "")
                    {
                        ProdName1_txt.Focus();
                    }
                    else
                    {
                        string barcode = ProdId1_txt.Text;
                        // First try: the code as a batch barcode in StockMng_tbl. The first
                        // matching row is used whatever its stock, even zero.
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
                            getigstperc = create_row["cessperc"].ToString();
                            Stock_lbl.Text = create_row["curstock"].ToString();
                            ShachetQty_txt.Focus();

                            // SetSalesGSTByPrice runs after the price box is set and before gettot
                            // reads the price back.
                            if (Salestype_txt.Text == "Wholesale")
                            {
                                UnitPrice1_txt.Text = create_row["wholesaleamount"].ToString();
                                SetSalesGSTByPrice();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            if (Salestype_txt.Text == "Retail")
                            {
                                UnitPrice1_txt.Text = create_row["salesamount"].ToString();
                                SetSalesGSTByPrice();
                                gettot = Convert.ToDecimal(UnitPrice1_txt.Text);
                            }
                            // Closed on both branches so that item_tbl can be queried next on the
                            // same connection.
                            create_row.Close();
                        }
                        else
                        {
                            create_row.Close();
                            // Second try: the code as an item barcode in item_tbl, mapped to its
                            // itemid.
                            string query1 = "select * from item_tbl where barcode=@barcode";
                            SqlCommand get_command1 = new SqlCommand(query1, DataBase.con);
                            get_command1.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                            SqlDataReader get_row1 = get_command1.ExecuteReader();

                            if (get_row1.Read())
                            {
                                string itemid = get_row1["itemid"].ToString();
                                // Closed before the stock query, which reuses the connection.
                                get_row1.Close();
                                // Picks the batch with the highest id whose curstock is not zero.
                                // For example, batches 7 (stock 0), 9 (stock 4) and 12 (stock 2)
                                // give batch 12, whose barcode then replaces the typed code.
                                string stock_query = "select * from StockMng_tbl where itemid =@itemid and curstock !=0 order by id desc";
                                SqlCommand stock_command = new SqlCommand(stock_query, DataBase.con);
                                stock_command.Parameters.AddWithValue("@itemid", itemid);
                                SqlDataReader stock_row = stock_command.ExecuteReader();

                                // If the item exists but every batch has zero stock, no field is
                                // filled and no warning is shown.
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
                                stock_row.Close();
                            }
                            else
                            {
                                get_row1.Close();
                                // Third try: the code as an item code in item_tbl, followed by the
                                // same newest in-stock batch query.
                                string query2 = "select * from item_tbl where itemcode=@itemcode";
                                SqlCommand get_command2 = new SqlCommand(query2, DataBase.con);
                                get_command2.Parameters.AddWithValue("@itemcode", ProdId1_txt.Text);
                                SqlDataReader get_row2 = get_command2.ExecuteReader();

                                if (get_row2.Read())
                                {
                                    string itemid = get_row2["itemid"].ToString();
                                    get_row2.Close();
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
                                    stock_row.Close();
                                }
                                else
                                {
                                    get_row2.Close();
                                    // Reached only when the code matched none of the three
                                    // lookups.
                                    MessageBox.Show("This Barcode is Not Available..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                    }
                }
                if (e.KeyData == Keys.Escape)
                {
                    // Passes this sender and the key arguments to the save button handler, so a
                    // sale can be saved from the barcode box.
                    Save1_btn_Click(sender, e);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Kindly check your Barcode...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion


        #region notification"
        /// <summary>
        /// Reads only the first row of Amc_tbl. A type of "Stop" opens ExpiryUpgradeForm and takes
        /// this form out of view. Otherwise expirydt, parsed with the current culture, is turned
        /// into whole days left, and the same hiding happens when that count is zero or below. An
        /// empty table does nothing, and errors show only their message.
        /// </summary>
        private void notification()
        {
            try
            {

                string query = "select * from Amc_tbl  ";
                SqlCommand create_command = new SqlCommand(query, DataBase.con);
                SqlDataReader create_row = create_command.ExecuteReader();

                if (create_row.Read())
                {
                    string stats = create_row["type"].ToString();
                    if (stats == "Stop")
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        ExpiryUpgradeForm n = new ExpiryUpgradeForm();
                        n.Show();
                        this.WindowState = FormWindowState.Minimized;
                        this.Hide();
                        this.ShowInTaskbar = false;
                    }
                    else
                    {
                        string enddt = create_row["expirydt"].ToString();


                        DateTime edtdt = Convert.ToDateTime(enddt);

                        // Adding half a day before formatting with "0" rounds to the nearest whole
                        // day. An expiry 2.3 days ahead gives 2.8, days "3", i = 3 and no action.
                        // One 1.3 days past gives -0.8, days "-1", i = -1, and the form is hidden.
                        double dt = ((edtdt - DateTime.Now).TotalDays) + 0.500;

                        days = dt.ToString("0");

                        int i = Convert.ToInt32(days);
                        if (i <= 0)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            ExpiryUpgradeForm n = new ExpiryUpgradeForm();
                            n.Show();
                            // Minimizing, hiding and dropping the taskbar entry together keep this
                            // window out of sight while the upgrade form is open.
                            this.WindowState = FormWindowState.Minimized;
                            this.Hide();
                            this.ShowInTaskbar = false;
                        }
                        else if (i >= 0 && i < 1)
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            ExpiryUpgradeForm n = new ExpiryUpgradeForm();
                            n.Show();
                            this.WindowState = FormWindowState.Minimized;
                            this.Hide();
                            this.ShowInTaskbar = false;
                        }

                    }
                }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }
        #endregion
    }
}
