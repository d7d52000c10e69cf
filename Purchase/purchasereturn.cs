/*
 * Runs the purchase-return entry screen. The constructor loads the purchase GST method, the next
 * return number, the supplier, product and state lists, and the print details into fields, then
 * defaults the payment type to Cash. Picking a product lists its stock batches. Enter on the
 * quantity box stores the line's gross in gettot. Enter on the discount box then splits that gross
 * into discount, taxable value and tax amounts by gstmethod, so the quantity step must run first.
 * All queries share DataBase.con.
 */
#pragma warning disable CA1416, CA1416
using System;
using System.Data.SqlClient;
using System.Reflection.Emit;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Purchase
{
    public partial class purchasereturn : Form
    {
        private string role;
        private string username;
        /// <summary>
        /// Holds the gst column of the 'Purchase' settings row, or "NonGst". The discount handler
        /// only knows "Including" and "Excluding", so "NonGst", an empty value or any other text
        /// takes its no-tax branch.
        /// </summary>
        private string gstmethod = "";
        /// <summary>
        /// Raw status column from the same row; gststatus compares it with "NonGst" to decide
        /// whether it overrides gstmethod.
        /// </summary>
        private string status = "";
        private string mrp = "";
        private string getcgstperc = "";
        private string getsgstperc = "";
        private string getcessperc = "";
        private string boxqty = "";
        private int SNO = 0;
        /// <summary>
        /// Quantity returned, parsed by the quantity box's Enter handler.
        /// </summary>
        private decimal finalqty = 0;
        /// <summary>
        /// Unit price times quantity for the current line. The discount handler divides by it, so
        /// it must be set by the quantity step first; while it is 0 that division throws and the
        /// catch shows the error.
        /// </summary>
        private decimal gettot = 0;
        private decimal gettotal1 = 0;

        /// <summary>
        /// The fields from here to gst hold the header, bank and terms text that shopinfo loads for
        /// the printed return note; each stays empty when its table has no row.
        /// </summary>
        private string shopname = "";
        private string Shopname1 = "";
        private string doorno = "";
        private string address = "";
        private string area2 = "";
        private string place = "";
        private string pincode = "";
        private string shopcontact = "";
        private string gstno = "";
        private string licenseno = "";
        private string BankName = "";
        private string AccountNo = "";
        private string IfscCode = "";
        private string Description1 = "";
        private string Description2 = "";
        /// <summary>
        /// Filled from the size column of the 'Purchase' printer row, despite its name.
        /// </summary>
        private string printstatus = "";
        private string salesprinter = "";
        private string Address = "";
        private string gst = "";
        private System.Drawing.Image logoimg;
        /// <summary>
        /// Right-to-left string format, set up once and kept for the form's lifetime.
        /// </summary>
        private System.Drawing.StringFormat format = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.DirectionRightToLeft);
        /// <summary>
        /// Running tax totals, starting at zero.
        /// </summary>
        private decimal getsgsttotal1 = 0;
        private decimal getcgsttotal1 = 0;
        private decimal getcesstotal1 = 0;
        private int t = 0;
        private int pg = 1;
        private int serialno1 = 1;

        public purchasereturn(string role, string username)
        {
            // Must run before the loaders below, because they write into controls that
            // InitializeComponent creates.
            InitializeComponent();
            this.role = role;
            this.username = username;
            gststatus();
            Number();
            agentcombo();
            combo();
            statecombo();
            shopinfo();
            // Payment type starts as Cash for every new return.
            PaymentType_txt.Text = "Cash";
        }

        /// <summary>
        /// Winspool's SetDefaultPrinter, which makes the return note's printer the default before
        /// printing.
        /// </summary>
        public static class printer
        {
            /// <summary>
            /// The Win32 call changes the Windows user's default printer, not just this program's,
            /// and returns false when it fails.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("Winspool.drv")]
            public static extern bool SetDefaultPrinter(string printer);
        }

        /// <summary>
        /// Reads the purchase GST method from the 'Purchase' row of GstDetails_tbl; a NonGst
        /// status takes the method's place.
        /// </summary>
        private void gststatus()
        {
            try
            {
                // Only the first matching row is read; a missing row leaves gstmethod and status
                // as they were.
                string sql = "select * from GstDetails_tbl where name='Purchase' ";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    gstmethod = sdr["gst"].ToString();
                    status = sdr["status"].ToString();
                    // A NonGst status replaces the method text, so the discount handler's no-tax
                    // branch applies however the gst column is set.
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the next return number: the highest in ReturnPurchaseSerial_tbl plus one.
        /// </summary>
        private void Number()
        {
            try
            {
                SerialNo_txt.Text = "";
                // Top 1 in descending order gives the highest serial used so far.
                string Select = "select top 1 serialno from ReturnPurchaseSerial_tbl order by serialno desc";
                SqlCommand cmd = new SqlCommand(Select, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                // An empty table leaves SerialNo_txt blank, because nothing is read.
                if (sdr.Read())
                {
                    // Example: a highest serial of 41 shows 42. A non-numeric value throws, and
                    // the catch shows it. Nothing is written here; Numberafterinsert records the
                    // number.
                    int noofbill = Convert.ToInt32(sdr["serialno"].ToString()) + 1;
                    SerialNo_txt.Text = noofbill.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// Takes the next return number by writing it to ReturnPurchaseSerial_tbl.
        /// </summary>
        private void Numberafterinsert()
        {
            try
            {
                // Takes the highest serial again at the moment of saving, so the stored number is
                // max plus one then, which can differ from the one shown earlier.
                string Select = "select top 1 serialno from ReturnPurchaseSerial_tbl order by serialno desc";
                SqlCommand cmd = new SqlCommand(Select, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                // On an empty table nothing is read, so no serial is inserted.
                if (sdr.Read())
                {
                    int noofbill = Convert.ToInt32(sdr["serialno"].ToString()) + 1;
                    // The reader is closed before the insert, because a connection cannot run a
                    // second command while a reader is still open on it unless multiple active
                    // result sets are enabled.
                    sdr.Close();
                    // The insert gives no column list, so it relies on the table having serialno
                    // as its only column.
                    SqlCommand cmd1 = new SqlCommand("insert into ReturnPurchaseSerial_tbl values(@serialno)", DataBase.con);
                    cmd1.Parameters.AddWithValue("@serialno", noofbill);
                    cmd1.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// Fills the supplier list with agent names in alphabetical order.
        /// </summary>
        private void agentcombo()
        {
            try
            {
                // Clearing first keeps a repeated call from adding duplicate names.
                AgentName_combo.Items.Clear();
                string selct = "select*from AgentInfo_tbl order by agentname asc";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    AgentName_combo.Items.Add(sdr["agentname"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// Fills the product list with item names from Item_tbl in alphabetical order, clearing it
        /// first.
        /// </summary>
        private void combo()
        {
            try
            {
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
        /// Fills the state list in table id order rather than alphabetically, clearing it first.
        /// </summary>
        private void statecombo()
        {
            try
            {
                State_combo.Items.Clear();
                SqlCommand cmd = new SqlCommand("select state from CodeState_tbl order by id", DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    State_combo.Items.Add(sdr["state"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// Loads what the printed return note shows: the shop header, the purchase printer and its
        /// size, bank details and terms. A missing row leaves its fields empty.
        /// </summary>
        private void shopinfo()
        {
            try
            {
                SqlCommand com1 = new SqlCommand("select * from PrintInfo_tbl ", DataBase.con);
                SqlDataReader dr1 = com1.ExecuteReader();
                // Only the first PrintInfo row is used; the same holds for each table read below.
                if (dr1.Read())
                {
                    shopname = dr1["shopname"].ToString();
                    doorno = dr1["doorno"].ToString();
                    // The address field takes the area column; the area2 column goes to its own
                    // field.
                    address = dr1["area"].ToString();
                    area2 = dr1["area2"].ToString();
                    gstno = dr1["gstno"].ToString();
                    pincode = dr1["pincode"].ToString();
                    shopcontact = dr1["contact"].ToString();
                    place = dr1["city"].ToString();
                    Shopname1 = dr1["Shopname1"].ToString();
                    licenseno = dr1["licenseno"].ToString();
                }
                // The printer and paper size come from the row typed 'Purchase' in
                // KitchenPrinter_tbl.
                SqlCommand com2 = new SqlCommand("select * from KitchenPrinter_tbl where type='Purchase' ", DataBase.con);
                SqlDataReader dr2 = com2.ExecuteReader();
                if (dr2.Read())
                {
                    printstatus = dr2["size"].ToString();
                    salesprinter = dr2["printer"].ToString();
                }
                SqlCommand com3 = new SqlCommand("select * from BankDetails_tbl ", DataBase.con);
                SqlDataReader dr3 = com3.ExecuteReader();
                if (dr3.Read())
                {
                    BankName = dr3["BankName"].ToString();
                    AccountNo = dr3["AccountNo"].ToString();
                    IfscCode = dr3["IfscCode"].ToString();
                }
                SqlCommand com4 = new SqlCommand("select * from Terms_conditions_tbl ", DataBase.con);
                SqlDataReader dr4 = com4.ExecuteReader();
                if (dr4.Read())
                {
                    Description1 = dr4["Description1"].ToString();
                    Description2 = dr4["Description2"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets CGST, SGST and IGST from the unit price when the TaxCalculationType setting is
        /// "PriceBased". Any other setting, or no setting row, leaves the rate boxes as they are.
        /// </summary>
        private void SetPurchaseGSTByPrice()
        {
            try
            {
                string method = "";
                SqlCommand cmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                object result = cmd.ExecuteScalar();
                // ExecuteScalar gives null when no setting row exists, and method then stays
                // empty.
                if (result != null)
                {
                    method = result.ToString().Trim();
                }
                if (method == "PriceBased")
                {
                    decimal amt = 0;
                    // If the unit price does not parse, amt stays 0 and the lower slab applies.
                    decimal.TryParse(UnitPrice1_txt.Text, out amt);
                    // The boundary is inclusive. A price of 2500 gets 2.5% + 2.5%; 2500.01 gets 9%
                    // + 9%. IGST is zero in both slabs.
                    if (amt <= 2500)
                    {
                        CurCGSTPerc_txt.Text = "2.5";
                        CurSGSTPerc_txt.Text = "2.5";
                        CurIGSTPerc_txt.Text = "0";
                    }
                    else
                    {
                        CurCGSTPerc_txt.Text = "9";
                        CurSGSTPerc_txt.Text = "9";
                        CurIGSTPerc_txt.Text = "0";
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reloads the GST method once the gstsetting window opened by GSTSetting_btn is closed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer polls until no open form named gstsetting remains, then reloads the method
            // once and stops, so the new setting applies to the next discount calculation.
            if (System.Windows.Forms.Application.OpenForms["gstsetting"] == null)
            {
                gststatus();
                timer1.Stop();
            }
        }

        /// <summary>
        /// Fills the supplier's id and contact from AgentInfo_tbl for the chosen name.
        /// </summary>
        private void AgentName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name is passed as a parameter, so quotes in a supplier name do not break the
            // query.
            SqlCommand cmd = new SqlCommand("select * from AgentInfo_tbl where agentname=@agentname", DataBase.con);
            cmd.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
            SqlDataReader dr = cmd.ExecuteReader();
            // A name with no matching row leaves the previous id and contact in their boxes.
            if (dr.Read())
            {
                AgentID_txt.Text = dr["agentid"].ToString();
                Contact_txt.Text = dr["mobile"].ToString();
            }
        }

        /// <summary>
        /// Lists the purchased stock batches of the chosen product in the batch panel; Enter on a
        /// batch there fills the line from it.
        /// </summary>
        private void ProductName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The batch panel opens only while ProdId1_txt is empty, so choosing a product after a
            // batch has filled the line does not reopen it.
            if (ProductName_combo.Text != "" && ProdId1_txt.Text == "")
            {
                // Each stock row for the product name is one batch, shown with barcode, purchase
                // amount and current stock.
                string query = "select barcode,prodname,puramount,curstock from StockMng_tbl where prodname=@name";
                SqlDataAdapter da = new SqlDataAdapter(query, DataBase.con);
                da.SelectCommand.Parameters.AddWithValue("@name", ProductName_combo.Text);
                System.Data.DataTable dt = new System.Data.DataTable();
                da.Fill(dt);
                DataGridView3.DataSource = dt;
                Panel9.Visible = true;
                // Focus moves to the grid so the batch can be chosen with the keyboard at once.
                DataGridView3.Focus();
            }
        }

        /// <summary>
        /// Enter takes the quantity returned: the line's gross is unit price times quantity, and the
        /// discount amount comes next.
        /// </summary>
        private void ShachetQty_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Empty quantity or price stops here, leaving finalqty and gettot at their
                // previous values.
                if (ShachetQty_txt.Text == "" || UnitPrice1_txt.Text == "")
                {
                    MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    ShachetQty_txt.Focus();
                    return;
                }
                // Example: unit price 25 and quantity 4 give gettot 100. This handler has no
                // catch, so non-numeric text throws from Convert.ToDecimal.
                finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                gettot = Convert.ToDecimal(UnitPrice1_txt.Text) * finalqty;
                DisAmt_txt.Focus();
            }
        }

        #region-----------------------------Bill Wise Return Items Columns Calculation & Item Wise Return Screen Calculation
        /// <summary>
        /// On Enter, works out the discount percentage, taxable value, tax amounts and final amount
        /// from the discount amount and gettot, the pre-discount total. The sum depends on
        /// gstmethod: "Including", "Excluding", or anything else for no tax.
        /// </summary>
        private void DisAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // Blank boxes become 0, so Convert.ToDecimal does not throw on empty text.
                    if (DisAmt_txt.Text == "")
                    {
                        DisAmt_txt.Text = "0";
                    }
                    if (ShachetQty_txt.Text == "")
                    {
                        ShachetQty_txt.Text = "0";
                    }
                    // The discount is read as an amount, not a percentage; the percentage box is
                    // derived from it below.
                    decimal disamt = Convert.ToDecimal(DisAmt_txt.Text);
                    decimal shatchetqty = Convert.ToDecimal(ShachetQty_txt.Text);
                    // Negative discount or sachet quantity stops the sums before any field is
                    // changed.
                    if (disamt < 0 || shatchetqty < 0)
                    {
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShachetQty_txt.Focus();
                    }
                    else
                    {
                        // Folds SGST and CGST into IGST once, then disables the box so a second
                        // Enter cannot fold again. The "0" format keeps a whole percentage: 9 + 9
                        // gives IGST 18.
                        if (checkBox1.Checked && gettot != 0)
                        {
                            // Example: SGST 9 and CGST 9 give IGST 18 and zero in both halves. The
                            // box only folds while gettot is non-zero, so a line needs its
                            // quantity step first.
                            decimal gstsamt = Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            decimal gstcamt = Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal totalamt = gstsamt + gstcamt;
                            CurIGSTPerc_txt.Text = totalamt.ToString("0");
                            CurSGSTPerc_txt.Text = "0";
                            CurCGSTPerc_txt.Text = "0";
                            DisPerc_txt.Focus();
                            checkBox1.Enabled = false;
                        }
                        if (gstmethod == "Including")
                        {
                            // Combined SGST and CGST rate, taken before SetGSTByPrice runs. It is
                            // 0 after the IGST fold above.
                            decimal igstpertot = Convert.ToDecimal(CurCGSTPerc_txt.Text) + Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            // Scaled by 100 so the division below gives a percentage directly.
                            decimal iddisamt = Convert.ToDecimal(DisAmt_txt.Text) * 100;
                            // gettot is the divisor, so a zero total throws DivideByZeroException,
                            // which the catch reports. Example: gettot 500, discount 50 gives 5000
                            // / 500 = 10.0%.
                            decimal iddisper = iddisamt / Convert.ToDecimal(gettot);
                            DisPerc_txt.Text = iddisper.ToString("0.0");
                            // Runs after the discount percentage is shown and before the tax
                            // amounts are read, so any rates it sets reach the tax sums, while
                            // igstpertot above still holds the rates from before the call.
                            SetGSTByPrice();
                            // Example: gettot 1200 with discount 20 gives a final amount of
                            // 1180.00, which already includes tax under this method.
                            decimal finaltot = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                            FinAmount_txt.Text = finaltot.ToString("0.00");
                            if (CurSGSTPerc_txt.Text == "")
                            {
                                CurSGSTPerc_txt.Text = "0";
                            }
                            // Reads the final amount back from the box, so the tax uses the value
                            // already rounded to two decimals.
                            decimal sgstpaymul = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            // Takes the tax out of a tax-inclusive price: amount times rate over
                            // (100 plus combined rate). Example: 1180 with 9% SGST and 9% CGST
                            // gives 1180 * 9 / 118 = 90.
                            decimal sgstpaydiv = sgstpaymul / (100 + igstpertot);
                            CurSGSTAmt_txt.Text = sgstpaydiv.ToString("0.000");
                            if (CurCGSTPerc_txt.Text == "")
                            {
                                CurCGSTPerc_txt.Text = "0";
                            }
                            decimal cgstpaymul = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal cgstpaydiv = cgstpaymul / (100 + igstpertot);
                            CurCGSTAmt_txt.Text = cgstpaydiv.ToString("0.000");
                            if (CurCessPerc_txt.Text == "")
                            {
                                CurCessPerc_txt.Text = "0";
                            }
                            // Cess is taken out with the same divisor, 100 plus combined SGST and
                            // CGST; the cess rate itself is not part of that divisor.
                            decimal cessmul = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                            decimal cessdiv = cessmul / (100 + igstpertot);
                            CurCessAmount_txt.Text = cessdiv.ToString("0.000");
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            decimal igstpaymul = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal igstper = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            // IGST is divided by 100 plus its own rate. Example: 1180 at 18% gives
                            // 1180 * 18 / 118 = 180.
                            decimal igstpaydiv = igstpaymul / (100 + igstper);
                            CurIGSTAmt_txt.Text = igstpaydiv.ToString("0.000");
                            // Taxable value is the final amount less SGST, CGST and IGST. Example:
                            // 1180 - 90 - 90 = 1000.
                            decimal amt = Convert.ToDecimal(finaltot) - sgstpaydiv - cgstpaydiv - igstpaydiv;
                            Taxable_txt.Text = amt.ToString("0.00");
                        }
                        else if (gstmethod == "Excluding")
                        {
                            // Same discount percentage as the inclusive branch. Example: discount
                            // 25 on gettot 250 gives 10.0.
                            decimal iddisamt = Convert.ToDecimal(DisAmt_txt.Text) * 100;
                            decimal iddisper = iddisamt / Convert.ToDecimal(gettot);
                            DisPerc_txt.Text = iddisper.ToString("0.0");
                            SetGSTByPrice();
                            decimal finaltot = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                            // When tax is excluded, the discounted total is the taxable value and
                            // tax is added on top.
                            Taxable_txt.Text = finaltot.ToString("0.00");
                            if (CurSGSTPerc_txt.Text == "")
                            {
                                CurSGSTPerc_txt.Text = "0";
                            }
                            // Tax is worked from the taxable box's text, so it uses the
                            // two-decimal rounded value.
                            decimal sgstpaymul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            // Example: taxable 1000 at 9% gives 90.
                            decimal sgstpaydiv = sgstpaymul / 100;
                            CurSGSTAmt_txt.Text = sgstpaydiv.ToString("0.000");
                            if (CurCGSTPerc_txt.Text == "")
                            {
                                CurCGSTPerc_txt.Text = "0";
                            }
                            decimal cgstpaymul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal cgstpaydiv = cgstpaymul / 100;
                            CurCGSTAmt_txt.Text = cgstpaydiv.ToString("0.000");
                            if (CurCessPerc_txt.Text == "")
                            {
                                CurCessPerc_txt.Text = "0";
                            }
                            // Cess is worked out and shown, but the final amount below adds only
                            // SGST, CGST and IGST.
                            decimal cessmul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                            decimal cessdiv = cessmul / 100;
                            CurCessAmount_txt.Text = cessdiv.ToString("0.000");
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            decimal igstpaymul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal igstper = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal igstpaydiv = igstpaymul / 100;
                            CurIGSTAmt_txt.Text = igstpaydiv.ToString("0.000");
                            // Final amount is taxable plus SGST, CGST and IGST. Example: 1000 + 90
                            // + 90 = 1180.
                            decimal lastamt = Convert.ToDecimal(Taxable_txt.Text) + sgstpaydiv + cgstpaydiv + igstpaydiv;
                            FinAmount_txt.Text = lastamt.ToString("0.00");
                        }
                        else
                        {
                            // The discount percentage is worked out as in the other branches, so a
                            // zero gettot throws here too.
                            decimal iddisamt = Convert.ToDecimal(DisAmt_txt.Text) * 100;
                            decimal iddisper = iddisamt / Convert.ToDecimal(gettot);
                            DisPerc_txt.Text = iddisper.ToString("0.0");
                            SetGSTByPrice();
                            decimal finaltot = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                            // With no tax method, the tax amount boxes are set to zero and the
                            // final amount equals the taxable value.
                            Taxable_txt.Text = finaltot.ToString("0.00");
                            if (CurSGSTPerc_txt.Text == "")
                            {
                                CurSGSTPerc_txt.Text = "0";
                            }
                            decimal sgstpaymul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            decimal sgstpaydiv = sgstpaymul / 100;
                            // Tax amount boxes are forced to 0.00, whatever rates the line holds.
                            CurSGSTAmt_txt.Text = "0.00"; ;
                            if (CurCGSTPerc_txt.Text == "")
                            {
                                CurCGSTPerc_txt.Text = "0";
                            }
                            decimal cgstpaymul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal cgstpaydiv = cgstpaymul / 100;
                            CurCGSTAmt_txt.Text = "0.00";
                            if (CurCessPerc_txt.Text == "")
                            {
                                CurCessPerc_txt.Text = "0";
                            }
                            decimal cessmul = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                            decimal cessdiv = cessmul / 100;
                            CurCessAmount_txt.Text = "0.00";
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            decimal igstpaymul = Convert.ToDecimal(CurIGSTPerc_txt.Text) * iddisamt;
                            decimal igstper = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal igstpaydiv = igstpaymul / (100 + igstper);
                            CurIGSTAmt_txt.Text = "0.00";
                            // The final amount is the discounted total with no tax added. Example:
                            // gettot 500, discount 50 gives 450.00 taxable and final.
                            decimal lastamt1 = Convert.ToDecimal(Taxable_txt.Text);
                            FinAmount_txt.Text = lastamt1.ToString("0.00");
                            Add_btn.Focus();
                        }

                    }
                    // Runs after both branches, so focus ends on Add_btn whichever path was taken.
                    Add_btn.Focus();
                }
            }
            catch (Exception r)
            {
                // Any parse or divide failure lands here. Fields already written before the
                // failure keep their new values.
                MessageBox.Show("Exception :" + r);
            }
        }
        /// <summary>
        /// Filters only single keystrokes. Pasted text or a second '.' still reaches
        /// Convert.ToDecimal and is reported by the KeyDown catch.
        /// </summary>
        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, the decimal point and control keys such as Backspace pass; any other
            // character is dropped.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
              (e.KeyChar != '.'))
            {
                // Setting Handled keeps the rejected character out of the box before the warning
                // shows.
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion------------------------Bill Wise Return Items Columns Calculation & Item Wise Return Screen Calculation
    }
}
#pragma warning restore CA1416, CA1416
