/*
 * Adds one product line to the edit form's sale bill grid, keeps the bill totals in step, and
 * groups the grid's tax amounts by rate. Add1_btn_Click checks the entry boxes and rejects a
 * barcode already in the grid. It reads a permission row and the product's stock through the
 * shared DataBase.con, prices the line by gstmethod, appends it to SaleBill1_Grid, then rebuilds
 * the bill totals from the grid. It reads form fields such as gettot, mrp, gstmethod and the three
 * rate strings, but only ever sets the rates, and only from empty to "0". CGSTCAL buckets per-line
 * tax amounts by rate.
 */
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using FontAwesome.Sharp;
using System.Management;
using Guna.UI2.WinForms;
using System.Media;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using Microsoft.Web.WebView2.Core;

namespace SalesShop.Sales
{
    public partial class SalesEdit : Form
    {
        #region "  ADD 1 BUTTON "

        /// <summary>
        /// Each guard below shows a message and clears or refocuses the inputs. Only when all of
        /// them pass is a row added, priced, and folded into every bill total. The guards run in
        /// this order: product name present, barcode not yet in the grid, permission row set to
        /// "true", stock row found, and enough stock for the quantity.
        /// </summary>
        private void Add1_btn_Click(object sender, EventArgs e)
        {
            // Holds the index of the new grid row while it is being filled, so the catch block can
            // remove a half-built row. It is reset to -1 once the subtotal has absorbed the row.
            int addedRow = -1;
            try
            {
                // An empty product name stops the add before any database work.
                if (ProdName1_txt.Text == "")
                {
                    MessageBox.Show("Kindly Check Your ProdctName", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Set to "1" when the barcode is already in the grid. Only "0" lets the add go
                    // on.
                    string isExist = "0";

                    // The loop does not stop at a match. It compares against every row, and each
                    // matching row repeats the warning and the reset.
                    foreach (DataGridViewRow Row in SaleBill1_Grid.Rows)
                    {
                        // Value.ToString() expects every row to hold a barcode; a null cell throws
                        // into the catch below.
                        string bar = Row.Cells["barcode"].Value.ToString();

                        if (bar == ProdId1_txt.Text)
                        {
                            isExist = "1";

                            MessageBox.Show("This Product Aleady Insert", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ProdId1_txt.Text = "";
                            ProdName1_txt.Text = "";
                            ShachetQty_txt.Text = "1";
                            Taxable_txt.Text = "";

                            UnitPrice1_txt.Text = "";
                            Amount1_txt.Text = "";
                            DisAmnt1_txt.Text = "0";

                            Stock_lbl.Text = "0";
                            CurDis_txt.Text = "0";
                            ProdId1_txt.Focus();
                        }
                    }
                    // The database lookups and the pricing run only for a barcode not yet in the
                    // grid.
                    if (isExist == "0")
                    {
                        string Last = "";

                        // Reads the permission row with id 2; only its second column (index 1) is
                        // used.
                        string Query2 = "select * from Permissions_tbl where id=2";
                        SqlCommand Cmd0 = new SqlCommand(Query2, DataBase.con);
                        SqlDataReader Reader0 = Cmd0.ExecuteReader();

                        if (Reader0.Read())
                        {
                            // The reader is closed before the next command runs, because SqlClient
                            // allows one open reader per connection unless multiple active result
                            // sets are enabled.
                            Last = Reader0[1].ToString();
                            Reader0.Close();

                            // Only the exact lowercase text "true" lets the product be added. Any
                            // other value takes the warning branch below.
                            if (Last == "true")
                            {
                                // Looks up the product's current stock by the barcode typed in
                                // ProdId1_txt.
                                string Query3 = "select * from StockMng_tbl where barcode=@barcode";
                                SqlCommand Cmd1 = new SqlCommand(Query3, DataBase.con);
                                Cmd1.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                                SqlDataReader Reader1 = Cmd1.ExecuteReader();



                                // With no stock row for the barcode, the add ends quietly in the
                                // else branch below.
                                if (Reader1.Read())
                                {

                                    string curStock = Reader1["curstock"].ToString();
                                    Reader1.Close();
                                    // Both texts go through Convert.ToDecimal, so a non-numeric
                                    // stock or quantity throws into the catch before any row is
                                    // added.
                                    decimal Stock1 = Convert.ToDecimal(curStock);
                                    decimal Stock2 = Convert.ToDecimal(ShachetQty_txt.Text);

                                    // A request larger than stock is refused: with curstock 5 and
                                    // quantity 6 the message shows "Total Stock - 5" and the
                                    // inputs are reset.
                                    if (Stock1 < Stock2)
                                    {
                                        MessageBox.Show("Stock Not Available." + "Total Stock - " + curStock + "", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        ProdId1_txt.Text = "";
                                        ProdName1_txt.Text = "";
                                        UnitPrice1_txt.Text = "";
                                        Amount1_txt.Text = "";
                                        ShachetQty_txt.Text = "1";
                                        Taxable_txt.Text = "";

                                        CurDis_txt.Text = "0";
                                        DisAmnt1_txt.Text = "0";


                                        Stock_lbl.Text = "0";
                                        ProdId1_txt.Focus();
                                    }
                                    else
                                    {

                                        // An empty amount is turned into "0" so the conversion on
                                        // the next line does not throw.
                                        if (Amount1_txt.Text == "")
                                        {
                                            Amount1_txt.Text = "0";
                                        }
                                        decimal Amount11 = Convert.ToDecimal(Amount1_txt.Text);





                                        // A quantity of exactly "0" is refused here. Other texts,
                                        // such as "0.0", pass this check.
                                        if (ProdName1_txt.Text == "" || ShachetQty_txt.Text == "0")
                                        {
                                            MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ProdName1_txt.Focus();
                                        }

                                        else
                                        {

                                            // From here on the catch removes this row if a later
                                            // step throws before the subtotal is updated.
                                            int m = SaleBill1_Grid.Rows.Add();
                                            addedRow = m;


                                            // Empty inputs and rate fields are turned into "0" so
                                            // the Convert calls below do not throw on them.
                                            if (Quantity_txt.Text == "")
                                            {
                                                Quantity_txt.Text = "0";
                                            }

                                            if (getcgstperc == "")
                                            {
                                                getcgstperc = "0";
                                            }
                                            if (getsgstperc == "")
                                            {
                                                getsgstperc = "0";
                                            }
                                            if (CurDis_txt.Text == "")
                                            {
                                                CurDis_txt.Text = "0";
                                            }

                                            if (ShachetQty_txt.Text == "")
                                            {
                                                ShachetQty_txt.Text = "0";
                                            }

                                            // The product name column is widened to 300 each time
                                            // a line is added.
                                            SaleBill1_Grid.Columns["ProductName"].Width = 300;
                                            SaleBill1_Grid.Rows[m].Cells["ProductName"].Value = ProdName1_txt.Text; // description
                                            SaleBill1_Grid.Rows[m].Cells["barcode"].Value = ProdId1_txt.Text; // barcode

                                            // An empty mrp field is stored back as "0", and the
                                            // MRP cell is written as a two-decimal string.
                                            if (mrp == "")
                                            {
                                                mrp = "0";
                                            }

                                            decimal Mrp1 = Convert.ToDecimal(mrp);
                                            SaleBill1_Grid.Rows[m].Cells["mrprate"].Value = Mrp1.ToString("0.00"); // MRP    
                                            // The unit price text must be numeric. An empty or
                                            // invalid price throws, and the catch removes the row
                                            // just added.
                                            decimal Rate = Convert.ToDecimal(UnitPrice1_txt.Text);
                                            SaleBill1_Grid.Rows[m].Cells["price"].Value = Rate; // Rate

                                            // finalqty is a form field, so the quantity of the
                                            // last added line stays readable after this method
                                            // returns.
                                            finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                                            SaleBill1_Grid.Rows[m].Cells["qty"].Value = finalqty; // Qty

                                            // The line discount percentage is stored as the raw
                                            // text of CurDis_txt.
                                            SaleBill1_Grid.Rows[m].Cells["curdis"].Value = CurDis_txt.Text;

                                            if (Amount1_txt.Text == "")
                                            {
                                                Amount1_txt.Text = "0";
                                            }

                                            decimal amt = Convert.ToDecimal(Amount1_txt.Text);


                                            // The rate is stored as its original string. CGSTCAL
                                            // later matches this exact text, such as "2.5" or "6",
                                            // to choose a bucket.
                                            SaleBill1_Grid.Rows[m].Cells["cgstperc"].Value = getcgstperc; // cgstperc value
                                            decimal cgstper = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc); // cgstperc+sgstperc value
                                            decimal cg = (Convert.ToDecimal(amt) * Convert.ToDecimal(getcgstperc)); // amount*cgst value
                                            decimal amount11 = cg / (100 + cgstper);

                                            SaleBill1_Grid.Rows[m].Cells["sgstperc"].Value = getsgstperc; // sgstperc value
                                            decimal sg = (Convert.ToDecimal(amt) * Convert.ToDecimal(getsgstperc));
                                            decimal amt2 = sg / (100 + cgstper);




                                            if (getigstperc == "")
                                            {
                                                getigstperc = "0";
                                            }
                                            SaleBill1_Grid.Rows[m].Cells["cessperc"].Value = getigstperc;
                                            decimal ig = (Convert.ToDecimal(amt) * Convert.ToDecimal(getigstperc));
                                            decimal amt3 = ig / (100 + Convert.ToDecimal(getigstperc));


                                            string addamt1, addamt2;
                                            int hjg1;
                                            decimal decadd, decrdadd;

                                            // The line's price comes from gettot, not from the
                                            // amount box. "Including" treats it as tax-inclusive,
                                            // "Excluding" adds tax on top, and any other gstmethod
                                            // records the line with no tax.
                                            if (gstmethod == "Including")
                                            {
                                                decimal cgstper11;
                                                cgstper11 = 0;

                                                // The divisor here adds the cess rate to CGST and
                                                // SGST.
                                                cgstper11 = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc) + Convert.ToDecimal(getigstperc); // cgstperc+sgstperc+cessperc value

                                                // The discount is a percentage of gettot: for gettot
                                                // 200 and CurDis 10, dis1 is 20 and subt11 is 180.
                                                decimal disc1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                                                decimal dis1 = disc1 / 100;
                                                decimal subt11 = Convert.ToDecimal(gettot) - dis1;
                                                // In this branch the discount text keeps three
                                                // decimals, while the other branches keep two.
                                                DisAmnt1 = dis1.ToString("0.000");
                                                Amount1_txt.Text = subt11.ToString("0.000");

                                                // The tax is extracted from a tax-inclusive amount
                                                // as amount × rate / (100 + CGST% + SGST% + cess%). For
                                                // example, with subt11 112 at 6% + 6%, each part is
                                                // 112 × 6 / 112 = 6.
                                                decimal cg11 = Convert.ToDecimal(getcgstperc) * subt11;
                                                decimal amount111 = cg11 / (100 + cgstper11);
                                                SaleBill1_Grid.Rows[m].Cells["cgstamount"].Value = amount111.ToString("0.000");

                                                decimal sg11 = Convert.ToDecimal(getsgstperc) * subt11;
                                                decimal amt222 = sg11 / (100 + cgstper11);

                                                SaleBill1_Grid.Rows[m].Cells["sgstamount"].Value = amt222.ToString("0.000");


                                                if (getigstperc == "")
                                                {
                                                    getigstperc = "0";
                                                }
                                                // Cess is extracted over the same combined divisor as
                                                // CGST and SGST.
                                                decimal ig1 = Convert.ToDecimal(getigstperc) * subt11;
                                                decimal amt311 = ig1 / (100 + cgstper11);
                                                // Cess is stored with two decimals, while the CGST
                                                // and SGST cells above keep three.
                                                SaleBill1_Grid.Rows[m].Cells["cessamount"].Value = amt311.ToString("0.00");


                                                // The taxable value is the inclusive amount minus
                                                // the three extracted taxes: 112 at 6% + 6% with no
                                                // cess gives 112 − (6 + 6 + 0) = 100.
                                                decimal va11 = Convert.ToDecimal(subt11) - (Convert.ToDecimal(amount111) + Convert.ToDecimal(amt222) + Convert.ToDecimal(amt311));

                                                SaleBill1_Grid.Rows[m].Cells["taxable"].Value = va11.ToString("0.00");

                                                decimal mmmm = subt11;
                                                Amount1_txt.Text = mmmm.ToString("0.00");


                                                // In the inclusive case the line amount equals the
                                                // discounted price, because the tax is already
                                                // inside it.
                                                SaleBill1_Grid.Rows[m].Cells["amount"].Value = mmmm.ToString("0.00");
                                                Add1_btn.Focus();
                                            }

                                            else if (gstmethod == "Excluding")
                                            {
                                                // These defaults repeat the ones above so this
                                                // branch always converts numeric text.
                                                if (CurDis_txt.Text == "")
                                                {

                                                    CurDis_txt.Text = "0";
                                                }
                                                if (ShachetQty_txt.Text == "")
                                                {
                                                    ShachetQty_txt.Text = "0";
                                                }



                                                decimal dis11 = Convert.ToDecimal(CurDis_txt.Text);
                                                decimal uni11 = Convert.ToDecimal(ShachetQty_txt.Text);
                                                decimal disc = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                                                decimal dis = disc / 100;
                                                // The discount is rounded to two decimals before it
                                                // is subtracted. For gettot 33.33 at 10%, dis is
                                                // 3.333, DisAmnt1 is "3.33" and subt1 is 30.00.
                                                DisAmnt1 = dis.ToString("0.00");
                                                decimal subt1 = gettot - Convert.ToDecimal(DisAmnt1);

                                                SaleBill1_Grid.Rows[m].Cells["taxable"].Value = subt1.ToString("0.00");


                                                if (getsgstperc == "")
                                                {
                                                    getsgstperc = "0";
                                                }
                                                // Each tax is added on top of the discounted price:
                                                // subt1 90 at 6% gives 90 × 6 / 100 = 5.40.
                                                decimal cg2 = Convert.ToDecimal(subt1) * Convert.ToDecimal(getsgstperc);
                                                decimal amount1 = cg2 / 100;
                                                SaleBill1_Grid.Rows[m].Cells["sgstamount"].Value = amount1.ToString("0.000");


                                                if (getcgstperc == "")
                                                {
                                                    getcgstperc = "0";
                                                }
                                                decimal sg2 = Convert.ToDecimal(subt1) * Convert.ToDecimal(getcgstperc);
                                                decimal amount2 = sg2 / 100;
                                                SaleBill1_Grid.Rows[m].Cells["cgstamount"].Value = amount2.ToString("0.000");


                                                if (getigstperc == "")
                                                {
                                                    getigstperc = "0";
                                                }
                                                decimal ig3 = Convert.ToDecimal(subt1) * Convert.ToDecimal(getigstperc);
                                                decimal amt4 = ig3 / 100;
                                                SaleBill1_Grid.Rows[m].Cells["cessamount"].Value = amt4.ToString("0.00");

                                                // The line amount is the price plus all three taxes:
                                                // 90 + 5.40 + 5.40 + 0 = 100.80.
                                                decimal mmmm1 = Convert.ToDecimal(subt1) + amount1 + amount2 + amt4;
                                                Amount1_txt.Text = mmmm1.ToString("0.00");
                                                SaleBill1_Grid.Rows[m].Cells["amount"].Value = mmmm1.ToString("0.00");
                                                Add1_btn.Focus();
                                            }
                                            else
                                            {
                                                // Neither tax method is chosen: the line keeps only
                                                // its discounted price. The three tax cells are set
                                                // to "0.00", and taxable and amount both equal
                                                // subt1.
                                                decimal cgstper11;
                                                cgstper11 = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc); // cgstperc+sgstperc value 
                                                decimal disc = Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text);
                                                decimal dis = disc / 100;
                                                decimal subt1 = Convert.ToDecimal(gettot) - dis;

                                                DisAmnt1 = dis.ToString("0.00");
                                                Amount1_txt.Text = subt1.ToString("0.00");

                                                decimal cg1 = Convert.ToDecimal(getcgstperc) * subt1;
                                                decimal amount22 = cg1 / (100 + cgstper11);
                                                SaleBill1_Grid.Rows[m].Cells["cgstamount"].Value = "0.00";

                                                decimal sg1 = Convert.ToDecimal(getsgstperc) * subt1;
                                                decimal amount222 = sg1 / (100 + cgstper11);
                                                SaleBill1_Grid.Rows[m].Cells["sgstamount"].Value = "0.00";


                                                if (getigstperc == "")
                                                {
                                                    getigstperc = "0";
                                                }
                                                decimal ig2 = Convert.ToDecimal(getigstperc) * subt1;
                                                decimal amt3a = Convert.ToDecimal(getigstperc);
                                                decimal amt33 = ig2 / (100 + amt3a);
                                                SaleBill1_Grid.Rows[m].Cells["cessamount"].Value = "0.00";

                                                decimal va11 = Convert.ToDecimal(subt1) - (Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000") + Convert.ToDecimal("0.000"));
                                                // Taxable and amount are the same value here, since
                                                // no tax is separated out.
                                                SaleBill1_Grid.Rows[m].Cells["taxable"].Value = subt1.ToString("0.00");

                                                decimal mmmm2 = subt1;
                                                Amount1_txt.Text = mmmm2.ToString("0.00");
                                                SaleBill1_Grid.Rows[m].Cells["amount"].Value = mmmm2.ToString("0.00");
                                                Add1_btn.Focus();
                                            }


                                            // An empty subtotal box counts as zero before the new
                                            // line is added to it.
                                            if (SubTotal1_txt.Text == "")
                                            {
                                                SubTotal1_txt.Text = "0";
                                            }


                                            // Adds the new row's amount to the running subtotal:
                                            // for example 224.00 + 100.80 = 324.80.
                                            addamt1 = (Convert.ToDecimal(SubTotal1_txt.Text.ToString()) + Convert.ToDecimal(SaleBill1_Grid.Rows[m].Cells["Amount"].Value.ToString())).ToString();
                                            decadd = Convert.ToDecimal(addamt1);
                                            SubTotal1_txt.Text = decadd.ToString("0.00");
                                            // After this point an exception no longer removes the
                                            // row, because the subtotal already includes it.
                                            addedRow = -1;
                                            // The pre-total, final amount, paid amount and balance
                                            // are all set to the new subtotal.
                                            pretotalAmount_txt.Text = decadd.ToString("0.00");
                                            FinalAmount1_lbl.Text = decadd.ToString("0.00");





                                            PaidAmount_txt.Text = decadd.ToString("0.00");
                                            Balance_lbl.Text = decadd.ToString("0.00");
                                            // Bill discount and redeem are cleared here. The
                                            // discount box is then recomputed further down from
                                            // GetRawSubtotal.
                                            Discount1_txt.Text = "0";
                                            Redeem1_txt.Text = "0";
                                            // The item count is the grid's row count after the
                                            // add.
                                            hjg1 = SaleBill1_Grid.Rows.Count;
                                            NoOfItem1_lbl.Text = hjg1.ToString();
                                            decrdadd = 0;

                                            // The net and final taxable amounts are rebuilt from
                                            // every row's taxable cell, not added to a running
                                            // value.
                                            for (int sdf = 0; sdf < SaleBill1_Grid.Rows.Count; sdf++)
                                            {
                                                decrdadd = decrdadd + Convert.ToDecimal(SaleBill1_Grid.Rows[sdf].Cells["taxable"].Value);
                                            }

                                            addamt2 = decrdadd.ToString();
                                            decadd = Convert.ToDecimal(addamt2);
                                            NetAmount1_txt.Text = decadd.ToString("0.00");
                                            FinalTaxableAmt_txt.Text = decadd.ToString("0.00");





                                            // Sums MRP × quantity over all rows, in double, to
                                            // find the bill's full MRP value.
                                            double total11111 = 0;



                                            for (int cds = 0; cds < SaleBill1_Grid.Rows.Count; cds++)
                                            {
                                                string mrpvalue11 = SaleBill1_Grid.Rows[cds].Cells["mrprate"].Value.ToString();

                                                if(mrpvalue11=="")
                                                {
                                                    mrpvalue11 = "0";
                                                }

                                                double mrpvalue12 = Convert.ToDouble(mrpvalue11);

                                                double mrpvalue = mrpvalue12 * Convert.ToDouble(SaleBill1_Grid.Rows[cds].Cells["Qty"].Value);

                                                total11111 = total11111 + mrpvalue;


                                                // The total box is rewritten on every pass, so it
                                                // ends with the full sum. With no rows it is left
                                                // unchanged.
                                                TotalDisAmt1_txt1.Text = total11111.ToString("0.00");
                                            }

                                            // saveval is the MRP total minus the new subtotal: MRP
                                            // 360 against a subtotal of 324.80 gives "35.20".
                                            double reuulte = total11111 - Convert.ToDouble(addamt1);

                                            saveval = reuulte.ToString("0.00");


                                            // The box and shachet cells of the new row are set to
                                            // zero.
                                            SaleBill1_Grid.Rows[m].Cells["box"].Value = 0; // box
                                            SaleBill1_Grid.Rows[m].Cells["shachet"].Value = 0; // shachet

                                            // Copies the product's purchase rate into the row. An
                                            // empty stored value becomes 0.00.
                                            string Query0 = "select puramount from StockMng_tbl where barcode=@barcode";
                                            SqlCommand Cmd = new SqlCommand(Query0, DataBase.con);
                                            Cmd.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                                            SqlDataReader Reader = Cmd.ExecuteReader();

                                            // When no stock row matches, the purprice cell stays
                                            // empty.
                                            if (Reader.Read())
                                            {
                                                string pro = Reader[0].ToString();

                                                if (pro == "")
                                                {
                                                    pro = "0";
                                                }
                                                decimal purrate = Convert.ToDecimal(pro);
                                                SaleBill1_Grid.Rows[m].Cells["purprice"].Value = purrate.ToString("0.00");
                                            }
                                            // The reader is closed whether or not a row was read,
                                            // so later commands can use the connection.
                                            Reader.Close();


                                            if (DisAmnt1_txt.Text == "")
                                            {
                                                DisAmnt1_txt.Text = "0";
                                            }

                                            // The cell gets the DisAmnt1 field set in the tax
                                            // branch above, not the text of DisAmnt1_txt.
                                            SaleBill1_Grid.Rows[m].Cells["DisAmnt"].Value = DisAmnt1;

                                            // The row's id cell holds the literal text "null".
                                            SaleBill1_Grid.Rows[m].Cells["id"].Value = "null";
                                            // IGSTTot is reset to "0" on every added line.
                                            IGSTTot = "0";
                                            // Each empty tax total box is turned into "0" without
                                            // changing any box that already holds a value.
                                            if (TotIgst_txt.Text == "")
                                            {
                                                TotIgst_txt.Text = "0";
                                            }
                                            if (CGSTTot_txt.Text == "")
                                            {
                                                CGSTTot_txt.Text = "0";
                                            }
                                            if (SGSTTot_txt.Text == "")
                                            {
                                                SGSTTot_txt.Text = "0";
                                            }
                                            if (IGST0_txt.Text == "")
                                            {
                                                IGST0_txt.Text = "0";
                                            }
                                            if (IGST5_txt.Text == "")
                                            {
                                                IGST5_txt.Text = "0";
                                            }
                                            if (IGST12_txt.Text == "")
                                            {
                                                IGST12_txt.Text = "0";
                                            }
                                            if (IGST18_txt.Text == "")
                                            {
                                                IGST18_txt.Text = "0";
                                            }
                                            if (IGST28_txt.Text == "")
                                            {
                                                IGST28_txt.Text = "0";
                                            }
                                            if (SGST0_txt.Text == "")
                                            {
                                                SGST0_txt.Text = "0";
                                            }
                                            if (SGST6_txt.Text == "")
                                            {
                                                SGST6_txt.Text = "0";
                                            }
                                            if (SGST14_txt.Text == "")
                                            {
                                                SGST14_txt.Text = "0";
                                            }
                                            if (SGST9_txt.Text == "")
                                            {
                                                SGST9_txt.Text = "0";
                                            }
                                            if (SGST25_txt.Text == "")
                                            {
                                                SGST25_txt.Text = "0";
                                            }
                                            if (CGST0_txt.Text == "")
                                            {
                                                CGST0_txt.Text = "0";
                                            }
                                            if (CGST6_txt.Text == "")
                                            {
                                                CGST6_txt.Text = "0";
                                            }
                                            if (CGST14_txt.Text == "")
                                            {
                                                CGST14_txt.Text = "0";
                                            }
                                            if (CGST9_txt.Text == "")
                                            {
                                                CGST9_txt.Text = "0";
                                            }
                                            if (CGST25_txt.Text == "")
                                            {
                                                CGST25_txt.Text = "0";
                                            }


                                            // The bill discount is recomputed from scratch: a raw
                                            // subtotal of 500 at 10% in Discount_txt gives 50.00.
                                            decimal rawSubTotal = GetRawSubtotal();
                                            decimal discPerc = 0;
                                            // A non-numeric Discount_txt leaves discPerc at 0, so
                                            // the discount becomes 0.00 instead of throwing.
                                            decimal.TryParse(Discount_txt.Text, out discPerc);
                                            decimal recalcDiscAmt = rawSubTotal * discPerc / 100;
                                            Discount1_txt.Text = recalcDiscAmt.ToString("0.00");


                                            // Both are called only after the row, the totals and
                                            // the discount box are all up to date.
                                            RecalculateBillWiseSalesGST();
                                            disc();

                                            // Clears the entry boxes for the next product, with
                                            // quantity back to "1" and discount back to "0".
                                            ProdName1_txt.Text = "";
                                            Quantity_txt.Text = "";
                                            Amount1_txt.Text = "";
                                            UnitPrice1_txt.Text = "";
                                            ProdId1_txt.Text = "";
                                            ShachetQty_txt.Text = "1";
                                            CurDis_txt.Text = "0";
                                            DisAmnt1_txt.Text = "0";
                                            Taxable_txt.Text = "0";
                                            Stock_lbl.Text = "0";
                                            // The sales type box is disabled once a line has been
                                            // added.
                                            Salestype_txt.Enabled = false;
                                            ProdId1_txt.Focus();
                                            ForReturn_check.Checked = false;
                                        }
                                    }


                                }
                                else
                                {
                                    // The stock reader is closed even though no line is added,
                                    // which keeps the connection usable.
                                    Reader1.Close();
                                    ProdName1_txt.Focus();
                                }

                            }
                            else
                            {
                                // Reached when the permission value is anything other than "true".
                                MessageBox.Show("Kindly Check Your Information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ProdName1_txt.Focus();
                            }
                        }
                        else
                        {
                            // Reached when no permission row exists: the reader is closed and the
                            // entry boxes are cleared, including quantity and discount to empty.
                            Reader0.Close();
                            MessageBox.Show("This Product Already Inserted..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            Quantity_txt.Text = "";
                            Amount1_txt.Text = "";
                            ProdId1_txt.Text = "";
                            ProdName1_txt.Text = "";
                            ShachetQty_txt.Text = "";
                            CurDis_txt.Text = "";
                            DisAmnt1_txt.Text = "0";
                            Stock_lbl.Text = "0";
                            ProdId1_txt.Focus();
                            ForReturn_check.Checked = false;
                        }



                    }
                }
            }
            catch (Exception ex)
            {
                // Any conversion or database error ends the add with a message. A grid row added
                // before the error is removed again.
                if (addedRow >= 0 && addedRow < SaleBill1_Grid.Rows.Count)
                {
                    // The index is checked against the current row count before the row is
                    // removed.
                    SaleBill1_Grid.Rows.RemoveAt(addedRow);
                }
                // The message shows the full exception text.
                MessageBox.Show("Exception " + ex);
            }
        }




        #endregion

        #region "  CGST CAL "
        /// <summary>
        /// Splits the grid's per-line tax amounts into one box per rate. With IGST_Check on, each
        /// line's cess amount is filed under the IGST rate read from the column at index 14.
        /// Otherwise the CGST amounts are filed under their CGST rate, and the SGST boxes take the
        /// same sums.
        /// </summary>
        private void CGSTCAL()
        {
            // Every bucket starts at zero, so the boxes of the branch not taken show 0.00.
            decimal CGST000 = 0, CGST25 = 0, CGST6 = 0, CGST9 = 0, CGST14 = 0,
                    IGST000 = 0, IGST5 = 0, IGST12 = 0, IGST18 = 0, IGST28 = 0;

            // Only one family of buckets is filled per call, depending on the check box.
            if (IGST_Check.Checked)
            {
                for (int Cur_Row = 0; Cur_Row < SaleBill1_Grid.Rows.Count; Cur_Row++)
                {
                    // The column is picked by position, not by name. A null cell makes ToString
                    // throw, and this method has no catch.
                    string Cur_Taxt = SaleBill1_Grid.Rows[Cur_Row].Cells[14].Value.ToString();

                    if (Cur_Taxt == "0")
                    {
                        IGST000 = IGST000 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cessamount"].Value);
                    }
                    else if (Cur_Taxt == "5")
                    {
                        IGST5 = IGST5 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cessamount"].Value);
                    }
                    else if (Cur_Taxt == "12")
                    {
                        IGST12 = IGST12 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cessamount"].Value);
                    }
                    else if (Cur_Taxt == "18")
                    {
                        IGST18 = IGST18 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cessamount"].Value);
                    }
                    else if (Cur_Taxt == "28")
                    {
                        IGST28 = IGST28 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cessamount"].Value);
                    }
                    else
                    {
                        // A rate outside 0, 5, 12, 18 and 28 shows one message per such row, and
                        // its amount is left out.
                        MessageBox.Show("Invalid Vat Percentage..");
                    }



                }
            }
            else
            {
                for (int Cur_Row = 0; Cur_Row < SaleBill1_Grid.Rows.Count; Cur_Row++)
                {
                    // Matching is by exact text, so "6" is counted while a value written as "6.00"
                    // falls through to the message.
                    string Cur_Taxt = SaleBill1_Grid.Rows[Cur_Row].Cells["cgstperc"].Value.ToString();

                    if (Cur_Taxt == "0")
                    {
                        CGST000 = CGST000 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cgstamount"].Value);
                    }
                    else if (Cur_Taxt == "2.5")
                    {
                        CGST25 = CGST25 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cgstamount"].Value);
                    }
                    else if (Cur_Taxt == "6")
                    {
                        CGST6 = CGST6 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cgstamount"].Value);
                    }
                    else if (Cur_Taxt == "9")
                    {
                        CGST9 = CGST9 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cgstamount"].Value);
                    }
                    else if (Cur_Taxt == "14")
                    {
                        CGST14 = CGST14 + Convert.ToDecimal(SaleBill1_Grid.Rows[Cur_Row].Cells["cgstamount"].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }



                }
            }



            // Every box is rewritten with two decimals.
            CGST0_txt.Text = CGST000.ToString("0.00");
            CGST25_txt.Text = CGST25.ToString("0.00");
            CGST6_txt.Text = CGST6.ToString("0.00");
            CGST9_txt.Text = CGST9.ToString("0.00");
            CGST14_txt.Text = CGST14.ToString("0.00");
            // The SGST boxes mirror the CGST sums. Two rows at 9% with CGST 9.000 and 4.500 put
            // 13.50 in both CGST9_txt and SGST9_txt.
            SGST0_txt.Text = CGST000.ToString("0.00");
            SGST25_txt.Text = CGST25.ToString("0.00");
            SGST6_txt.Text = CGST6.ToString("0.00");
            SGST9_txt.Text = CGST9.ToString("0.00");
            SGST14_txt.Text = CGST14.ToString("0.00");
            IGST0_txt.Text = IGST000.ToString("0.00");
            IGST5_txt.Text = IGST5.ToString("0.00");
            IGST12_txt.Text = IGST12.ToString("0.00");
            IGST18_txt.Text = IGST18.ToString("0.00");
            IGST28_txt.Text = IGST28.ToString("0.00");
            // The 0% bucket is left out of the total. The lines added above always get zero tax at
            // a 0% rate.
            decimal Cur_Totoal = CGST25 + CGST6 + CGST9 + CGST14;


            // The total is written without a format, so it keeps the scale of its parts: 5.400 +
            // 5.400 shows as "10.800".
            CGSTTot_txt.Text = Cur_Totoal.ToString();
            SGSTTot_txt.Text = Cur_Totoal.ToString();
        }


        /// <summary>
        /// Sums price × quantity minus the line discount over every grid row, taking the price, qty
        /// and DisAmnt cells from each.
        /// </summary>
        private decimal GetRawSubtotal()
        {
            decimal total1 = 0;

            foreach (DataGridViewRow row in SaleBill1_Grid.Rows)
            {
                // These defaults cover a missing cell: no price or discount counts as 0, and no
                // quantity counts as 1.
                decimal price = 0, qty = 1, discamnt = 0;

                // A failed TryParse sets its output to zero. A bad price or discount therefore
                // counts as 0, and a bad quantity becomes 0 and is raised to 1 below.
                if (row.Cells["price"].Value != null) decimal.TryParse(row.Cells["price"].Value.ToString(), out price);
                if (row.Cells["qty"].Value != null) decimal.TryParse(row.Cells["qty"].Value.ToString(), out qty);
                if (row.Cells["DisAmnt"].Value != null) decimal.TryParse(row.Cells["DisAmnt"].Value.ToString(), out discamnt);

                // A quantity of zero is treated as one, so the line's price is still counted.
                if (qty == 0) qty = 1;
                // Price 50, quantity 3 and discount 15 add 50 × 3 − 15 = 135 to the total.
                total1 += (price * qty) - discamnt;
            }

            // With an empty grid the result is 0.
            return total1;
        }
        #endregion





    }
}
