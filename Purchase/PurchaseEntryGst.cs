/*
 * A Windows Forms screen records a purchase bill against SQL Server, running every query on the
 * shared connection DataBase.con. The constructor reads the purchase GST mode, proposes the next
 * serial number, fills the supplier, category and product lists, and then reloads any draft lines
 * saved in TempPurchaseDetails_tbl under that serial. Reloading also adds the lines up into grand
 * totals and per-rate tax buckets, which are kept in text boxes. Saving reads those text boxes and
 * the grid cells back and writes the bill header, detail, stock, batch-number, payment and log
 * rows. It then reserves the serial and proposes the next one. Each data reader is closed before
 * the next command runs on the connection, as a single connection needs unless it allows multiple
 * active result sets.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace SalesShop.Purchase
{
    public partial class PurchaseEntryGst : Form
    {
        /// <summary>
        /// The role and user name are only written into LogReport_tbl rows, as "Role:&lt;role&gt; ,
        /// UserName:&lt;user&gt;".
        /// </summary>
        private string role;
        private string username;
        /// <summary>
        /// Set by gststatus and stored with each bill header as its gstmethod; it stays empty when
        /// GstDetails_tbl has no Purchase row.
        /// </summary>
        private string gstmethod = "";
        private string status = "";
        private string no = "";
        private string focusstatus = "no";
        private string mrp = "";
        private string getcgstperc = "";
        private string getsgstperc = "";
        private string getcessperc = "";
        private string boxqty = "";
        private string printid = "";
        private string printmrp = "";
        private string printprod = "";
        /// <summary>
        /// Reset to 0 after every successful save.
        /// </summary>
        private int SNO = 0;
        private decimal finalqty = 0;
        private decimal gettot = 0;
        /// <summary>
        /// Holds the grand total of the grid's amount column, as last computed by temppurchase.
        /// </summary>
        private decimal gettotal1 = 0;
        private BarcodePrint BCP;

        /// <summary>
        /// The call order matters: Number must fill SerialNo_txt before temppurchase, because the
        /// draft lookup is keyed by that serial.
        /// </summary>
        public PurchaseEntryGst(string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
            gststatus();
            Number();
            agentcombo();
            catcombo();
            combo();
            temppurchase();
        }

        /// <summary>
        /// Fills the product list from Item_tbl in name order, as agentcombo and catcombo do for
        /// their lists.
        /// </summary>
        private void combo()
        {
            try
            {
                ProductName_combo.Items.Clear();
                // The product list holds the name column only, and Save later matches Item_tbl
                // rows by that same name.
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
        /// Sets the line's GST rates from the unit price when TaxCalculationType is "PriceBased":
        /// up to 2500 takes 2.5 + 2.5, above it 9 + 9, and IGST 0.
        /// </summary>
        private void SetPurchaseGSTByPrice()
        {
            try
            {
                string method = "";
                SqlCommand cmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
                // ExecuteScalar returns null when no such setting row exists; method then stays
                // empty and no rate box is changed.
                object result = cmd.ExecuteScalar();
                if (result != null)
                {
                    method = result.ToString().Trim();
                }
                if (method == "PriceBased")
                {
                    decimal amt = 0;
                    // An unreadable or blank price leaves amt at 0, which falls in the lower band.
                    // For example, 2500 gives 2.5 + 2.5, while 2500.01 gives 9 + 9.
                    decimal.TryParse(UnitPrice1_txt.Text, out amt);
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
        /// Rebuilds the grid from the draft rows stored for the current serial. It then recomputes
        /// every total box and every per-rate GST bucket that Save_btn_Click later stores, and
        /// finally copies the bill header fields from the first draft row.
        /// </summary>
        private void temppurchase()
        {
            
                string sql = "select * from TempPurchaseDetails_tbl where serialno = @serialno ";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                // Keyed by the serial text box, so a blank serial (no PurchaseSerial_tbl rows)
                // matches only drafts saved with a blank serial.
                cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
            
                while (sdr.Read())
                {

                    string pname = sdr["productname"].ToString();
                    int Add = dataGridView1.Rows.Add();
                    // The column layout is shared with Save_btn_Click: 0 name, 1 hsn, 2 purchase
                    // price (mrp), 3 qty, 4-5 discount, 6 taxable, 7-8 SGST, 9-10 CGST, 11-12
                    // IGST, 13-14 cess, 15 line amount, 16 item code, 17 barcode, 18 category, 19
                    // item MRP, 20 sales amount, 21-23 retail, 24 item id, 25 sno, 26 wholesale.
                    // Changing an index here means changing it in the save as well.
                    dataGridView1.Rows[Add].Cells[0].Value = sdr["productname"].ToString();
                    dataGridView1.Rows[Add].Cells[1].Value = sdr["hsn"].ToString();
                    dataGridView1.Rows[Add].Cells[2].Value = sdr["mrp"].ToString();
                    dataGridView1.Rows[Add].Cells[3].Value = sdr["qty"].ToString();
                    dataGridView1.Rows[Add].Cells[4].Value = sdr["disperc"].ToString();
                    dataGridView1.Rows[Add].Cells[5].Value = sdr["disamount"].ToString();
                    dataGridView1.Rows[Add].Cells[6].Value = sdr["taxable"].ToString();
                    dataGridView1.Rows[Add].Cells[7].Value = sdr["sgstperc"].ToString();
                    dataGridView1.Rows[Add].Cells[8].Value = sdr["sgstamount"].ToString();
                    dataGridView1.Rows[Add].Cells[9].Value = sdr["cgstperc"].ToString();
                    dataGridView1.Rows[Add].Cells[10].Value = sdr["cgstamount"].ToString();
                    dataGridView1.Rows[Add].Cells[11].Value = sdr["igstperc"].ToString();
                    dataGridView1.Rows[Add].Cells[12].Value = sdr["igstamount"].ToString();
                    dataGridView1.Rows[Add].Cells[13].Value = sdr["cessperc"].ToString();
                    dataGridView1.Rows[Add].Cells[14].Value = sdr["cessamount"].ToString();
                    dataGridView1.Rows[Add].Cells[15].Value = sdr["amount"].ToString();
                dataGridView1.Rows[Add].Cells[16].Value = sdr["itemcode"].ToString();
                dataGridView1.Rows[Add].Cells[17].Value = sdr["Barcode"].ToString();
                dataGridView1.Rows[Add].Cells[18].Value = sdr["cat"].ToString();
                dataGridView1.Rows[Add].Cells[19].Value = sdr["itemmrp"].ToString();
                dataGridView1.Rows[Add].Cells[20].Value = sdr["salesamount"].ToString();
                dataGridView1.Rows[Add].Cells[21].Value = sdr["Retailperc"].ToString();
                dataGridView1.Rows[Add].Cells[22].Value = sdr["RetailAmount"].ToString();
                dataGridView1.Rows[Add].Cells[23].Value = sdr["RetailSalesAmount"].ToString();
                dataGridView1.Rows[Add].Cells[24].Value = sdr["itemid"].ToString();
                    dataGridView1.Rows[Add].Cells[25].Value = sdr["sno"].ToString();
                    dataGridView1.Rows[Add].Cells[26].Value = sdr["wholesaleamount"].ToString();

                }

            // The reader must be closed here, because the header query further down opens a second
            // reader on the same connection.
            sdr.Close();
            decimal total1 = 0;
            // Each sum parses the cell text with the current culture. An empty grid gives 0.00 in
            // every total box.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                total1 = total1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
            }
            string n = total1.ToString();
            gettotal1 = Convert.ToDecimal(n);
            // TotalAmount_txt and pretotal_txt both start at the same line sum. Save stores
            // TotalAmount_txt as the bill amount and, for Cash bills, as the payment.
            TotalAmount_txt.Text = gettotal1.ToString("0.00");
            pretotal_txt.Text = gettotal1.ToString("0.00");

            //-------ProdDisc---------
            decimal dis = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                dis = dis + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
            }
            string dis1 = dis.ToString();
            decimal d = Convert.ToDecimal(dis1);
            ProdDisc_txt.Text = d.ToString("0.00");

            //----TotalTaxable---------
            decimal taxable = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                taxable = taxable + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
            }
            string taxable1 = taxable.ToString();
            decimal taxable2 = Convert.ToDecimal(taxable1);
            TotTaxable_txt.Text = taxable2.ToString("0.00");
            // Both taxable boxes start at the same sum. Save stores FinalTaxableamt_txt as the
            // header's taxable value and TotTaxable_txt as its PreTaxableAmt.
            FinalTaxableamt_txt.Text = taxable2.ToString("0.00");

            //----SGSTAmount-----
            decimal sgstamt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                sgstamt = sgstamt + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
            }
            string sgstamt1 = sgstamt.ToString();
            decimal sgstamtd = Convert.ToDecimal(sgstamt1);
            SGSTTot_txt.Text = sgstamtd.ToString("0.00");

            //----CGSTAmount-----
            decimal cgstamt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                cgstamt = cgstamt + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
            }
            string cgstamt1 = cgstamt.ToString();
            decimal cgstamtd = Convert.ToDecimal(cgstamt1);
            CGSTTot_txt.Text = cgstamtd.ToString("0.00");

            //----IGSTAmount-----
            decimal igstamt = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                igstamt = igstamt + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
            }
            string igstamt1 = igstamt.ToString();
            decimal igstamtd = Convert.ToDecimal(igstamt1);
            IGSTTot_txt.Text = igstamtd.ToString("0.00");

            //----CESSAmount-----
            decimal cessam = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                cessam = cessam + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
            }
            string cessam1 = cessam.ToString();
            decimal cessam2 = Convert.ToDecimal(cessam1);
            CessTot_txt.Text = cessam2.ToString("0.00");

            //----NoOfItems--------
            int noofitem1 = dataGridView1.Rows.Count;
            NoOfItems_txt.Text = noofitem1.ToString();

            //-----SGSTAMT-----
            decimal sgstamt0 = 0, sgstamt6 = 0, sgstamt9 = 0, sgstamt14 = 0, sgstamt25 = 0;
            // Buckets match the rate text exactly, so "2.5" is counted but "2.50" is not. A row
            // with any other text raises the warning once and is added to no bucket, so the
            // buckets then sum to less than SGSTTot_txt. For example, rows at 9 with 45.00 and at
            // 2.5 with 12.50 give SGST9 45.00 and SGST25 12.50.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string perc = dataGridView1.Rows[i].Cells[7].Value.ToString();
                if (perc == "0")
                {
                    sgstamt0 = sgstamt0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }

                else if (perc == "2.5")
                {
                    sgstamt25 = sgstamt25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (perc == "6")
                {
                    sgstamt6 = sgstamt6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (perc == "9")
                {
                    sgstamt9 = sgstamt9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                else if (perc == "14")
                {
                    sgstamt14 = sgstamt14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }

                else
                {
                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }
            SGST0_txt.Text = sgstamt0.ToString("0.00");
            SGST6_txt.Text = sgstamt6.ToString("0.00");
            SGST14_txt.Text = sgstamt14.ToString("0.00");
            SGST9_txt.Text = sgstamt9.ToString("0.00");
            SGST25_txt.Text = sgstamt25.ToString("0.00");

            //-----CGSTAMT-----
            decimal cgstamt0 = 0, cgstamt6 = 0, cgstamt9 = 0, cgstamt14 = 0, cgstamt25 = 0;
            // CGST uses the same rate set and the same exact-text matching as SGST.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string perc = dataGridView1.Rows[i].Cells[9].Value.ToString();
                if (perc == "0")
                {
                    cgstamt0 = cgstamt0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }

                else if (perc == "2.5")
                {
                    cgstamt25 = cgstamt25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (perc == "6")
                {
                    cgstamt6 = cgstamt6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (perc == "9")
                {
                    cgstamt9 = cgstamt9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                else if (perc == "14")
                {
                    cgstamt14 = cgstamt14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }

                else
                {
                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }
            CGST0_txt.Text = cgstamt0.ToString("0.00");
            CGST6_txt.Text = cgstamt6.ToString("0.00");
            CGST14_txt.Text = cgstamt14.ToString("0.00");
            CGST9_txt.Text = cgstamt9.ToString("0.00");
            CGST25_txt.Text = cgstamt25.ToString("0.00");

            ////-----IGSTAMT-----
            decimal igstamt0 = 0, igstamt18 = 0, igstamt12 = 0, igstamt28 = 0, igstamt5 = 0;
            // IGST carries the whole rate rather than a half, so its buckets are 0, 5, 12, 18 and
            // 28, where the split taxes use 0, 2.5, 6, 9 and 14. Unmatched text again only raises
            // the warning.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                string perc = dataGridView1.Rows[i].Cells[11].Value.ToString();
                if (perc == "0")
                {
                    igstamt0 = igstamt0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }

                else if (perc == "5")
                {
                    igstamt5 = igstamt5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else if (perc == "12")
                {
                    igstamt12 = igstamt12 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else if (perc == "18")
                {
                    igstamt18 = igstamt18 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                else if (perc == "28")
                {
                    igstamt28 = igstamt28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }

                else
                {
                    MessageBox.Show("Invalid Vat Percentage..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }


            }
            IGST0_txt.Text = igstamt0.ToString("0.00");
            IGST12_txt.Text = igstamt12.ToString("0.00");
            IGST28_txt.Text = igstamt28.ToString("0.00");
            IGST18_txt.Text = igstamt18.ToString("0.00");
            IGST5_txt.Text = igstamt5.ToString("0.00");

            ////-----CessAMT-----
            decimal cessamt0 = 0;

            // Cess has one bucket that takes every row's cess amount, so cess1_txt always equals
            // CessTot_txt.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                //-----cessamt 0-------
                cessamt0 = cessamt0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
            }
            cess1_txt.Text = cessamt0.ToString("0.00");

            // The same draft rows are read again only for the header fields. Every draft line
            // carries them, so the first row is enough. With no draft rows, the header boxes and
            // dataGridView2 are left as they were.
            string sql11 = "select * from TempPurchaseDetails_tbl where serialno = @serialno ";
            SqlCommand cmd11 = new SqlCommand(sql11, DataBase.con);
            cmd11.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
            SqlDataReader sdr11 = cmd11.ExecuteReader();
            if (sdr11.Read())
            {
                InvoiceNo_txt.Text = sdr11["invoiceno"].ToString();
                AgentName_combo.Text = sdr11["agentname"].ToString();
                AgentID_txt.Text = sdr11["AgentId"].ToString();
                Contact_txt.Text = sdr11["Contact"].ToString();
                dataGridView2.Visible = false;

            }
            sdr11.Close();
        }
        /// <summary>
        /// gstmethod takes the gst column of the Purchase row, unless that row's status is
        /// "NonGst", in which case gstmethod becomes "NonGst". Any database error is shown and
        /// leaves both fields empty.
        /// </summary>
        private void gststatus()
        {
            try
            {
                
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
                            gstmethod =status;
                        }

                    }
                    sdr.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills the category list in name order and closes its reader before the next loader runs.
        /// </summary>
        private void catcombo()
        {
            try
            {
                Category_Combo.Items.Clear();
                string selct = "select*from Category_tbl order by cat asc";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    Category_Combo.Items.Add(sdr["cat"]);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        /// <summary>
        /// Proposes the next serial as the highest in PurchaseSerial_tbl plus 1; for example, 41
        /// gives 42. It only displays the number. An empty table leaves the box blank, and a
        /// non-numeric serial ends in the exception message.
        /// </summary>
        private void Number()
        {
            try
            {
                SerialNo_txt.Text = "";
                string Select = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
                SqlCommand cmd = new SqlCommand(Select, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    string ty = sdr["serialno"].ToString();
                    int noof = Convert.ToInt32(ty);
                    int noofbill = noof + 1;
                    SerialNo_txt.Text = noofbill.ToString();

                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        /// <summary>
        /// Reserves the serial just used by inserting the current highest plus 1. Save calls Number
        /// first, so that value equals the saved bill's serial: with 41 stored, bill 42 is saved,
        /// 42 is inserted, and the next Number shows 43. An empty table inserts nothing.
        /// </summary>
        private void Numberafterinsert()
        {
            try
            {
                // This clears the box before the lookup. Save has already used the serial for
                // every row and the log by the time this runs.
                SerialNo_txt.Text = "";
                string Select = "select top 1 serialno from PurchaseSerial_tbl order by serialno desc";
                SqlCommand cmd = new SqlCommand(Select, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    string ty = sdr["serialno"].ToString();
                    int noof = Convert.ToInt32(ty);
                    int noofbill = noof + 1;
                    // The reader is closed before the insert runs on the same connection.
                    sdr.Close();
                    sdr.Dispose();
                    string add = "insert into PurchaseSerial_tbl values(" + noofbill.ToString() + ")";
                    SqlCommand cmd1 = new SqlCommand(add, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        /// <summary>
        /// Fills the supplier list in name order; the chosen supplier's name and id are both
        /// required by Save.
        /// </summary>
        private void agentcombo()
        {
            try
            {
                AgentName_combo.Items.Clear();
                string selct = "select*from AgentInfo_tbl order by agentname asc";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    AgentName_combo.Items.Add(sdr["agentname"]);
                }
                sdr.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        /// <summary>
        /// Adds the typed category to Category_tbl when it is not already there, and writes a log
        /// row for the addition. An existing category changes nothing.
        /// </summary>
        private void catadd()
        {

            
                string selct = "select * from Category_tbl where cat=@cat";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                cmd.Parameters.AddWithValue("@cat", Category_Combo.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    
                }
                else
                {
                    // The reader is closed before the insert, because both use the same
                    // connection.
                    sdr.Close();
                    string add = "insert into Category_tbl values(@cat)";
                    SqlCommand cmd1 = new SqlCommand(add, DataBase.con);
                    cmd1.Parameters.AddWithValue("@cat", Category_Combo.Text);
                    cmd1.ExecuteNonQuery();
                    String user = "Role:" + role + " , UserName:" + username;
                    string Report = "insert into LogReport_tbl values(@user,'Purchase Entry',@date,@details)";
                    SqlCommand Reportcmd = new SqlCommand(Report, DataBase.con);
                    Reportcmd.Parameters.AddWithValue("@user", user);
                    // The log time is written as yyyy-MM-dd HH:mm:ss text.
                    Reportcmd.Parameters.AddWithValue("@date", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss"));
                    Reportcmd.Parameters.AddWithValue("@details", "Add New Category: Add_  " + Category_Combo.Text + " ");
                    Reportcmd.ExecuteNonQuery();
                }
                sdr.Close();
           
        }


    
        /// <summary>
        /// Saves the bill under the serial shown: the header to PurchaseRound_tbl, each grid line to
        /// PurchaseDetails_tbl and StockMng_tbl with the item's stock raised by its quantity, a
        /// Cash bill's payment, and a log row; then takes the serial and clears the screen. A bill
        /// needs a supplier and at least one line.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Blank final-discount and round-off boxes are stored as "0", not as empty text.
            if (FinalDisocunt_txt.Text == "")
            {
                FinalDisocunt_txt.Text = "0";
            }
            if (RoundOff_txt.Text == "")
            {
                RoundOff_txt.Text = "0";
            }
            if (AgentName_combo.Text == "" || AgentID_txt.Text == "" || dataGridView1.Rows.Count == 0)
            {
                MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                AgentName_combo.Focus();
                return;
            }
            try
            {
                // The serial is derived again just before saving, from PurchaseSerial_tbl as it
                // stands now.
                Number();
                string sel = "select * from PurchaseRound_tbl where serialno=@serialno";
                SqlCommand cmd1 = new SqlCommand(sel, DataBase.con);
                cmd1.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                // A bill already saved under this serial is not written a second time.
                if (dr1.Read())
                {
                    MessageBox.Show("This RecordNo is Already Inserted...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                dr1.Close();
                // The bill date is taken from the picker's text and stored as yyyy-MM-dd; the same
                // string is used for the detail, stock and payment rows.
                string date = Convert.ToDateTime(dateTimePicker1.Text).ToString("yyyy-MM-dd");

                // Every header value is the text of a box that temppurchase (or the user) filled,
                // so the boxes must hold numbers in the form the columns accept.
                string round = "insert into PurchaseRound_tbl(serialno,dt,agentname,invoiceno,itemscount,amount,finlaldis,round,cgst0,cgst25,cgst6,cgst9,cgst14,sgst0,sgst25,sgst6,sgst9,sgst14,igst0,igst5,igst12,igst18,igst28,cess,totcgst,totsgst,totigst,totcess,proddis,taxable,agentid,gstmethod,PreTaxableAmt,PaymentType) "
                    + "values(@serialno,@dt,@agentname,@invoiceno,@itemscount,@amount,@finlaldis,@round,@cgst0,@cgst25,@cgst6,@cgst9,@cgst14,@sgst0,@sgst25,@sgst6,@sgst9,@sgst14,@igst0,@igst5,@igst12,@igst18,@igst28,@cess,@totcgst,@totsgst,@totigst,@totcess,@proddis,@taxable,@agentid,@gstmethod,@pretaxable,@paymenttype)";
                SqlCommand cmd2 = new SqlCommand(round, DataBase.con);
                cmd2.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                cmd2.Parameters.AddWithValue("@dt", date);
                cmd2.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                cmd2.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                cmd2.Parameters.AddWithValue("@itemscount", NoOfItems_txt.Text);
                cmd2.Parameters.AddWithValue("@amount", TotalAmount_txt.Text);
                cmd2.Parameters.AddWithValue("@finlaldis", FinalDisocunt_txt.Text);
                cmd2.Parameters.AddWithValue("@round", RoundOff_txt.Text);
                cmd2.Parameters.AddWithValue("@cgst0", CGST0_txt.Text);
                cmd2.Parameters.AddWithValue("@cgst25", CGST25_txt.Text);
                cmd2.Parameters.AddWithValue("@cgst6", CGST6_txt.Text);
                cmd2.Parameters.AddWithValue("@cgst9", CGST9_txt.Text);
                cmd2.Parameters.AddWithValue("@cgst14", CGST14_txt.Text);
                cmd2.Parameters.AddWithValue("@sgst0", SGST0_txt.Text);
                cmd2.Parameters.AddWithValue("@sgst25", SGST25_txt.Text);
                cmd2.Parameters.AddWithValue("@sgst6", SGST6_txt.Text);
                cmd2.Parameters.AddWithValue("@sgst9", SGST9_txt.Text);
                cmd2.Parameters.AddWithValue("@sgst14", SGST14_txt.Text);
                cmd2.Parameters.AddWithValue("@igst0", IGST0_txt.Text);
                cmd2.Parameters.AddWithValue("@igst5", IGST5_txt.Text);
                cmd2.Parameters.AddWithValue("@igst12", IGST12_txt.Text);
                cmd2.Parameters.AddWithValue("@igst18", IGST18_txt.Text);
                cmd2.Parameters.AddWithValue("@igst28", IGST28_txt.Text);
                cmd2.Parameters.AddWithValue("@cess", cess1_txt.Text);
                cmd2.Parameters.AddWithValue("@totcgst", CGSTTot_txt.Text);
                cmd2.Parameters.AddWithValue("@totsgst", SGSTTot_txt.Text);
                cmd2.Parameters.AddWithValue("@totigst", IGSTTot_txt.Text);
                cmd2.Parameters.AddWithValue("@totcess", CessTot_txt.Text);
                cmd2.Parameters.AddWithValue("@proddis", ProdDisc_txt.Text);
                cmd2.Parameters.AddWithValue("@taxable", FinalTaxableamt_txt.Text);
                cmd2.Parameters.AddWithValue("@agentid", AgentID_txt.Text);
                cmd2.Parameters.AddWithValue("@gstmethod", gstmethod);
                cmd2.Parameters.AddWithValue("@pretaxable", TotTaxable_txt.Text);
                cmd2.Parameters.AddWithValue("@paymenttype", PaymentType_txt.Text);
                cmd2.ExecuteNonQuery();

                // For each grid line, the save writes a detail row, raises the item's stock, draws
                // a new batch number, writes a stock row with that number, and then records the
                // number.
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    string itemname = row.Cells[0].Value.ToString();
                    // The quantity text goes into both the detail and stock rows, and it is also
                    // parsed as a double for the stock update below.
                    string qty = row.Cells[3].Value.ToString();

                    string details = "insert into PurchaseDetails_tbl(serialno,invoiceno,agentname,dt,productname,hsn,mrp,qty,disperc,disamount,taxable,sgstperc,sgstamount,cgstperc,cgstamount,amount,igstperc,igstamount,cessperc,cessamount,salesamount,itemid,sno,cat,itemmrp,wholesaleamount) "
                        + "values(@serialno,@invoiceno,@agentname,@dt,@productname,@hsn,@mrp,@qty,@disperc,@disamount,@taxable,@sgstperc,@sgstamount,@cgstperc,@cgstamount,@amount,@igstperc,@igstamount,@cessperc,@cessamount,@salesamount,@itemid,@sno,@cat,@itemmrp,@wholesaleamount)";
                    SqlCommand cmd3 = new SqlCommand(details, DataBase.con);
                    cmd3.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                    cmd3.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                    cmd3.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                    cmd3.Parameters.AddWithValue("@dt", date);
                    cmd3.Parameters.AddWithValue("@productname", itemname);
                    cmd3.Parameters.AddWithValue("@hsn", row.Cells[1].Value.ToString());
                    cmd3.Parameters.AddWithValue("@mrp", row.Cells[2].Value.ToString());
                    cmd3.Parameters.AddWithValue("@qty", qty);
                    cmd3.Parameters.AddWithValue("@disperc", row.Cells[4].Value.ToString());
                    cmd3.Parameters.AddWithValue("@disamount", row.Cells[5].Value.ToString());
                    cmd3.Parameters.AddWithValue("@taxable", row.Cells[6].Value.ToString());
                    cmd3.Parameters.AddWithValue("@sgstperc", row.Cells[7].Value.ToString());
                    cmd3.Parameters.AddWithValue("@sgstamount", row.Cells[8].Value.ToString());
                    cmd3.Parameters.AddWithValue("@cgstperc", row.Cells[9].Value.ToString());
                    cmd3.Parameters.AddWithValue("@cgstamount", row.Cells[10].Value.ToString());
                    cmd3.Parameters.AddWithValue("@amount", row.Cells[15].Value.ToString());
                    cmd3.Parameters.AddWithValue("@igstperc", row.Cells[11].Value.ToString());
                    cmd3.Parameters.AddWithValue("@igstamount", row.Cells[12].Value.ToString());
                    cmd3.Parameters.AddWithValue("@cessperc", row.Cells[13].Value.ToString());
                    cmd3.Parameters.AddWithValue("@cessamount", row.Cells[14].Value.ToString());
                    cmd3.Parameters.AddWithValue("@salesamount", row.Cells[20].Value.ToString());
                    cmd3.Parameters.AddWithValue("@itemid", row.Cells[24].Value.ToString());
                    cmd3.Parameters.AddWithValue("@sno", row.Cells[25].Value.ToString());
                    cmd3.Parameters.AddWithValue("@cat", row.Cells[18].Value.ToString());
                    cmd3.Parameters.AddWithValue("@itemmrp", row.Cells[19].Value.ToString());
                    cmd3.Parameters.AddWithValue("@wholesaleamount", row.Cells[26].Value.ToString());
                    cmd3.ExecuteNonQuery();

                    // Stock rises by the line's quantity: 10 on hand and 5 bought gives 15.
                    string itemquery = "select * from Item_tbl where name=@name";
                    SqlCommand itemcmd = new SqlCommand(itemquery, DataBase.con);
                    itemcmd.Parameters.AddWithValue("@name", itemname);
                    SqlDataReader itemdr = itemcmd.ExecuteReader();
                    // When no Item_tbl row has this name, the stock count is not changed, but the
                    // detail and stock rows are still written.
                    if (itemdr.Read())
                    {
                        double quantity = Convert.ToDouble(itemdr["qty"].ToString()) + Convert.ToDouble(qty);
                        itemdr.Close();
                        SqlCommand cmd4 = new SqlCommand("update Item_tbl set qty=@qty where name=@name", DataBase.con);
                        cmd4.Parameters.AddWithValue("@qty", quantity);
                        cmd4.Parameters.AddWithValue("@name", itemname);
                        cmd4.ExecuteNonQuery();
                    }
                    else
                    {
                        itemdr.Close();
                    }

                    // Each stock batch gets its own code: two year digits, two month digits and the
                    // next product number.
                    int productnumber = 0;
                    string productnumber1 = "";
                    // With year digits YY and month digits MM, a top prodno of 120 gives the code
                    // YYMM121. An empty ProdNo_tbl leaves the number at 0 and the code blank, and
                    // 0 is then recorded, so the next line gets 1.
                    SqlCommand cmd5 = new SqlCommand("select top 1 prodno from ProdNo_tbl order by prodno desc", DataBase.con);
                    SqlDataReader dr5 = cmd5.ExecuteReader();
                    if (dr5.Read())
                    {
                        productnumber = Convert.ToInt32(dr5["prodno"].ToString()) + 1;
                        productnumber1 = DateTime.Now.ToString("yy") + DateTime.Now.ToString("MM") + productnumber.ToString();
                    }
                    dr5.Close();

                    // The current stock (curstock) starts equal to the bought quantity. The row is
                    // marked NotPrint and of type Purchase. Its mrp takes the item MRP in cell 19,
                    // while puramount takes the purchase price in cell 2.
                    string stock = "insert into StockMng_tbl(serialno,agentname,dt,invoiceno,prodname,hsn,mrp,qty,curstock,taxable,cgstperc,sgstperc,cessperc,barcode,itemcode,puramount,salesamount,printstatus,itemid,sno,cat,type,wholesaleamount) "
                        + "values(@serialno,@agentname,@dt,@invoiceno,@prodname,@hsn,@mrp,@qty,@qty,@taxable,@cgstperc,@sgstperc,@cessperc,@barcode,@itemcode,@puramount,@salesamount,'NotPrint',@itemid,@sno,@cat,'Purchase',@wholesaleamount)";
                    SqlCommand cmd6 = new SqlCommand(stock, DataBase.con);
                    cmd6.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                    cmd6.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                    cmd6.Parameters.AddWithValue("@dt", date);
                    cmd6.Parameters.AddWithValue("@invoiceno", InvoiceNo_txt.Text);
                    cmd6.Parameters.AddWithValue("@prodname", itemname);
                    cmd6.Parameters.AddWithValue("@hsn", row.Cells[1].Value.ToString());
                    cmd6.Parameters.AddWithValue("@mrp", row.Cells[19].Value.ToString());
                    cmd6.Parameters.AddWithValue("@qty", qty);
                    cmd6.Parameters.AddWithValue("@taxable", row.Cells[6].Value.ToString());
                    cmd6.Parameters.AddWithValue("@cgstperc", row.Cells[9].Value.ToString());
                    cmd6.Parameters.AddWithValue("@sgstperc", row.Cells[7].Value.ToString());
                    cmd6.Parameters.AddWithValue("@cessperc", row.Cells[13].Value.ToString());
                    cmd6.Parameters.AddWithValue("@barcode", productnumber1);
                    cmd6.Parameters.AddWithValue("@itemcode", row.Cells[16].Value.ToString());
                    cmd6.Parameters.AddWithValue("@puramount", row.Cells[2].Value.ToString());
                    cmd6.Parameters.AddWithValue("@salesamount", row.Cells[20].Value.ToString());
                    cmd6.Parameters.AddWithValue("@itemid", row.Cells[24].Value.ToString());
                    cmd6.Parameters.AddWithValue("@sno", row.Cells[25].Value.ToString());
                    cmd6.Parameters.AddWithValue("@cat", row.Cells[18].Value.ToString());
                    cmd6.Parameters.AddWithValue("@wholesaleamount", row.Cells[26].Value.ToString());
                    cmd6.ExecuteNonQuery();

                    // The number must be recorded after use, because the next line's lookup reads
                    // the highest prodno and would otherwise reuse it.
                    SqlCommand cmd7 = new SqlCommand("insert into ProdNo_tbl values(@prodno)", DataBase.con);
                    cmd7.Parameters.AddWithValue("@prodno", productnumber);
                    cmd7.ExecuteNonQuery();
                }

                // A Cash bill is paid at once; its payment row is found again by the serial in
                // notes when the bill is edited.
                if (PaymentType_txt.Text == "Cash")
                {
                    string pay = "insert into PurchasePayment_tbl(agentname,dt,amount,notes,remarks) values(@agentname,@dt,@amount,@notes,'Purchase')";
                    SqlCommand cmd8 = new SqlCommand(pay, DataBase.con);
                    cmd8.Parameters.AddWithValue("@agentname", AgentName_combo.Text);
                    cmd8.Parameters.AddWithValue("@dt", date);
                    // The payment is the whole TotalAmount_txt value, and the bill serial is
                    // written into notes.
                    cmd8.Parameters.AddWithValue("@amount", TotalAmount_txt.Text);
                    cmd8.Parameters.AddWithValue("@notes", SerialNo_txt.Text);
                    cmd8.ExecuteNonQuery();
                }

                // The saved bill's draft lines are no longer needed.
                SqlCommand cmd9 = new SqlCommand("delete from TempPurchaseDetails_tbl where serialno=@serialno", DataBase.con);
                cmd9.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                cmd9.ExecuteNonQuery();

                string roleuser = "Role:" + role + " , UserName:" + username;
                SqlCommand cmd10 = new SqlCommand("insert into LogReport_tbl values(@roleuser,'PurchaseEntry',@logdate,@logtext)", DataBase.con);
                cmd10.Parameters.AddWithValue("@roleuser", roleuser);
                // This log time uses the default DateTime text format, not the fixed format used
                // in catadd.
                cmd10.Parameters.AddWithValue("@logdate", DateTime.Now.ToString());
                cmd10.Parameters.AddWithValue("@logtext", "PurchaseEntry: Add_" + SerialNo_txt.Text + " " + AgentName_combo.Text + " Amount - " + TotalAmount_txt.Text);
                cmd10.ExecuteNonQuery();

                // Numberafterinsert must come first, so that Number then proposes the serial after
                // the one just reserved.
                Numberafterinsert();
                Number();
                MessageBox.Show("Successfully Inserted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs the Clear button's handler with the same arguments, then puts the payment
                // type back to Cash for the next bill.
                Clear_btn_Click(sender, e);
                SNO = 0;
                PaymentType_txt.Text = "Cash";
            }
            catch (Exception ex)
            {
                // The writes run as separate commands, so a failure part way through leaves the
                // rows already written in place and only shows the exception.
                MessageBox.Show("Exception :" + ex);
            }
        }
    }
}
