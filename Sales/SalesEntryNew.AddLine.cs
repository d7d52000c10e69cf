/*
 * Adds one product line to the sales bill grid of the SalesEntryNew form when the add button is
 * pressed, then rebuilds the bill totals from the grid. The handler reads product, quantity,
 * discount and price from the entry text boxes and looks for the same barcode in the grid. It then
 * reads a flag from Permissions_tbl and the current stock from StockMng_tbl over the shared
 * DataBase.con connection, and adds a row only after these checks pass. How the row's tax is split
 * depends on the gstmethod field ("Including", "Excluding" or anything else), using the form-level
 * fields getcgstperc, getsgstperc, getigstperc, gettot and mrp. After the row is written, the
 * subtotal and the bill-level boxes are updated, CGSTCAL and RecalculateBillWiseSalesGST are
 * called, and the entry fields are cleared for the next product.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using System.Data.SqlClient;
using QRCoder;
using Newtonsoft.Json;
using System.Security.Permissions;
using System.Security.Policy;
using System.Management;
using System.Net.Http;
namespace SalesShop.Sales
{
    public partial class SalesEntryNew : Form
    {
        /// <summary>
        /// Handles the add button on the sales bill. It checks for duplicates, checks the
        /// permission flag and the stock, computes the line's discount and tax, appends one grid
        /// row and then refreshes the bill-level totals. Any exception is caught at the bottom and
        /// shown in a message box. A row added before the subtotal was updated is removed again,
        /// while whatever was already written to the text boxes stays in place.
        /// </summary>
        private void Add1_btn_Click(object sender, EventArgs e)
        {
            // Index of the row this click added, or -1. It holds a real index only between adding
            // the row and updating the subtotal, so the catch block can tell whether a half-built
            // row must be removed.
            int addedRow = -1;
            try
            {
                // An empty product name stops the add at once; nothing else is checked or cleared
                // in that case.
                if (ProdName1_txt.Text == "")
                {
                    MessageBox.Show("Kindly Check Your ProdctName", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Duplicate flag kept as text: "0" means the barcode is not in the grid yet,
                    // "1" means at least one row already has it.
                    string EWNMB = "0";
                    // Every row is scanned with no break, so each row with the same barcode shows
                    // the warning and clears the entry fields again.
                    foreach (DataGridViewRow RTUWAP in SaleBill1_Grid.Rows)
                    {
                        // The match is a plain string comparison of the barcode cell with
                        // ProdId1_txt, so case and spaces must agree exactly. A row whose barcode
                        // cell has no value throws here, and the catch block reports it while
                        // addedRow is still -1.
                        string RIYMR = RTUWAP.Cells["barcode"].Value.ToString();
                        if (RIYMR == ProdId1_txt.Text)
                        {
                            EWNMB = "1";
                            MessageBox.Show("This Product Aleady Insert", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ProdId1_txt.Text = "";
                            ProdName1_txt.Text = "";
                            // The quantity box is reset to 1, not emptied, so the next product
                            // starts with a quantity of one.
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
                    // Only a barcode not already on the bill goes on to the database checks.
                    if (EWNMB == "0")
                    {
                        string GETUID = "";
                        // Row 2 of Permissions_tbl holds the flag that allows adding lines; its
                        // second column (index 1) is read below as text.
                        string CheckUid = "select * from Permissions_tbl where id=2";
                        SqlCommand s232 = new SqlCommand(CheckUid, DataBase.con);
                        SqlDataReader r232 = s232.ExecuteReader();
                        // Only one Read is done, so only the first row returned for id 2 counts.
                        if (r232.Read())
                        {
                            GETUID = r232[1].ToString();
                            // The flag must read exactly "true"; any other text, including a
                            // different case or an empty cell, leads to the warning in the
                            // matching else branch further down.
                            if (GETUID == "true")
                            {
                                // Stock is looked up by the entered barcode, passed as a parameter
                                // value.
                                string getstk = "select * from StockMng_tbl where barcode=@barcode";
                                SqlCommand s2 = new SqlCommand(getstk, DataBase.con);
                                s2.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                                SqlDataReader r2 = s2.ExecuteReader();

                                if (r2.Read())
                                {
                                    // Stock and requested quantity are both parsed with
                                    // Convert.ToDecimal, so text that is not a number throws and
                                    // is reported by the catch block before any row exists.
                                    string stk = r2["curstock"].ToString();
                                    decimal getstk1 = Convert.ToDecimal(stk);
                                    decimal getpurqty = Convert.ToDecimal(ShachetQty_txt.Text);
                                    // The test is strict: with curstock 3, a quantity of 3 passes
                                    // and a quantity of 4 is refused with "Total Stock - 3".
                                    if (getstk1 < getpurqty)
                                    {
                                        MessageBox.Show("Stock Not Available.Total Stock - " + stk, "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
                                        // An empty amount is written back as "0" so the conversion
                                        // below does not fail on blank text.
                                        if (Amount1_txt.Text == "")
                                        {
                                            Amount1_txt.Text = "0";
                                        }
                                        // Parsing here means a non-numeric amount throws before
                                        // the row is added, so the catch block has nothing to
                                        // remove.
                                        decimal getamt = Convert.ToDecimal(Amount1_txt.Text);

                                        // The quantity test matches only the exact text "0"; a
                                        // blank quantity box would already have failed the stock
                                        // parse above.
                                        if (ProdName1_txt.Text == "" || ShachetQty_txt.Text == "0")
                                        {
                                            MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            ProdName1_txt.Focus();
                                        }
                                        else
                                        {
                                            // The row is added before any price or tax is parsed.
                                            // If a later parse fails, the catch block removes the
                                            // partly filled row.
                                            int n = SaleBill1_Grid.Rows.Add();
                                            addedRow = n;
                                            // Blank boxes are turned into "0" on the form itself,
                                            // so the conversions below see a number and the user
                                            // sees the 0 afterwards.
                                            if (Quantity_txt.Text == "")
                                            {
                                                Quantity_txt.Text = "0";
                                            }
                                            if (ShachetQty_txt.Text == "")
                                            {
                                                ShachetQty_txt.Text = "0";
                                            }
                                            // getcgstperc, getsgstperc and getigstperc are
                                            // form-level strings, so defaulting them to "0" here
                                            // also changes what later lines see until they are set
                                            // again.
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
                                            // The ProductName column is widened to 300 on every
                                            // add, not once.
                                            SaleBill1_Grid.Columns["ProductName"].Width = 300;
                                            SaleBill1_Grid.Rows[n].Cells["ProductName"].Value = ProdName1_txt.Text;
                                            SaleBill1_Grid.Rows[n].Cells["barcode"].Value = ProdId1_txt.Text;
                                            if (mrp == "")
                                            {
                                                mrp = "0";
                                            }
                                            // MRP comes from the mrp field, not from a text box;
                                            // it is shown with two decimals and later multiplied
                                            // by the quantity to total the MRP of the whole bill.
                                            decimal mymrp = Convert.ToDecimal(mrp);
                                            SaleBill1_Grid.Rows[n].Cells["mrprate"].Value = mymrp.ToString("0.00");
                                            decimal getprice = Convert.ToDecimal(UnitPrice1_txt.Text);
                                            SaleBill1_Grid.Rows[n].Cells["price"].Value = getprice;
                                            // The quantity is stored in the form field finalqty as
                                            // well as in the row's qty cell.
                                            finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                                            SaleBill1_Grid.Rows[n].Cells["qty"].Value = finalqty;
                                            // The discount percent goes into curdis as the raw
                                            // text of CurDis_txt, not as a parsed number.
                                            SaleBill1_Grid.Rows[n].Cells["curdis"].Value = CurDis_txt.Text;
                                            if (Amount1_txt.Text == "")
                                            {
                                                Amount1_txt.Text = "0";
                                            }
                                            decimal getamt1 = Convert.ToDecimal(Amount1_txt.Text);
                                            SaleBill1_Grid.Rows[n].Cells["cgstperc"].Value = getcgstperc;
                                            // These figures back the tax out of Amount1_txt's
                                            // value: with amount 118 and CGST and SGST at 9 each,
                                            // getvall is 18 and getcgstamt is 118 × 9 / 118 = 9.
                                            // The branches below fill the tax cells from gettot,
                                            // not from these figures.
                                            decimal getvall = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                                            decimal getper = (Convert.ToDecimal(getamt1) * Convert.ToDecimal(getcgstperc));
                                            decimal getcgstamt = (getper / (Convert.ToDecimal(100) + (getvall)));
                                            SaleBill1_Grid.Rows[n].Cells["sgstperc"].Value = getsgstperc;
                                            decimal sgstamt = (Convert.ToDecimal(getamt1) * Convert.ToDecimal(getsgstperc));
                                            decimal getsgst = (sgstamt / (Convert.ToDecimal(100) + (getvall)));
                                            if (getigstperc == "")
                                            {
                                                getigstperc = "0";
                                            }
                                            SaleBill1_Grid.Rows[n].Cells["cessperc"].Value = getigstperc;
                                            decimal igstamt = (Convert.ToDecimal(getamt1) * Convert.ToDecimal(getigstperc));
                                            // The cess figure is divided by 100 plus the cess rate
                                            // alone, not by the combined rate used for CGST and
                                            // SGST.
                                            decimal getigst = (igstamt / (Convert.ToDecimal(100) + Convert.ToDecimal(getigstperc)));

                                            // "Including": gettot already contains the tax. The
                                            // discount is taken off gettot, then the tax shares
                                            // are split out of what remains, so the amount stays
                                            // the discounted price.
                                            if (gstmethod == "Including")
                                            {
                                                decimal getcesp;
                                                getcesp = 0;
                                                // getcesp is the combined rate, CGST + SGST + cess,
                                                // that each share below is divided by.
                                                getcesp = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc) + Convert.ToDecimal(getigstperc);
                                                // Discount is gettot × discount percent / 100. For
                                                // example, gettot 200 with 10 gives 20 and a
                                                // discounted price of 180. The other two branches
                                                // use the same formula.
                                                decimal getdis = (Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text));

                                                decimal getdiscount = getdis / 100;

                                                decimal getdis3 = Convert.ToDecimal(gettot) - getdiscount;
                                                // DisAmnt1 keeps the discount with three decimals in
                                                // this branch; it is copied to the row's DisAmnt
                                                // cell after the totals.
                                                DisAmnt1 = getdiscount.ToString("0.000");
                                                Amount1_txt.Text = getdis3.ToString("0.000");

                                                // Each share is rate × price / (100 + getcesp). With
                                                // a discounted price of 118, CGST 9, SGST 9 and no
                                                // cess, CGST is 9 × 118 / 118 = 9.000, SGST the
                                                // same, and cess 0.
                                                decimal getfcgstperc = Convert.ToDecimal(getcgstperc) * getdis3;
                                                decimal getfcgstperc1 = getfcgstperc / (100 + getcesp);
                                                SaleBill1_Grid.Rows[n].Cells["cgstamount"].Value = getfcgstperc1.ToString("0.000");
                                                decimal getcgstperc3 = Convert.ToDecimal(getsgstperc) * getdis3;
                                                decimal getfsgstperc1 = getcgstperc3 / (100 + getcesp);
                                                SaleBill1_Grid.Rows[n].Cells["sgstamount"].Value = getfsgstperc1.ToString("0.000");
                                                if (getigstperc == "")
                                                {
                                                    getigstperc = "0";
                                                }
                                                decimal getigstperc4 = Convert.ToDecimal(getigstperc) * getdis3;
                                                // Cess is backed out over the combined GST plus
                                                // cess, like CGST and SGST above.
                                                decimal getfigstperc1 = getigstperc4 / (100 + getcesp);
                                                // Cess is written with two decimals, while CGST and
                                                // SGST above use three.
                                                SaleBill1_Grid.Rows[n].Cells["cessamount"].Value = getfigstperc1.ToString("0.00");
                                                // Taxable is the price less all three shares: 118 −
                                                // 9 − 9 − 0 = 100.00, while the amount stays 118.00.
                                                decimal getff = Convert.ToDecimal(getdis3) - Convert.ToDecimal((getfcgstperc1) + (getfsgstperc1) + (getfigstperc1));
                                                SaleBill1_Grid.Rows[n].Cells["taxable"].Value = getff.ToString("0.00");
                                                decimal getttotal = getdis3;
                                                Amount1_txt.Text = getttotal.ToString("0.00");
                                                SaleBill1_Grid.Rows[n].Cells["amount"].Value = getttotal.ToString("0.00");
                                                Add1_btn.Focus();
                                            }
                                            else if (gstmethod == "Excluding")
                                            {
                                                if (CurDis_txt.Text == "")
                                                {
                                                    CurDis_txt.Text = "0";
                                                }
                                                if (ShachetQty_txt.Text == "")
                                                {
                                                    ShachetQty_txt.Text = "0";
                                                }
                                                decimal curdissetter = Convert.ToDecimal(CurDis_txt.Text);
                                                decimal finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                                                decimal getdis = (Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text));
                                                decimal getdiscount = getdis / 100;
                                                // The discount is rounded to two decimals and parsed
                                                // back, so the taxable value is computed from the
                                                // rounded discount.
                                                DisAmnt1 = getdiscount.ToString("0.00");
                                                decimal getdis3 = Convert.ToDecimal(gettot) - Convert.ToDecimal(DisAmnt1);
                                                // Here taxable is the discounted price itself,
                                                // before any tax.
                                                SaleBill1_Grid.Rows[n].Cells["taxable"].Value = getdis3.ToString("0.00");
                                                if (getsgstperc == "")
                                                {
                                                    getsgstperc = "0";
                                                }
                                                // Shares in this branch are taxable × rate / 100,
                                                // with no back-calculation.
                                                decimal getsgstperc3 = Convert.ToDecimal(getdis3) * Convert.ToDecimal(getsgstperc);
                                                decimal getfsgstperc1 = getsgstperc3 / 100;
                                                SaleBill1_Grid.Rows[n].Cells["sgstamount"].Value = getfsgstperc1.ToString("0.000");
                                                if (getcgstperc == "")
                                                {
                                                    getcgstperc = "0";
                                                }
                                                decimal getcgstperc3 = Convert.ToDecimal(getdis3) * Convert.ToDecimal(getcgstperc);
                                                // The cgstamount cell is filled from getsgstperc3,
                                                // the taxable value times the SGST rate.
                                                decimal getfcgstperc1 = getsgstperc3 / 100;
                                                SaleBill1_Grid.Rows[n].Cells["cgstamount"].Value = getfcgstperc1.ToString("0.000");
                                                if (getigstperc == "")
                                                {
                                                    getigstperc = "0";
                                                }
                                                decimal getigstperc3 = Convert.ToDecimal(getdis3) * Convert.ToDecimal(getigstperc);
                                                decimal getfigstperc1 = getigstperc3 / 100;
                                                SaleBill1_Grid.Rows[n].Cells["cessamount"].Value = getfigstperc1.ToString("0.00");
                                                // Amount is the taxable value plus the three tax
                                                // figures. With gettot 100, discount 10, both GST
                                                // rates 9 and no cess: discount 10.00, taxable
                                                // 90.00, each share 8.100, amount 106.20.
                                                decimal getttotal = Convert.ToDecimal(getdis3) + getfsgstperc1 + getfcgstperc1 + getfigstperc1;
                                                Amount1_txt.Text = getttotal.ToString("0.00");
                                                SaleBill1_Grid.Rows[n].Cells["amount"].Value = getttotal.ToString("0.00");
                                                Add1_btn.Focus();
                                            }
                                            else
                                            {
                                                // Any other gstmethod value: the discount is
                                                // applied, but every tax cell gets the fixed text
                                                // "0.00" and taxable equals amount, so the line
                                                // carries no tax.
                                                decimal getcesp = Convert.ToDecimal(getcgstperc) + Convert.ToDecimal(getsgstperc);
                                                decimal getdis = (Convert.ToDecimal(gettot) * Convert.ToDecimal(CurDis_txt.Text));
                                                decimal getdiscount = getdis / 100;
                                                decimal getdis3 = Convert.ToDecimal(gettot) - getdiscount;
                                                DisAmnt1 = getdiscount.ToString("0.00");
                                                Amount1_txt.Text = getdis3.ToString("0.00");

                                                // The shares computed in this branch are not written
                                                // to the grid; only the fixed "0.00" texts are.
                                                decimal getfcgstperc = Convert.ToDecimal(getcgstperc) * getdis3;
                                                decimal getfcgstperc1 = getfcgstperc / (100 + getcesp);
                                                SaleBill1_Grid.Rows[n].Cells["cgstamount"].Value = "0.00";
                                                decimal getcgstperc3 = Convert.ToDecimal(getsgstperc) * getdis3;
                                                decimal getfsgstperc1 = getcgstperc3 / (100 + getcesp);
                                                SaleBill1_Grid.Rows[n].Cells["sgstamount"].Value = "0.00";
                                                if (getigstperc == "")
                                                {
                                                    getigstperc = "0";
                                                }
                                                decimal getigstperc4 = Convert.ToDecimal(getigstperc) * getdis3;
                                                decimal getigst4 = (Convert.ToDecimal(getigstperc));
                                                decimal getfigstperc1 = getigstperc4 / (100 + getigst4);
                                                SaleBill1_Grid.Rows[n].Cells["cessamount"].Value = "0.00";
                                                decimal getff = Convert.ToDecimal(getdis3) - Convert.ToDecimal((0.000) + (0.000) + (0.000));
                                                SaleBill1_Grid.Rows[n].Cells["taxable"].Value = getdis3.ToString("0.00");
                                                decimal getttotal = getdis3;
                                                Amount1_txt.Text = getttotal.ToString("0.00");
                                                SaleBill1_Grid.Rows[n].Cells["amount"].Value = getttotal.ToString("0.00");
                                                Add1_btn.Focus();
                                            }
                                            // The new row's amount cell is added to the current
                                            // subtotal text, so SubTotal1_txt must hold the
                                            // running total of the rows already on the bill.
                                            if (SubTotal1_txt.Text == "")
                                            {
                                                SubTotal1_txt.Text = "0";
                                            }
                                            // With a subtotal of 100.00 and a new amount of
                                            // 118.00, the subtotal becomes 218.00.
                                            string getprodamt = (Convert.ToDecimal(SubTotal1_txt.Text.ToString()) + Convert.ToDecimal(SaleBill1_Grid.Rows[n].Cells["Amount"].Value.ToString())).ToString();
                                            decimal getprodamt1 = Convert.ToDecimal(getprodamt);
                                            SubTotal1_txt.Text = getprodamt1.ToString("0.00");
                                            // From here on the row is kept even if a later step
                                            // throws, because the subtotal already includes it.
                                            addedRow = -1;
                                            // Pre-total, final amount, paid and balance are all
                                            // reset to the new subtotal, and bill discount and
                                            // redeem go back to 0. Any bill-level discount or
                                            // redeem entered earlier is dropped when a line is
                                            // added.
                                            pretotalAmount_txt.Text = getprodamt1.ToString("0.00");
                                            FinalAmount1_lbl.Text = getprodamt1.ToString("0.00");
                                            PaidAmount_txt.Text = getprodamt1.ToString("0.00");
                                            Balance_lbl.Text = getprodamt1.ToString("0.00");
                                            Discount1_txt.Text = "0";
                                            Redeem1_txt.Text = "0";
                                            // The item count shown is the grid's row count.
                                            int co = Convert.ToInt32(SaleBill1_Grid.Rows.Count.ToString());
                                            NoOfItem1_lbl.Text = co.ToString();
                                            decimal getntamt = 0;
                                            // Net and final taxable amounts are summed again over
                                            // all rows rather than added to; a null taxable cell
                                            // converts to 0.
                                            for (int t = 0; t < SaleBill1_Grid.Rows.Count; t++)
                                            {
                                                getntamt = getntamt + Convert.ToDecimal(SaleBill1_Grid.Rows[t].Cells["taxable"].Value);
                                            }
                                            string getntamt1 = getntamt.ToString();
                                            decimal getntamt2 = Convert.ToDecimal(getntamt1);
                                            NetAmount1_txt.Text = getntamt2.ToString("0.00");
                                            FinalTaxableAmt_txt.Text = getntamt2.ToString("0.00");



                                            // MRP total, computed in double: the sum of mrprate ×
                                            // Qty over all rows. TotalDisAmt1_txt1 is rewritten on
                                            // each pass, so it ends holding the full MRP total.
                                            double getami = 0;
                                            for (int s = 0; s < SaleBill1_Grid.Rows.Count; s++)
                                            {
                                                string garmt = SaleBill1_Grid.Rows[s].Cells["mrprate"].Value.ToString();
                                                // An empty mrprate is read as 0, so that row adds
                                                // nothing to the MRP total.
                                                if (garmt == "")
                                                {
                                                    garmt = "0";
                                                }
                                                double grssamt = Convert.ToDouble(garmt);
                                                double getamt3 = grssamt * Convert.ToDouble(SaleBill1_Grid.Rows[s].Cells["Qty"].Value);
                                                getami = getami + getamt3;
                                                TotalDisAmt1_txt1.Text = getami.ToString("0.00");
                                            }
                                            // saveval is the MRP total minus the subtotal. One row
                                            // with MRP 120, quantity 1 and amount 118.00 gives
                                            // "2.00".
                                            double fintot = getami - Convert.ToDouble(getprodamt1);
                                            saveval = fintot.ToString("0.00");
                                            // The box and shachet cells start at 0 for every new
                                            // line.
                                            SaleBill1_Grid.Rows[n].Cells["box"].Value = 0;
                                            SaleBill1_Grid.Rows[n].Cells["shachet"].Value = 0;
                                            // The purchase price is read for the same barcode. If
                                            // no row comes back, the purprice cell stays empty.
                                            string stanfd = "select puramount from StockMng_tbl where barcode=@barcode";
                                            SqlCommand sa23 = new SqlCommand(stanfd, DataBase.con);
                                            sa23.Parameters.AddWithValue("@barcode", ProdId1_txt.Text);
                                            SqlDataReader ra23 = sa23.ExecuteReader();
                                            if (ra23.Read())
                                            {
                                                string pureprice = ra23[0].ToString();
                                                if (pureprice == "")
                                                {
                                                    pureprice = "0";
                                                }
                                                decimal pureprice1 = Convert.ToDecimal(pureprice);
                                                SaleBill1_Grid.Rows[n].Cells["purprice"].Value = pureprice1.ToString("0.00");
                                            }
                                            if (DisAmnt1_txt.Text == "")
                                            {
                                                DisAmnt1_txt.Text = "0";
                                            }
                                            // The row gets the discount amount from DisAmnt1, the
                                            // field set by the branch above, not from
                                            // DisAmnt1_txt.
                                            SaleBill1_Grid.Rows[n].Cells["DisAmnt"].Value = DisAmnt1;
                                            IGSTTot = "0";
                                            // The tax summary boxes are set to "0" when blank
                                            // before CGSTCAL and RecalculateBillWiseSalesGST run,
                                            // so they hold numeric text when those calls start.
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
                                            // Both discount boxes are reset to 0 just before the
                                            // recalculation calls.
                                            Discount_txt.Text = "0";
                                            Discount1_txt.Text = "0";
                                            CGSTCAL();
                                            RecalculateBillWiseSalesGST();
                                            // The entry fields are reset for the next scan: the
                                            // quantity box goes back to 1, and the sale type box
                                            // is disabled once a line exists.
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
                                            Salestype_txt.Enabled = false;
                                            ProdId1_txt.Focus();
                                            ForReturn_check.Checked = false;

                                        }
                                    }
                                }
                                else
                                {
                                    // No stock row matched the barcode: no message is shown and
                                    // focus simply moves to the product name.
                                    ProdName1_txt.Focus();
                                }
                            }
                            else
                            {
                                // Reached when the permission flag is not "true"; no row is added
                                // and the entry fields keep their values.
                                MessageBox.Show("Kindly Check Your Information..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ProdName1_txt.Focus();
                            }
                        }
                        else
                        {
                            // Reached when Permissions_tbl has no row with id 2. The user then
                            // gets this message and a full reset of the entry fields, with the
                            // quantity emptied rather than set to 1.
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
                // Only a row still marked in addedRow is removed; the bounds check keeps RemoveAt
                // from throwing inside the catch block.
                if (addedRow >= 0 && addedRow < SaleBill1_Grid.Rows.Count)
                {
                    SaleBill1_Grid.Rows.RemoveAt(addedRow);
                }
                // Concatenating the exception uses its ToString, so the message shows the full
                // exception text, stack trace included.
                MessageBox.Show("Exception " + ex);
            }
        }
    }
}
