/*
 * Keeps a purchase-edit form's line grid and its summary boxes consistent in three cases: a line
 * is deleted, a bill discount amount is entered, or a round-off is entered. A delete whose
 * getidres holds a database id reverses the line's stock effect in the database and reloads the
 * form through getrecord. A delete whose getidres is the text "null" removes grid rows only, then
 * recomputes every total and per-rate tax box from the grid columns. Entering a discount amount
 * turns it into a percentage, spreads it over the SGST rate slabs and rebuilds the SGST, CGST,
 * taxable and total boxes according to gstmethod. The round-off step subtracts from gettotal1, the
 * total the other two steps store, so it gives a correct result only after they have run. Values
 * pass between the steps as text in the boxes, so each step re-parses what an earlier one wrote.
 */
using Guna.UI2.WinForms;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseEditfrm : Form
    {
        /// <summary>
        /// Round-off input read by RoundOff_txt_KeyDown. The discount handler sets it back to "0"
        /// after rebuilding the total, so an old round-off is not left beside a new total.
        /// </summary>
        private Guna2TextBox RoundOff_txt;

        /// <summary>
        /// Deletes the selected purchase line. getidres chooses the path: a real id updates stock
        /// and deletes rows in the database, while the text "null" edits only the grid and
        /// recomputes the summary boxes in the form. Any exception on either path ends in the catch
        /// at the bottom, which shows the exception text.
        /// </summary>
        private void Delete_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // An empty getidres means no line has been picked since the last database delete,
                // because that path clears it to "". The grid must also have a selected row.
                if((getidres == "")  || dataGridView1.SelectedRows.Count == 0)
                {
                    MessageBox.Show("Kindly Select a GridCell To Delete...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dataGridView1.Focus();
                }
                else
                {
                    // Only Yes continues. No returns without changing anything.
                    DialogResult dr = MessageBox.Show("Do you wish to Delete the selected Item?","BUYP",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

                    if (dr == DialogResult.Yes)
                    {
                        // The literal text "null" selects the grid-only branch below. Any other
                        // value is used as a PurchaseDetails_tbl id.
                        if(getidres != "null")
                        {
                            string getname;
                            // Reads the stored purchase line first, so its product name, quantity
                            // and serial number are known before the row is deleted.
                            string selid = "select * from PurchaseDetails_tbl where id=@id";
                            SqlCommand getcmd = new SqlCommand(selid, DataBase.con);
                            getcmd.Parameters.AddWithValue("@id", getidres ?? "");
                            SqlDataReader getreader = getcmd.ExecuteReader();
                            // If no row matches the id, none of the updates or deletes below run,
                            // and the handler ends with no message.
                            if (getreader.Read())
                            {
                                getname = getreader["productname"].ToString();
                                string getqty = getreader["qty"].ToString();
                                string getsrlno = getreader["serialno"].ToString();
                                // Closed before the next command runs on the shared DataBase.con,
                                // because a SqlConnection without MARS allows only one open reader
                                // at a time.
                                getreader.Close();



                                // Reverses the purchase in item stock by subtracting the line's
                                // quantity from Item_tbl's qty for the same product name. For
                                // example, an item qty of 50 and a deleted line qty of 12 writes
                                // 38 back. If no item matches, stock is left as it is, but the
                                // purchase line is still deleted.
                                string check = "select * from Item_tbl where name=@name";
                                SqlCommand checkcmd = new SqlCommand(check, DataBase.con);
                                checkcmd.Parameters.AddWithValue("@name", getname);
                                SqlDataReader dr1 = checkcmd.ExecuteReader();
                                if (dr1.Read())
                                {
                                    string ck = dr1["qty"].ToString();
                                    double res = Convert.ToDouble(ck) - Convert.ToDouble(getqty);
                                    dr1.Close();

                                    string qury = "update Item_tbl set qty=@qty where name=@name";
                                    SqlCommand cmd = new SqlCommand(qury, DataBase.con);
                                    cmd.Parameters.AddWithValue("@qty", res.ToString());
                                    cmd.Parameters.AddWithValue("@name", getname);
                                    cmd.ExecuteNonQuery();
                                }
                                // Closing an already closed reader has no effect. This call covers
                                // the case where no item row matched and the reader was still
                                // open.
                                dr1.Close();
                                // Deletes the purchase line, then every StockMng_tbl row whose
                                // serial number and product name both match the values read from
                                // that line.
                                string getdelId = "delete from PurchaseDetails_tbl where id = @id";
                                SqlCommand getdelIdcmd = new SqlCommand(getdelId, DataBase.con);
                                getdelIdcmd.Parameters.AddWithValue("@id", getidres ?? "");
                                getdelIdcmd.ExecuteNonQuery();

                                string stockmngdel = "delete from StockMng_tbl where serialno = @serialno and prodname = @prodname";
                                SqlCommand stockmngdelcmd = new SqlCommand(stockmngdel, DataBase.con);
                                stockmngdelcmd.Parameters.AddWithValue("@serialno", getsrlno);
                                stockmngdelcmd.Parameters.AddWithValue("@prodname", getname);
                                stockmngdelcmd.ExecuteNonQuery();

                                // The form is reloaded through getrecord. Clearing getidres makes
                                // the guard at the top refuse another delete until a new row is
                                // picked, and the return skips the grid-only code.
                                MessageBox.Show("Record Deleted Successfully, Click Update Button For Update this Modification...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                getrecord();
                                getidres = "";
                                dataGridView1.Focus();
                                return;
                            }
                        }
                        else
                        {
                            // Grid-only branch: each selected row is removed from dataGridView1
                            // with no database call. All totals are recomputed inside the loop, so
                            // they are rebuilt once per removed row.
                            Cursor.Current = Cursors.WaitCursor;
                            foreach (DataGridViewRow dg in dataGridView1.SelectedRows)
                            {
                                int index = dg.Index;
                                dataGridView1.Rows.RemoveAt(dg.Index);

                                //Total Amount...
                                decimal num;
                                // Grid columns used below: 5 product discount, 6 taxable, 7 SGST
                                // rate, 8 SGST amount, 9 CGST rate, 10 CGST amount, 11 IGST rate,
                                // 12 IGST amount, 14 cess, 15 line total.
                                num = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    // Convert.ToDecimal returns 0 for a null cell value, so a
                                    // blank amount cell adds nothing to the sum.
                                    num = num + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                                }
                                string res = num.ToString();

                                // The string round trip returns the same value. gettotal1 holds
                                // the gross total that RoundOff_txt_KeyDown later subtracts from.
                                gettotal1 = Convert.ToDecimal(res);

                                TotalAmount_txt.Text = gettotal1.ToString("0.00");
                                // pretotal_txt keeps the gross total as the discount base for the
                                // "Including" method, while TotalAmount_txt may later be reduced
                                // by a discount or a round-off.
                                pretotal_txt.Text = gettotal1.ToString("0.00");

                                //Product Discount...
                                decimal num1;
                                num1 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    num1 = num1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[5].Value);
                                }
                                string res1 = num1.ToString();

                                decimal gettotal = Convert.ToDecimal(res1);

                                // Sum of the per-line product discounts in column 5.
                                ProdDisc_txt.Text = gettotal.ToString("0.00");

                                //Total Taxable...
                                decimal sum;
                                sum = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum = sum + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                                }
                                string resul = sum.ToString();

                                decimal gettotal2 = Convert.ToDecimal(resul);

                                // Sum of the column 6 taxable amounts. This is the discount base
                                // for the "Excluding" method.
                                TotTaxable_txt.Text = gettotal2.ToString("0.00");


                                decimal sum2;
                                sum2 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum2 = sum2 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                }
                                string resul2 = sum2.ToString();

                                decimal gettotal3 = Convert.ToDecimal(resul2);

                                // The SGST, CGST, IGST and cess totals below each sum one amount
                                // column over every row, whatever the row's rate.
                                SGSTTot_txt.Text = gettotal3.ToString("0.00");


                                decimal sum3;
                                sum3 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum3 = sum3 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                }
                                string resul3 = sum3.ToString();

                                decimal gettotal4 = Convert.ToDecimal(resul3);

                                CGSTTot_txt.Text = gettotal4.ToString("0.00");


                                decimal sum4;
                                sum4 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum4 = sum4 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                }
                                string resul4 = sum4.ToString();

                                decimal gettotal5 = Convert.ToDecimal(resul4);

                                IGSTTot_txt.Text = gettotal5.ToString("0.00");


                                decimal sum5;
                                sum5 = 0;
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    sum5 = sum5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                                }
                                string resul5 = sum5.ToString();

                                decimal gettotal6 = Convert.ToDecimal(resul5);

                                CessTot_txt.Text = gettotal6.ToString("0.00");


                                //****************************//
                                int counting = dataGridView1.Rows.Count;
                                // The item count is the grid's row count after the removal.
                                NoOfItems_txt.Text = counting.ToString();

                                //***********************SGST**************//
                                decimal sgst0 = 0;
                                // Per-slab accumulators. Their names drop the decimal point, so
                                // sgst25 holds the 2.5% slab. The SGST and CGST slabs 2.5, 6, 9
                                // and 14 are each half of the IGST slabs 5, 12, 18 and 28.
                                decimal sgst25 = 0;
                                decimal sgst6 = 0;
                                decimal sgst9 = 0;
                                decimal sgst14 = 0;

                                decimal cgst0 = 0;
                                decimal cgst25 = 0;
                                decimal cgst6 = 0;
                                decimal cgst9 = 0;
                                decimal cgst14 = 0;

                                decimal igst0 = 0;
                                decimal igst5 = 0;
                                decimal igst12 = 0;
                                decimal igst18 = 0;
                                decimal igst28 = 0;

                                decimal cess1 = 0;

                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {

                                    // The rate is matched as exact text, so "2.50" or "9.0" does
                                    // not match a case and falls to the default. A null rate cell
                                    // throws on ToString and is reported by the outer catch.
                                    string n = dataGridView1.Rows[i].Cells[7].Value.ToString();

                                    switch (n)
                                    {
                                        case "0":
                                            sgst0 = sgst0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                            break;

                                        case "2.5":
                                            sgst25 = sgst25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                            break;

                                        case "6":
                                            sgst6 = sgst6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                            break;

                                        case "9":
                                            sgst9 = sgst9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                            break;

                                        case "14":
                                            sgst14 = sgst14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[8].Value);
                                            break;

                                        default:
                                            // The warning appears once for each row with an
                                            // unlisted rate. That row's amount goes into no slab
                                            // box but is still in SGSTTot_txt.
                                            MessageBox.Show("Invalid Vat Percentage..", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;

                                    }
                                }

                                // The 0% box shows the SGST amounts of 0%-rated rows, so it
                                // normally stays at 0.00.
                                SGST0_txt.Text = sgst0.ToString("0.00");
                                SGST6_txt.Text = sgst6.ToString("0.00");
                                SGST14_txt.Text = sgst14.ToString("0.00");
                                SGST9_txt.Text = sgst9.ToString("0.00");
                                SGST25_txt.Text = sgst25.ToString("0.00");

                                //*************CGST***************//
                               
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {

                                    // Same grouping as the SGST loop, using the CGST rate in
                                    // column 9 and the CGST amount in column 10.
                                    string n = dataGridView1.Rows[i].Cells[9].Value.ToString();

                                    switch (n)
                                    {
                                        case "0":
                                            cgst0 = cgst0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                            break;

                                        case "2.5":
                                            cgst25 = cgst25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                            break;

                                        case "6":
                                            cgst6 = cgst6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                            break;

                                        case "9":
                                            cgst9 = cgst9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                            break;

                                        case "14":
                                            cgst14 = cgst14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[10].Value);
                                            break;

                                        default:
                                            MessageBox.Show("Invalid Vat Percentage..", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;

                                    }
                                }

                                CGST0_txt.Text = cgst0.ToString("0.00");
                                CGST6_txt.Text = cgst6.ToString("0.00");
                                CGST14_txt.Text = cgst14.ToString("0.00");
                                CGST9_txt.Text = cgst9.ToString("0.00");
                                CGST25_txt.Text = cgst25.ToString("0.00");

                                //*****IGST****************************//
                                
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {

                                    // IGST uses its own rate column 11 and amount column 12, with
                                    // full-rate slab texts 0, 5, 12, 18 and 28.
                                    string n = dataGridView1.Rows[i].Cells[11].Value.ToString();

                                    switch (n)
                                    {
                                        case "0":
                                            igst0 = igst0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            break;

                                        case "5":
                                            igst5 = igst5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            break;

                                        case "12":
                                            igst12 = igst12 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            break;

                                        case "18":
                                            igst18 = igst18 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            break;

                                        case "28":
                                            igst28 = igst28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[12].Value);
                                            break;

                                        default:
                                            MessageBox.Show("Invalid Vat Percentage..", "warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            break;

                                    }
                                }

                                IGST0_txt.Text = igst0.ToString("0.00");
                                IGST12_txt.Text = igst12.ToString("0.00");
                                IGST28_txt.Text = igst28.ToString("0.00");
                                IGST18_txt.Text = igst18.ToString("0.00");
                                IGST5_txt.Text = igst5.ToString("0.00");

                                //************************CESS*****************//
                               
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    // Recomputes the same column 14 sum already written to
                                    // CessTot_txt and shows it in cess1_txt.
                                    cess1 = cess1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[14].Value);
                                }
                                cess1_txt.Text = cess1.ToString("0.00");

                                    // Called after every box has been refreshed from the grid and
                                    // before the bill discount is re-derived.
                                    RecalculateBillWiseGST();
                                    decimal taxable = 0;
                                    // The discount base is TotTaxable_txt for "Excluding" and the
                                    // gross pretotal_txt otherwise. These are the same bases
                                    // FinalDisocunt_txt_KeyDown uses to derive the percentage. The
                                    // stored percentage is applied again to the new base, so 5% of
                                    // a reduced base of 800 gives 40.00.
                                    if (gstmethod == "Excluding")
                                        decimal.TryParse(TotTaxable_txt.Text, out taxable);
                                    else
                                        decimal.TryParse(pretotal_txt.Text, out taxable);

                                    decimal discount = 0;
                                    decimal.TryParse(Discount_txt.Text, out discount);

                                    // A failed TryParse leaves the value at 0, so blank or
                                    // non-numeric text in either box also gives "0.00".
                                    if (taxable > 0 && discount > 0)
                                    {
                                        decimal finaldiscount = (taxable * discount) / 100;
                                        FinalDisocunt_txt.Text = Math.Round(finaldiscount, 2).ToString("0.00");
                                    }
                                    else
                                    {
                                        FinalDisocunt_txt.Text = "0.00";
                                    }

                                    ProductName_combo.Focus();
                                MessageBox.Show("Successfully Deleted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }

                        }

                    }
                    else if (dr == DialogResult.No)
                    {
                        // Declining the confirmation leaves the grid and the database untouched.
                        return;
                    }

                }
            }
            catch(Exception d)
            {
                // The shown text includes the exception type, message and stack trace.
                MessageBox.Show("Exception" + d);
            }
        }
       
        
        /// <summary>
        /// On Enter, turns a bill discount amount into a percentage and spreads that percentage
        /// over the SGST rate slabs. It then recomputes the SGST and CGST per slab and rebuilds the
        /// taxable and total boxes for the current gstmethod. Finally it resets the round-off and
        /// calls RecalculateBillWiseGST.
        /// </summary>
        private void FinalDisocunt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    // An empty box becomes "0" so the conversions below succeed. Non-numeric text
                    // throws and is reported by the catch at the end.
                    if (FinalDisocunt_txt.Text == "")
                    {
                        FinalDisocunt_txt.Text = "0";
                    }

                    // Percentage = amount × 100 / base. The base is the gross pretotal_txt for
                    // "Including" and TotTaxable_txt otherwise. For example, 50 off a base of 1000
                    // gives 5.00. A zero base throws DivideByZeroException, which the catch
                    // reports.
                    if (gstmethod == "Including")
                    {
                        decimal discountamount = Convert.ToDecimal(FinalDisocunt_txt.Text);

                        decimal discountamount1 = Convert.ToDecimal(FinalDisocunt_txt.Text) * 100;

                        decimal disccountperct = discountamount1 / Convert.ToDecimal(pretotal_txt.Text);
                        Discount_txt.Text = disccountperct.ToString("0.00");
                    }

                    else
                    {
                        decimal discountamount = Convert.ToDecimal(FinalDisocunt_txt.Text);

                        decimal discountamount1 = Convert.ToDecimal(FinalDisocunt_txt.Text) * 100;

                        decimal disccountperct = discountamount1 / Convert.ToDecimal(TotTaxable_txt.Text);
                        Discount_txt.Text = disccountperct.ToString("0.00");
                    }

                 
                    if (Discount_txt.Text == "")
                    {
                        Discount_txt.Text = "0";
                    }
                      
                    // doccount is read back from the two-decimal text. 10 off 3000 is 0.333…,
                    // stored as "0.33", so the slab taxes below use 0.33%.
                    decimal doccount = Convert.ToDecimal(Discount_txt.Text);

                    // The getdis fields group amounts by the SGST rate in column 7. The "0" slab
                    // goes into getdis5, which the per-slab tax below never uses, so 0%-rated rows
                    // add no tax.
                    decimal getdis5 = 0;
                    decimal getdis25 = 0;
                    decimal getdis6 = 0;
                    decimal getdis9 = 0;
                    decimal getdis14 = 0;

                    decimal sm;
                    sm = 0;


                    if (gstmethod == "Including")
                    {
                        // "Including": the slabs group column 15 line totals, which already
                        // contain tax.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string n = dataGridView1.Rows[i].Cells[7].Value.ToString();

                            switch (n)
                            {
                                case "0":
                                    getdis5 = getdis5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                                    break;

                                case "2.5":
                                    getdis25 = getdis25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                                    break;

                                case "6":
                                    getdis6 = getdis6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                                    break;

                                case "9":
                                    getdis9 = getdis9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                                    break;

                                case "14":
                                    getdis14 = getdis14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                                    break;

                                default:
                                    MessageBox.Show("Invalid Vat Percentage..");
                                    break;

                            }
                        }


                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            sm = sm + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);


                        }



                        string res1 = sm.ToString();
                        decimal gettotalamt = Convert.ToDecimal(res1);

                        decimal dis1 = Convert.ToDecimal(gettotalamt) * Convert.ToDecimal(Discount_txt.Text);
                        decimal taknownum1 = dis1 / 100;

                        // The new total is the sum of line totals minus the discount amount, for
                        // example 1050 − 50 = 1000.00. gettotal1 is updated so a later round-off
                        // starts from the discounted total.
                        decimal subtract = Convert.ToDecimal(gettotalamt) - Convert.ToDecimal(FinalDisocunt_txt.Text);
                        TotalAmount_txt.Text = subtract.ToString("0.00");
                        decimal gettotal = subtract;
                        gettotal1 = gettotal;
                    }
                    else
                    {
                        // Any gstmethod other than "Including" groups the column 6 taxable amounts
                        // instead.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            string n = dataGridView1.Rows[i].Cells[7].Value.ToString();

                            switch (n)
                            {
                                case "0":
                                    getdis5 = getdis5 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                                    break;

                                case "2.5":
                                    getdis25 = getdis25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                                    break;

                                case "6":
                                    getdis6 = getdis6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                                    break;

                                case "9":
                                    getdis9 = getdis9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                                    break;

                                case "14":
                                    getdis14 = getdis14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                                    break;

                                default:
                                    MessageBox.Show("Invalid Vat Percentage..");
                                    break;

                            }
                        }



                        string res1 = TotTaxable_txt.Text;
                        decimal gettotalamt = Convert.ToDecimal(res1);

                        decimal dis1 = Convert.ToDecimal(gettotalamt) * Convert.ToDecimal(Discount_txt.Text);
                        decimal taknownum1 = dis1 / 100;

                        decimal subtract = Convert.ToDecimal(gettotalamt) - Convert.ToDecimal(FinalDisocunt_txt.Text);
                        // The discounted taxable is TotTaxable_txt minus the discount amount, for
                        // example 1000 − 50 = 950.00.
                        FinalTaxableamt_txt.Text = subtract.ToString("0.00");
                    }

                    //**********Discounted value per GST slab**********//
                    decimal taxable25 = getdis25 - (getdis25 * doccount / 100);
                    // Each slab is reduced by the same percentage. A 9% slab of 1000 at a 5%
                    // discount becomes 950.
                    decimal taxable6 = getdis6 - (getdis6 * doccount / 100);
                    decimal taxable9 = getdis9 - (getdis9 * doccount / 100);
                    decimal taxable14 = getdis14 - (getdis14 * doccount / 100);

                    //**********SGST / CGST**********************//
                    decimal sgst1amt25 = 0;
                    decimal sgst1amt6 = 0;
                    decimal sgst1amt9 = 0;
                    decimal sgst1amt14 = 0;

                    // For "Including", rate / (100 + 2 × rate) takes SGST out of an amount that
                    // holds both SGST and CGST. For example, 1050 in the 2.5% slab gives 1050 ×
                    // 2.5 / 105 = 25 SGST, the same again for CGST, and 1000 left. For "Excluding"
                    // it is a plain percentage, so 950 at 9% gives 85.50.
                    if (gstmethod == "Including")
                    {
                        sgst1amt25 = taxable25 * Convert.ToDecimal(2.5) / Convert.ToDecimal(105);
                        sgst1amt6 = taxable6 * Convert.ToDecimal(6) / Convert.ToDecimal(112);
                        sgst1amt9 = taxable9 * Convert.ToDecimal(9) / Convert.ToDecimal(118);
                        sgst1amt14 = taxable14 * Convert.ToDecimal(14) / Convert.ToDecimal(128);
                    }
                    else if (gstmethod == "Excluding")
                    {
                        sgst1amt25 = taxable25 * Convert.ToDecimal(2.5) / Convert.ToDecimal(100);
                        sgst1amt6 = taxable6 * Convert.ToDecimal(6) / Convert.ToDecimal(100);
                        sgst1amt9 = taxable9 * Convert.ToDecimal(9) / Convert.ToDecimal(100);
                        sgst1amt14 = taxable14 * Convert.ToDecimal(14) / Convert.ToDecimal(100);
                    }

                    // The CGST boxes receive the same per-slab amounts as SGST, and both 0% boxes
                    // are forced to 0.00. The IGST and cess boxes are not touched here.
                    SGST0_txt.Text = "0.00";
                    SGST6_txt.Text = sgst1amt6.ToString("0.00");
                    SGST14_txt.Text = sgst1amt14.ToString("0.00");
                    SGST9_txt.Text = sgst1amt9.ToString("0.00");
                    SGST25_txt.Text = sgst1amt25.ToString("0.00");

                    CGST0_txt.Text = "0.00";
                    CGST6_txt.Text = sgst1amt6.ToString("0.00");
                    CGST14_txt.Text = sgst1amt14.ToString("0.00");
                    CGST9_txt.Text = sgst1amt9.ToString("0.00");
                    CGST25_txt.Text = sgst1amt25.ToString("0.00");

                    decimal sgstfinal = sgst1amt25 + sgst1amt6 + sgst1amt9 + sgst1amt14;
                    SGSTTot_txt.Text = sgstfinal.ToString("0.00");
                    // SGSTTot_txt and CGSTTot_txt both get the same sum of the four SGST slab
                    // amounts.
                    CGSTTot_txt.Text = sgstfinal.ToString("0.00");

                    //***Final taxable / total amount***//
                    if (gstmethod == "Including")
                    {
                        // For "Including", taxable = total − SGST − CGST, parsed from the
                        // two-decimal text. For example, a total of 1000 in the 2.5% slab has
                        // 23.81 of each tax, which leaves 952.38.
                        decimal allold = Convert.ToDecimal(TotalAmount_txt.Text) - Convert.ToDecimal(SGSTTot_txt.Text) - Convert.ToDecimal(CGSTTot_txt.Text);
                        FinalTaxableamt_txt.Text = allold.ToString("0.00");

                        decimal allold1 = Convert.ToDecimal(FinalTaxableamt_txt.Text) - Convert.ToDecimal(FinalDisocunt_txt.Text);
                    }
                    else
                    {
                        // For "Excluding", total = discounted taxable + SGST + CGST. IGST and cess
                        // are not added. gettotal1 follows so the round-off has the right base.
                        decimal allold = Convert.ToDecimal(FinalTaxableamt_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(CGSTTot_txt.Text);
                        decimal gettotal3 = Convert.ToDecimal(allold);
                        TotalAmount_txt.Text = gettotal3.ToString("0.00");
                        gettotal1 = gettotal3;
                    }

                    // The total was just rebuilt without a round-off, so the box is reset to
                    // match.
                    RoundOff_txt.Text = "0";

                    // Runs last, after the discount, slab and total boxes all hold their new
                    // values.
                    RecalculateBillWiseGST();
                }
            }
            catch (Exception f)
            {
                MessageBox.Show("Exception " + f);
            }
        }      

        /// <summary>
        /// On Enter, sets the displayed total to gettotal1 minus the round-off. Because it starts
        /// from gettotal1 and not from the shown total, entering a new round-off replaces the old
        /// one instead of stacking on it. For example, 1000.40 with 0.40 gives 1000.00, and
        /// pressing Enter again with 0.40 still gives 1000.00.
        /// </summary>
        private void RoundOff_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (FinalDisocunt_txt.Text == "")
                    {
                        FinalDisocunt_txt.Text = "0";
                    }

                    // Empty boxes become "0" before conversion. Non-numeric text throws and is
                    // reported by the catch.
                    if (RoundOff_txt.Text == "")
                    {
                        RoundOff_txt.Text = "0";
                    }

                    string getvalue = TotalAmount_txt.Text;
                    decimal finalamt = Convert.ToDecimal(getvalue);
                    decimal getroundofsale = Convert.ToDecimal(RoundOff_txt.Text);

                    // The check uses the shown total, so a round-off equal to or above it is
                    // rejected and the focus stays in the box. A negative round-off raises the
                    // total: 1000.40 with −0.60 gives 1001.00.
                    if (finalamt > getroundofsale)
                    {
                        decimal getser = gettotal1 - Convert.ToDecimal(RoundOff_txt.Text);
                        TotalAmount_txt.Text = getser.ToString("0.00");
                        // Focus moves to Save_btn once the total is accepted.
                        Save_btn.Focus();
                    }
                    else
                    {
                        MessageBox.Show("kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        RoundOff_txt.Focus();
                    }
                }
            }
            catch (Exception p)
            {
                // Shows the exception text, including the type and stack trace.
                MessageBox.Show("Exception " + p);
            }
        }



    }
}
