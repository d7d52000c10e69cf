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
        /// Reloads the saved draft for the current serial number into the grid and then recomputes
        /// every footer total from the grid. The totals cover all grid rows, so any rows already
        /// present are added to as well.
        /// </summary>
        private void temppurchase()
        {
            
                string sql = "select * from TempPurchaseDetails_tbl where serialno = @serialno ";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                cmd.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
            
                while (sdr.Read())
                {

                    string pname = sdr["productname"].ToString();
                    // The grid's column order is fixed by these indexes. The totals below read
                    // amount at 15, discount at 5, taxable at 6, SGST at 8, CGST at 10, IGST at 12
                    // and cess at 14, and the slab rates at 7, 9 and 11. Moving a column means
                    // changing every index.
                    int Add = dataGridView1.Rows.Add();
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

            // Convert.ToDecimal gives 0 for a null cell but throws on an empty string. So a draft
            // column that holds empty text stops the totals.
            decimal total1 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                total1 = total1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
            }
            string n = total1.ToString();
            // The grand total is kept in gettotal1 and also copied to pretotal_txt, so the total
            // before any later adjustments is available after this load.
            gettotal1 = Convert.ToDecimal(n);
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
            // The final taxable value starts equal to the summed taxable value of the rows.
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
            // The item count is the number of grid rows, not the sum of quantities.
            NoOfItems_txt.Text = noofitem1.ToString();

            //-----SGSTAMT-----
            decimal sgstamt0 = 0, sgstamt6 = 0, sgstamt9 = 0, sgstamt14 = 0, sgstamt25 = 0;
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Each slab is matched by exact text, so the stored percentage must read exactly
                // "0", "2.5", "6", "9" or "14". Values like "2.50" or "9.0" miss every branch and
                // raise the warning. A null cell throws here before any test.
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
                    // The warning appears once for every row whose rate matches no slab. That
                    // row's tax is still counted in SGSTTot_txt but in none of the slab boxes.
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

            // Cess has no rate slabs, so this repeats the cess total in cess1_txt.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                //-----cessamt 0-------
                cessamt0 = cessamt0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
            }
            cess1_txt.Text = cessamt0.ToString("0.00");

            // The same draft is read again only for its header fields. These repeat on every
            // detail row, so the first row is enough.
            string sql11 = "select * from TempPurchaseDetails_tbl where serialno = @serialno ";
            SqlCommand cmd11 = new SqlCommand(sql11, DataBase.con);
            cmd11.Parameters.AddWithValue("@serialno", SerialNo_txt.Text);
            SqlDataReader sdr11 = cmd11.ExecuteReader();
            if (sdr11.Read())
            {
                InvoiceNo_txt.Text = sdr11["invoiceno"].ToString();
                AgentName_combo.Text = sdr11["agentname"].ToString();
                AgentID_txt.Text = sdr11["AgentId"].ToString();
                AgentName_combo.Text = sdr11["Contact"].ToString();
                // The secondary grid is hidden once a draft header is found.
                dataGridView2.Visible = false;

            }
        }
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
                        // When the Purchase row is marked NonGst, that status replaces the GST
                        // method, so later code sees "NonGst" in gstmethod rather than the stored
                        // gst value. If no Purchase row exists, both fields keep their earlier
                        // values.
                        if (status == "NonGst")
                        {
                            gstmethod =status;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void catcombo()
        {
            try
            {
                // The list is cleared first so that repeated loads do not duplicate categories.
                // Categories are listed in alphabetical order.
                Category_Combo.Items.Clear();
                string selct = "select*from Category_tbl order by cat asc";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    Category_Combo.Items.Add(sdr["cat"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        private void Number()
        {
            try
            {
                SerialNo_txt.Text = "";
                // The next serial shown is the highest stored serial plus one, so a last value of
                // 41 shows 42. It is only a preview and nothing is written. An empty table leaves
                // the box blank. A non-numeric value makes Convert.ToInt32 throw, and the catch
                // reports it.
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
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }
        private void Numberafterinsert()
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
                    // The reader is closed before the insert because the shared connection cannot
                    // run a new command while a reader is still open on it.
                    sdr.Close();
                    sdr.Dispose();
                    // This reserves the next number by writing max + 1 to PurchaseSerial_tbl. If
                    // the last stored serial is 41, the row 42 is inserted. If the table is empty,
                    // nothing is inserted and SerialNo_txt stays blank.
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
        private void agentcombo()
        {
            try
            {
                // The list is cleared first so that repeated loads do not duplicate agents. Agents
                // are listed alphabetically by name.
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
        private void catadd()
        {

            
                // A category is added only when no row already has exactly this name. The check
                // and the insert are two separate commands.
                string selct = "select * from Category_tbl where cat=@cat";
                SqlCommand cmd = new SqlCommand(selct, DataBase.con);
                cmd.Parameters.AddWithValue("@cat", Category_Combo.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
                if (sdr.Read())
                {
                    
                }
                else
                {
                    // The insert supplies a single value, so Category_tbl is expected to take just
                    // the category name.
                    string add = "insert into Category_tbl values(@cat)";
                    SqlCommand cmd1 = new SqlCommand(add, DataBase.con);
                    cmd1.Parameters.AddWithValue("@cat", Category_Combo.Text);
                    cmd1.ExecuteNonQuery();
                    // Each new category is logged with the current role and user name. The time is
                    // stored as text in the form yyyy-MM-dd HH:mm:ss, for example 2024-01-05
                    // 14:03:09.
                    String user = "Role:" + role + " , UserName:" + username;
                    string Report = "insert into LogReport_tbl values(@user,'Purchase Entry',@date,@details)";
                    SqlCommand Reportcmd = new SqlCommand(Report, DataBase.con);
                    Reportcmd.Parameters.AddWithValue("@user", user);
                    Reportcmd.Parameters.AddWithValue("@date", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd HH:mm:ss"));
                    Reportcmd.Parameters.AddWithValue("@details", "Add New Category: Add_  " + Category_Combo.Text + " ");
                    Reportcmd.ExecuteNonQuery();
                }
           
        }


    }
}
