/*
 * Shows one saved sale, picked by the bill number in bno and the date in dat1, and lets the user
 * print it. getdisp first fills the grid with the line items. It then reads the bill's stored
 * totals and customer fields from SalesRound_tbl. It uses the customer name and contact read there
 * to look up visits and points, so those two reads must stay in that order. Last, it fills the tax
 * breakdown labels: some come from SQL sums of taxable value per rate, and the rest come from
 * loops over the grid that total tax amounts per rate.
 */
using SalesShop.Setting;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {

        /// <summary>
        /// Loads the whole bill screen in one pass. Later steps read the grid that the first step
        /// fills, and they read fields such as customername that the header read sets, so the steps
        /// cannot be reordered. Every command runs on the shared DataBase.con. Fill opens and
        /// closes a closed connection by itself, but ExecuteReader needs an open one, so the
        /// connection must already be open before this is called.
        /// </summary>
        void getdisp()
        {
            // Any failure shows the exception text in a message box. Labels set before the failure
            // keep their new values, and the rest keep whatever they showed before.
            try
            {
                // The aliases and their order fix the grid column indexes used below: 0 Item, 4
                // Taxable, 5/6 CGST percent and amount, 7/8 SGST, 9/10 IGST, 11/12 Cess, 13
                // Amount, 16 HSN. Adding or reordering a column here shifts every Cells[n] and
                // Columns[n] in this method.
                string selectquerry = "select prodname as Item,unitprc as Rate,qty as Qty,curdis as DisPer,taxable as Taxable,cgstperc as CGSTPerc,cgstamount as CGSTAmt,sgstperc as SGSTPerc,sgstamount as SGSTAmt,igstperc as IGSTPerc,igstamount as IGSTAmt,cessperc as CessPerc,cessamount as CessAmt,amount as Amount,mrp as MRP,disamnt as Dis,Hsn as HSN from SalesDetails_tbl where SalesSerialno=@bno and dt=@dt";
                SqlDataAdapter dataadp = new SqlDataAdapter(selectquerry, DataBase.con);
                // A null bill number or date is sent as empty text rather than a null parameter,
                // so an unset bill just finds no matching rows.
                dataadp.SelectCommand.Parameters.AddWithValue("@bno", bno ?? "");
                dataadp.SelectCommand.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                DataTable dt = new DataTable();
                dataadp.Fill(dt);
                dataGridView1.DataSource = dt;
                // Widens the first column, Item, so product names fit.
                this.dataGridView1.Columns[0].Width = 220;
                // The item count label shows the grid's row count after binding.
                int count = this.dataGridView1.Rows.Count;
                string ct = count.ToString();
                NoOfItem1_lbl.Text = ct;


                // Hides Cess percent, Cess amount and HSN from view. Their values stay in the
                // bound table and are still read by index below.
                this.dataGridView1.Columns[11].Visible = false;
                this.dataGridView1.Columns[12].Visible = false;
                this.dataGridView1.Columns[16].Visible = false;

                // Reads the bill's header row. Only the first row returned is used. If none
                // matches, the labels and fields keep their earlier values.
                string disc = "select * from SalesRound_tbl where SalesSerialno=@bno and dt=@dt";
                SqlCommand cmd = new SqlCommand(disc, DataBase.con);
                cmd.Parameters.AddWithValue("@bno", bno ?? "");
                cmd.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                // The using statement wraps only the if that follows, so the reader is closed
                // before the next command runs on the same connection.
                using (SqlDataReader reader = cmd.ExecuteReader())
                if (reader.Read())
                {

                    // Values are copied as stored, except final amount, taxable amount and
                    // remaining amount, which are parsed and shown with two decimals. A NULL in
                    // one of those three gives empty text, which fails to parse and ends up in the
                    // catch.
                    DisAmnt_txt.Text = reader["discount"].ToString();
                    FinalAmount1_lbl.Text = Convert.ToDecimal(reader["finalamount"].ToString()).ToString("0.00");
                    // These fields hold header values for use outside this method. The customer
                    // lookup just below reads customername and Contact1.
                    redeem = reader["redeem"].ToString();
                    customername = reader["cusname"].ToString();
                    paymenttype = reader["cashtype"].ToString();
                    Contact1 = reader["Contact"].ToString();
                    RoundOff1_txt = reader["roundoff"].ToString();
                    Subtotal = reader["amount"].ToString();
                    PreTaxableAmt = reader["PreTaxableAmt"].ToString();
                    TaxableAmt_txt.Text = Convert.ToDecimal(reader["taxable"].ToString()).ToString("0.00");
                    Remaining_txt.Text = Convert.ToDecimal(reader["remaining"].ToString()).ToString("0.00");
                    SGSTTot_txt.Text = reader["totcgst"].ToString();
                    CGSTTot_txt.Text = reader["totcgst"].ToString();
                    TotIgst_txt.Text = reader["totigst"].ToString();

                }

                // Finds the customer by the exact name and mobile taken from the bill header. When
                // there is no match, visits and points fall back to "0" instead of keeping old
                // values.
                string sr = "select * from CustomerDetails_tbl where name=@name and mobile=@mobile";
                SqlCommand cmd3 = new SqlCommand(sr, DataBase.con);
                cmd3.Parameters.AddWithValue("@name", customername ?? "");
                cmd3.Parameters.AddWithValue("@mobile", Contact1 ?? "");
                using (SqlDataReader reader2 = cmd3.ExecuteReader())
                if (reader2.Read())
                {
                    visits = reader2["visits"].ToString();
                    points = reader2["points"].ToString();
                }
                else
                {
                    visits = "0";
                    points = "0";
                }


                #region FinalAmount and Discount_amount


                // finamnt is the sum of the Amount column (index 13), formatted with two decimals.
                // For example, rows of 105.00 and 52.50 give "157.50".
                decimal sum22 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    sum22 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[13].Value);
                }
                finamnt = sum22.ToString("0.00");
                decimal DisAmount = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    DisAmount += Convert.ToDecimal(dataGridView1.Rows[i].Cells[4].Value);
                }

                // The CGST, SGST, Cess and IGST totals each add up one amount column over all
                // rows. A DBNull cell makes Convert.ToDecimal throw, which stops the rest of the
                // load.
                decimal CGstAmount1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    CGstAmount1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                }
                CGSTAmt.Text = CGstAmount1.ToString("0.00");
                decimal SGstAmount1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    SGstAmount1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                }
                SGSTAmt_txt.Text = SGstAmount1.ToString("0.00");
                decimal CessAmount1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    CessAmount1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                }
                CessAmt_txt.Text = CessAmount1.ToString("0.00");
                decimal IGstAmount1 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    IGstAmount1 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                }
                igst_txt.Text = IGstAmount1.ToString("0.00");

                #region cgsttaxable
                // Each query sums the taxable value of this bill's lines at one CGST rate. An
                // aggregate without GROUP BY always returns one row, so Read succeeds. When no
                // line has that rate, the sum is NULL and the label shows empty text rather than
                // 0.
                string cgstv0 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and cgstperc=0";
                SqlCommand cmd10 = new SqlCommand(cgstv0, DataBase.con);
                cmd10.Parameters.AddWithValue("@bno", bno ?? "");
                cmd10.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader10 = cmd10.ExecuteReader())
                if (reader10.Read())
                {
                    // reader10[0] is the single sum column. DBNull turns into an empty string
                    // here.
                    cgst0_lbl.Text = reader10[0].ToString();
                }

                string cgstv25 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and cgstperc=2.5";
                SqlCommand cmd11 = new SqlCommand(cgstv25, DataBase.con);
                cmd11.Parameters.AddWithValue("@bno", bno ?? "");
                cmd11.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader11 = cmd11.ExecuteReader())
                if (reader11.Read())
                {
                    cgst25_lbl.Text = reader11[0].ToString();
                }

                string cgstv6 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and cgstperc=6";
                SqlCommand cmd12 = new SqlCommand(cgstv6, DataBase.con);
                cmd12.Parameters.AddWithValue("@bno", bno ?? "");
                cmd12.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader12 = cmd12.ExecuteReader())
                if (reader12.Read())
                {
                    cgst6_lbl.Text = reader12[0].ToString();
                }

                string cgstv9 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and cgstperc=9";
                SqlCommand cmd13 = new SqlCommand(cgstv9, DataBase.con);
                cmd13.Parameters.AddWithValue("@bno", bno ?? "");
                cmd13.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader13 = cmd13.ExecuteReader())
                if (reader13.Read())
                {
                    cgst9_lbl.Text = reader13[0].ToString();
                }

                string cgstv14 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and cgstperc=14";
                SqlCommand cmd14 = new SqlCommand(cgstv14, DataBase.con);
                cmd14.Parameters.AddWithValue("@bno", bno ?? "");
                cmd14.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader14 = cmd14.ExecuteReader())
                if (reader14.Read())
                {
                    cgst14_lbl.Text = reader14[0].ToString();
                }

                #endregion

                #region sgsttaxable
                // Same per-rate taxable sums as above, grouped by the SGST percent column.
                string sgstv0 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and sgstperc=0";
                SqlCommand cmd15 = new SqlCommand(sgstv0, DataBase.con);
                cmd15.Parameters.AddWithValue("@bno", bno ?? "");
                cmd15.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader15 = cmd15.ExecuteReader())
                if (reader15.Read())
                {
                    sgst0_lbl.Text = reader15[0].ToString();
                }
                string sgstv25 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and sgstperc=2.5";
                SqlCommand cmd16 = new SqlCommand(sgstv25, DataBase.con);
                cmd16.Parameters.AddWithValue("@bno", bno ?? "");
                cmd16.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader16 = cmd16.ExecuteReader())
                if (reader16.Read())
                {
                    sgst25_lbl.Text = reader16[0].ToString();

                }
                string sgstv6 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and sgstperc=6";
                SqlCommand cmd17 = new SqlCommand(sgstv6, DataBase.con);
                cmd17.Parameters.AddWithValue("@bno", bno ?? "");
                cmd17.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader17 = cmd17.ExecuteReader())
                if (reader17.Read())
                {
                    sgst6_lbl.Text = reader17[0].ToString();
                }
                string sgstv9 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and sgstperc=9";
                SqlCommand cmd18 = new SqlCommand(sgstv9, DataBase.con);
                cmd18.Parameters.AddWithValue("@bno", bno ?? "");
                cmd18.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader18 = cmd18.ExecuteReader())
                if (reader18.Read())
                {
                    sgst9_lbl.Text = reader18[0].ToString();
                }
                string sgstv14 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and sgstperc=14";
                SqlCommand cmd19 = new SqlCommand(sgstv14, DataBase.con);
                cmd19.Parameters.AddWithValue("@bno", bno ?? "");
                cmd19.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader19 = cmd19.ExecuteReader())
                if (reader19.Read())
                {
                    sgst14_lbl.Text = reader19[0].ToString();
                }
                #endregion

                #region igsttaxable
                // Per-rate taxable sums by IGST percent. The IGST rates checked are 0, 5, 12, 18
                // and 28, unlike the CGST and SGST ones.
                string igstv0 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and igstperc=0";
                SqlCommand cmd20 = new SqlCommand(igstv0, DataBase.con);
                cmd20.Parameters.AddWithValue("@bno", bno ?? "");
                cmd20.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader20 = cmd20.ExecuteReader())
                if (reader20.Read())
                {
                    igst0_lbl.Text = reader20[0].ToString();
                }
                string igstv5 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and igstperc=5";
                SqlCommand cmd21 = new SqlCommand(igstv5, DataBase.con);
                cmd21.Parameters.AddWithValue("@bno", bno ?? "");
                cmd21.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader21 = cmd21.ExecuteReader())
                if (reader21.Read())
                {
                    igst5_lbl.Text = reader21[0].ToString();
                }
                string igstv12 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and igstperc=12";
                SqlCommand cmd22 = new SqlCommand(igstv12, DataBase.con);
                cmd22.Parameters.AddWithValue("@bno", bno ?? "");
                cmd22.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader22 = cmd22.ExecuteReader())
                if (reader22.Read())
                {
                    igst12_lbl.Text = reader22[0].ToString();
                }
                string igstv18 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and igstperc=18";
                SqlCommand cmd23 = new SqlCommand(igstv18, DataBase.con);
                cmd23.Parameters.AddWithValue("@bno", bno ?? "");
                cmd23.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader23 = cmd23.ExecuteReader())
                if (reader23.Read())
                {
                    igst18_lbl.Text = reader23[0].ToString();
                }
                string igstv28 = "select sum(taxable) from salesdetails_tbl where SalesSerialno=@bno and dt=@dt and igstperc=28";
                SqlCommand cmd24 = new SqlCommand(igstv28, DataBase.con);
                cmd24.Parameters.AddWithValue("@bno", bno ?? "");
                cmd24.Parameters.AddWithValue("@dt", this.dat1 ?? "");
                using (SqlDataReader reader24 = cmd24.ExecuteReader())
                if (reader24.Read())
                {
                    igst28_lbl.Text = reader24[0].ToString();
                }
                #endregion

                #region cgst
                // Tax amounts (column 6) are grouped by the CGST percent text in column 5. For
                // example, two rows at "9" with 18.00 and 9.00 give cgst9 = 27.00.
                decimal cgst0 = 0;
                decimal cgstV25 = 0;
                decimal cgst6 = 0;
                decimal cgst9 = 0;
                decimal cgst14 = 0;

                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // Matching compares the cell's text exactly, so a rate whose text differs,
                    // such as "2.50" or "9.00", fits none of the branches. Its amount is then left
                    // out of every bucket without any notice. A null cell here throws and ends the
                    // load.
                    string a = dataGridView1.Rows[i].Cells[5].Value.ToString();
                    if (a == "0")
                    {
                        cgst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (a == "2.5")
                    {
                        cgstV25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (a == "6")
                    {
                        cgst6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (a == "9")
                    {
                        cgst9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (a == "14")
                    {
                        cgst14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }

                }
                #endregion

                #region SGST



                decimal sgst0 = 0;
                decimal sgstV25 = 0;
                decimal sgst6 = 0;
                decimal sgst9 = 0;
                decimal sgst14 = 0;


                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // SGST uses the same text matching on column 7 and adds the amounts from
                    // column 8. Rates that don't match are skipped silently.
                    string a = dataGridView1.Rows[i].Cells[7].Value.ToString();
                    if (a == "0")
                    {
                        sgst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                    }
                    else if (a == "2.5")
                    {
                        sgstV25 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                    }
                    else if (a == "6")
                    {
                        sgst6 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                    }
                    else if (a == "9")
                    {
                        sgst9 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                    }
                    else if (a == "14")
                    {
                        sgst14 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                    }

                }
                #endregion

                #region IGST
                decimal igst0 = 0;
                decimal igstV5 = 0;
                decimal igst12 = 0;
                decimal igst18 = 0;
                decimal igst28 = 0;
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    // IGST percent text from column 9 decides which bucket gets the amount in
                    // column 10.
                    string a = dataGridView1.Rows[i].Cells[9].Value.ToString();
                    if (a == "0")
                    {
                        igst0 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                    }
                    else if (a == "5")
                    {
                        igstV5 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                    }
                    else if (a == "12")
                    {
                        igst12 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                    }
                    else if (a == "18")
                    {
                        igst18 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                    }
                    else if (a == "28")
                    {
                        igst28 += Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                    }
                    else
                    {
                        // Unlike the CGST and SGST loops, an IGST rate that doesn't match shows a
                        // message for each such row and then moves on, adding that row to no
                        // bucket.
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }
                #endregion
                // The per-rate tax totals are shown with two decimals, so a rate with no lines
                // shows "0.00". The SQL taxable labels above show empty text in that case.
                CGST0_txt.Text = cgst0.ToString("0.00");
                CGST25_txt.Text = cgstV25.ToString("0.00");
                CGST6_txt.Text = cgst6.ToString("0.00");
                CGST9_txt.Text = cgst9.ToString("0.00");
                CGST14_txt.Text = cgst14.ToString("0.00");
                SGST0_txt.Text = sgst0.ToString("0.00");
                SGST25_txt.Text = sgstV25.ToString("0.00");
                SGST6_txt.Text = sgst6.ToString("0.00");
                SGST9_txt.Text = sgst9.ToString("0.00");
                SGST14_txt.Text = sgst14.ToString("0.00");
                IGST0_txt.Text = igst0.ToString("0.00");
                IGST5_txt.Text = igstV5.ToString("0.00");
                IGST12_txt.Text = igst12.ToString("0.00");
                IGST18_txt.Text = igst18.ToString("0.00");
                IGST28_txt.Text = igst28.ToString("0.00");

                #endregion
            }
            catch (Exception ewr) { MessageBox.Show("Exception " + ewr); }
        }

        /// <summary>
        /// Sends printDocument1 to its current printer. The page content comes from that document's
        /// PrintPage event, so the on-screen values must already be loaded by getdisp.
        /// </summary>
        private void Print_btn_Click(object sender, EventArgs e)
        {
            printDocument1.Print();
        }
    }
}
