/*
 * Supports the new-sale form. Settings loaders copy shop, printer, bank, QR, GST and workstation
 * values into form fields. Serialno turns this workstation's last bill number into the next one,
 * and customerDetails pulls a known customer's GST number, address and id. On the tax path,
 * RecalculateBillWiseSalesGST rewrites every row's rates and amounts, then
 * RecalculateSalesSummaryTotals sums the rows and calls CGSTCAL to refill the per-rate boxes.
 * gstmethod (set by gststatus) and the IGST check box decide which formulas apply.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    // The members the new-sale screen calls that its own parts leave out, written after their
    // twins: the settings loaders after Quotationentry's, the tax and total routines after
    // SalesEdit's.
    public partial class SalesEntryNew : Form
    {
        /// <summary>
        /// Reads how GST is applied to sales from the row named 'Sales'. If no row is found,
        /// gstmethod and status keep their empty defaults.
        /// </summary>
        void gststatus()
        {
            try
            {
                string que = "select * from GstDetails_tbl where name='Sales' ";
                SqlCommand cmd = new SqlCommand(que, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    gstmethod = dr["gst"].ToString();
                    status = dr["status"].ToString();

                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Shows the next bill number for this workstation. Each workstation has its own table,
        /// named "Sales" + workstation name + "Serial_tbl".
        /// </summary>
        void Serialno()
        {
            string number = "";
            // System_txt is filled by system() from PcSetting_tbl; while it is empty the name
            // becomes "SalesSerial_tbl". For workstation "PC1" the table is "SalesPC1Serial_tbl".
            table = "Sales" + System_txt.Text + "Serial_tbl";

            // Only the highest serial is read, so gaps do not matter, and an empty table leaves
            // SerialNo_txt and SalesSerialNo unchanged. There is no try block, so a missing table
            // or a non-integer serial raises to the caller.
            string selectquery = "select top 1 serialno from " + table + " order by serialno desc";
            SqlCommand cmd = new SqlCommand(selectquery, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                string se = dr["serialno"].ToString();
                int serial = Convert.ToInt32(se);
                opno2 = serial + 1;


                string select1 = "select code from PcSetting_tbl where pcname=@pcname ";
                SqlCommand cmd1 = new SqlCommand(select1, DataBase.con);
                cmd1.Parameters.AddWithValue("@pcname", System_txt.Text);
                SqlDataReader dr1 = cmd1.ExecuteReader();
                if (dr1.Read())
                {
                    number = dr1["code"].ToString();
                }

                // The workstation code is put in front of the number: last serial 41 with code "A"
                // gives "A42". With no PcSetting_tbl row the code is empty and the result is "42".
                SalesSerialNo = number + opno2.ToString();
                SerialNo_txt.Text = number + opno2.ToString();
            }
        }

        /// <summary>
        /// Copies the first row of each print-related table into fields, in this order: shop
        /// details, sales printer size and name, bank and payment link, terms, customer-balance
        /// flag, x-offsets, shop name font size, print content and both QR flags. One try block
        /// covers every step, so the first exception ends the load and later fields keep their
        /// earlier values.
        /// </summary>
        void getshopinfo()
        {
            try
            {
                //shopname 
                string que = "select * from PrintInfo_tbl ";
                SqlCommand cmd2 = new SqlCommand(que, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if (dr2.Read())
                {
                    shopname = dr2["shopname"].ToString();
                    doorno = dr2["doorno"].ToString();
                    address = dr2["area"].ToString();
                    area2 = dr2["area2"].ToString();
                    gstno = dr2["gstno"].ToString();
                    pincode = dr2["pincode"].ToString();
                    shopcontact = dr2["contact"].ToString();
                    place = dr2["city"].ToString();
                    Shopname1 = dr2["Shopname1"].ToString();
                    licenseno = dr2["licenseno"].ToString();
                }

                //printstatus and printer
                string que3 = "select * from KitchenPrinter_tbl where type  ='Sales' ";
                SqlCommand cmd3 = new SqlCommand(que3, DataBase.con);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    printstatus = dr3["size"].ToString();
                    salesprinter = dr3["printer"].ToString();

                }

                //BankDetails
                string que4 = "select * from BankDetails_tbl ";
                SqlCommand cmd4 = new SqlCommand(que4, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                if (dr4.Read())
                {
                    BankName = dr4["BankName"].ToString();
                    AccountNo = dr4["AccountNo"].ToString();
                    IfscCode = dr4["IfscCode"].ToString();
                    UPI = dr4["upilink"].ToString();
                    MerchantName = dr4["AccountHolderName"].ToString();
                }

                //Terms and conditions
                string query5 = "select * from  Terms_conditions_tbl ";
                SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                SqlDataReader dr5 = cmd5.ExecuteReader();
                if (dr5.Read())
                {
                    Description1 = dr5["Description1"].ToString();
                    Description2 = dr5["Description2"].ToString();
                }

                //Customer balance
                string query6 = "select * from salesPrintersetting_tbl where type = 'CustomerBalance'";
                SqlCommand cmd6 = new SqlCommand(query6, DataBase.con);
                SqlDataReader dr6 = cmd6.ExecuteReader();
                if (dr6.Read())
                {
                    customerbalance = dr6["Status"].ToString();
                }

                //Print Adjustment
                string query7 = "select * from PrintAdjustment_tbl where status = @status ";
                SqlCommand cmd7 = new SqlCommand(query7, DataBase.con);
                // Keyed by printstatus, which the printer query above has just set, so that lookup
                // must stay before this one.
                cmd7.Parameters.AddWithValue("@status", printstatus);
                SqlDataReader dr7 = cmd7.ExecuteReader();
                if (dr7.Read())
                {
                    string shopxaxis1 = dr7["shopxaxis"].ToString();
                    string areaxaxis1 = dr7["areaxaxis"].ToString();
                    string area2xaxis1 = dr7["area2xaxis"].ToString();
                    string cityxaxis1 = dr7["cityxaxis"].ToString();
                    string contactxaxis1 = dr7["contactxaxis"].ToString();
                    string gstxaxis1 = dr7["gstxaxis"].ToString();

                    // Each offset must parse as an Int16 (-32768 to 32767). An empty cell gives ""
                    // and throws, which drops the font, content and QR steps.
                    shopxaxis = Convert.ToInt16(shopxaxis1);
                    areaxaxis = Convert.ToInt16(areaxaxis1);
                    area2xaxis = Convert.ToInt16(area2xaxis1);
                    cityxaxis = Convert.ToInt16(cityxaxis1);
                    contactxaxis = Convert.ToInt16(contactxaxis1);
                    gstxaxis = Convert.ToInt16(gstxaxis1);


                }

                // ShopName1 font
                string shopnamefontsize1 = "";
                string query9 = "select * from FontSize_tbl where columnname = 'Shopname1'";
                SqlCommand cmd9 = new SqlCommand(query9, DataBase.con);
                SqlDataReader dr9 = cmd9.ExecuteReader();
                if (dr9.Read())
                {
                    shopnamefontsize1 = dr9["fontsize"].ToString();
                }

                // A missing font row sets shopnamefontsize to "", replacing any earlier value.
                shopnamefontsize = shopnamefontsize1;


                // Print Content
                string que10 = "select * from PrintContent_tbl ";
                SqlCommand cmd10 = new SqlCommand(que10, DataBase.con);
                SqlDataReader dr10 = cmd10.ExecuteReader();
                if (dr10.Read())
                {
                    topbottom = dr10["contenttopbottom"].ToString();
                    centerleft = dr10["contentleftcenter"].ToString();
                    content = dr10["printcontent"].ToString();
                }

                //qr print status
                string query11 = "select * from salesPrintersetting_tbl where type='QRCode'   ";
                SqlCommand cmd11 = new SqlCommand(query11, DataBase.con);
                SqlDataReader dr11 = cmd11.ExecuteReader();
                if (dr11.Read())
                {
                    // Read by column index 2, so the flag depends on the table's column order.
                    qrstatus = dr11[2].ToString();
                }


                //qr with amount print status
                string query12 = "select * from salesPrintersetting_tbl where type='QRCode with Amount'   ";
                SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                SqlDataReader dr12 = cmd12.ExecuteReader();
                if (dr12.Read())
                {
                    qramtstatus = dr12[2].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        /// <summary>
        /// Finds this computer's workstation name: the PcSetting_tbl row whose machine column
        /// equals Environment.MachineName supplies pcname for System_txt. Serialno builds its table
        /// name from System_txt, so this must run first. With no match, System_txt is left as it
        /// was.
        /// </summary>
        void system()
        {
            try
            {
                string que = "select * from PcSetting_tbl where machine=@machine";
                SqlCommand cmd = new SqlCommand(que, DataBase.con);
                cmd.Parameters.AddWithValue("@machine", System.Environment.MachineName);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string pcname = dr["pcname"].ToString();
                    System_txt.Text = pcname;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// printername comes from the Print_tbl row with id 1 and is left unchanged when that row
        /// is absent.
        /// </summary>
        void Print()
        {

            try
            {
                string que = "select salesprinter from Print_tbl where id=1";
                SqlCommand cmd = new SqlCommand(que, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    printername = dr[0].ToString();
                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds the product and payment-type lists from distinct names, and Items.Clear stops a
        /// second call from doubling entries. If the product query fails, the payment-type list is
        /// not refilled.
        /// </summary>
        void itemcombo()
        {

            try
            {
                //combobox clear
                ProdName1_txt.Items.Clear();

                //getting productname from product
                string que = "select distinct name from Item_tbl ";
                SqlCommand cmd2 = new SqlCommand(que, DataBase.con);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                while (dr2.Read())
                {
                    ProdName1_txt.Items.Add(dr2[0]);
                }

                //comboboxpayment type
                PaymentType_txt.Items.Clear();
                string query4 = "select distinct paytype from PayType_tbl ";
                SqlCommand cmd4 = new SqlCommand(query4, DataBase.con);
                SqlDataReader dr4 = cmd4.ExecuteReader();
                while (dr4.Read())
                {
                    PaymentType_txt.Items.Add(dr4[0]);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
            finally
            {

            }
        }


        /// <summary>
        /// Lists the latest saved bills, newest first, in the previous-bill grid beside the bill.
        /// </summary>
        void prevgrid1()
        {
            try
            {
                // Ordering by id descending with top 10 limits the grid to the ten rows with the
                // highest ids.
                string que = "select top 10 SalesSerialno, cusname, finalamount from SalesRound_tbl order by id desc";
                SqlDataAdapter da = new SqlDataAdapter(que, DataBase.con);
                DataTable dt = new DataTable();
                da.Fill(dt);
                PrevBill1_Grid.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the registration row for this software and, when it is found, the token row
        /// with the same trailid. token receives the instanceid column and Instance the tokennumber
        /// column. Missing rows leave the fields unset, and with no try block any database error
        /// raises to the caller.
        /// </summary>
        private void instance()
        {
            string query = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                TrailID = dr["trailid"].ToString();
                string query3 = "select * from WhatsappTokenStore_tbl where trailid=@trailid";
                SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                cmd3.Parameters.AddWithValue("@trailid", TrailID);
                SqlDataReader dr3 = cmd3.ExecuteReader();
                if (dr3.Read())
                {
                    token = dr3["instanceid"].ToString();
                    Instance = dr3["tokennumber"].ToString();
                }
            }
        }


        /// <summary>
        /// Matches a customer on both name and mobile exactly as typed. The first match fills Gst
        /// from column 12, Adress from column 6 and CusId from column 1, all by position. No match
        /// leaves all three holding whatever they held before, which may be a previous customer's
        /// values.
        /// </summary>
        void customerDetails()
        {
            string ms = "select * from CustomerDetails_tbl where name = @name and mobile = @mobile ";
            SqlCommand cmd = new SqlCommand(ms, DataBase.con);
            cmd.Parameters.AddWithValue("@name", CustomerName1_txt.Text);
            cmd.Parameters.AddWithValue("@mobile", Contact1_txt.Text);
            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.Read())
            {
                Gst = dr[12].ToString();
                Adress = dr[6].ToString();
                CusId = dr[1].ToString();




            }
            else
            {

            }

        }

        #region "  CGST CAL "
        /// <summary>
        /// Totals tax amounts per rate bucket across all bill rows. With IGST_Check ticked, it
        /// groups cessamount by the rate in cell index 14 into the 0, 5, 12, 18 and 28 buckets.
        /// Otherwise it groups cgstamount by cgstperc into 0, 2.5, 6, 9 and 14. Rates are compared
        /// as exact strings, so "2.50" or "5.0" falls to the else branch and shows a message for
        /// that row without being counted.
        /// </summary>
        private void CGSTCAL()
        {
            decimal CGST000 = 0, CGST25 = 0, CGST6 = 0, CGST9 = 0, CGST14 = 0,
                    IGST000 = 0, IGST5 = 0, IGST12 = 0, IGST18 = 0, IGST28 = 0;

            if (IGST_Check.Checked)
            {
                for (int Cur_Row = 0; Cur_Row < SaleBill1_Grid.Rows.Count; Cur_Row++)
                {
                    // A null value in this cell throws NullReferenceException with no catch here.
                    // When CGSTCAL is called from RecalculateSalesSummaryTotals, that method's
                    // catch shows it.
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
                        MessageBox.Show("Invalid Vat Percentage..");
                    }



                }
            }
            else
            {
                for (int Cur_Row = 0; Cur_Row < SaleBill1_Grid.Rows.Count; Cur_Row++)
                {
                    // RecalculateBillWiseSalesGST writes cgstperc with format "0.#", producing
                    // "2.5" or "9", which match the strings tested below.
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



            // Both groups of boxes are written every time, so the unused group shows 0.00: the
            // IGST boxes when IGST_Check is off, the CGST and SGST boxes when it is on.
            CGST0_txt.Text = CGST000.ToString("0.00");
            CGST25_txt.Text = CGST25.ToString("0.00");
            CGST6_txt.Text = CGST6.ToString("0.00");
            CGST9_txt.Text = CGST9.ToString("0.00");
            CGST14_txt.Text = CGST14.ToString("0.00");
            // The SGST boxes repeat the CGST sums, because sgstamount cells are not read; the
            // split is taken as equal.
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
            // The 0% bucket is not added. Rows of 5.057 at 2.5% and 18.000 at 9% give 23.057,
            // which is written with plain ToString() and so is not rounded to two places.
            decimal Cur_Totoal = CGST25 + CGST6 + CGST9 + CGST14;


            CGSTTot_txt.Text = Cur_Totoal.ToString();
            SGSTTot_txt.Text = Cur_Totoal.ToString();
        }


        /// <summary>
        /// Returns the sum over all rows of price × quantity minus the line discount, before any

        #endregion

        // ================================================================
        // BILL-WISE GST RE-CALCULATION (PriceBased only)
        //
        // Rebuilds each row's tax split at the CURRENT bill discount and
        // refreshes the summary totals afterwards. Any other pricing basis
        // returns early and leaves the grid untouched.
        // ================================================================
        private void RecalculateBillWiseSalesGST()
        {
            try
            {
                // PriceBased gate
                string pricingBasis = "";
                // ExecuteScalar gives null when there is no row, and a DBNull cell turns into "".
                // After Trim the comparison with "PriceBased" is case-sensitive, so "pricebased"
                // also leaves the grid untouched.
                using (SqlCommand cmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con))
                {
                    object o = cmd.ExecuteScalar();
                    if (o != null) pricingBasis = o.ToString().Trim();
                }
                if (pricingBasis != "PriceBased") return;

                // Discount_txt is the bill-level percentage. Blank or unparsable text leaves it at
                // 0, since TryParse sets 0 on failure.
                decimal discountPct = 0m;
                if (!string.IsNullOrWhiteSpace(Discount_txt.Text))
                    decimal.TryParse(Discount_txt.Text, out discountPct);

                foreach (DataGridViewRow r in SaleBill1_Grid.Rows)
                {
                    // Empty or unparsable price, qty and DisAmnt cells count as 0. A zero quantity
                    // is then treated as 1, so the per-unit division below cannot divide by zero.
                    decimal mrp = 0, qty = 1, discAmt = 0;
                    if (r.Cells["price"].Value != null) decimal.TryParse(r.Cells["price"].Value.ToString(), out mrp);
                    if (r.Cells["qty"].Value != null) decimal.TryParse(r.Cells["qty"].Value.ToString(), out qty);
                    if (r.Cells["DisAmnt"].Value != null) decimal.TryParse(r.Cells["DisAmnt"].Value.ToString(), out discAmt);
                    if (qty == 0) qty = 1;

                    // Worked row: price 118, qty 2, DisAmnt 0 and a 10% bill discount give
                    // lineGross 236, lineNetA 236, lineGstA (the bill-discount share) 23.6 and
                    // baseTaxA 212.4.
                    decimal lineGross = mrp * qty;
                    decimal lineNetA = lineGross - discAmt;
                    decimal lineGstA = lineNetA * discountPct / 100m;
                    decimal baseTaxA = lineNetA - lineGstA;

                    // The per-unit value after both discounts picks the rate pair. Here 212.4 / 2
                    // = 106.2 is at most 2500, giving 2.5% + 2.5%. A unit value of exactly 2500
                    // still gets 2.5%, while 2500.01 gets 9% + 9%.
                    decimal rateC = baseTaxA / qty; // per-unit, post-discount
                    decimal sgstPct, cgstPct;

                    if (rateC <= 2500m)
                    {
                        sgstPct = 2.5m; cgstPct = 2.5m;
                    }
                    else
                    {
                        sgstPct = 9m; cgstPct = 9m;
                    }

                    decimal totalPct = sgstPct + cgstPct;
                    decimal taxableA, sgstA, cgstA, cessA, rowAmount;

                    // With IGST_Check ticked, the combined rate (5 or 18) is stored as cessperc
                    // and the tax as cessamount, while sgst and cgst are zeroed. CGSTCAL's IGST
                    // path then totals cessamount.
                    if (IGST_Check.Checked)
                    {
                        decimal cessP = totalPct;
                        r.Cells["sgstperc"].Value = "0";
                        r.Cells["cgstperc"].Value = "0";
                        r.Cells["cessperc"].Value = cessP.ToString("0.#");

                        // "Including" treats baseTaxA as tax-inclusive and extracts the tax: at 5%
                        // on 212.4, cessA = 212.4 × 5 / 105 ≈ 10.114, taxable is 202.29 and the
                        // amount is 212.40. Any other gstmethod, including "NonGst" or empty, adds
                        // the tax on top.
                        if (gstmethod == "Including")
                        {
                            cessA = (baseTaxA * cessP) / (100m + cessP);
                            taxableA = baseTaxA - cessA;
                            rowAmount = baseTaxA;
                        }
                        else
                        {
                            taxableA = baseTaxA;
                            cessA = taxableA * cessP / 100m;
                            rowAmount = taxableA + cessA;
                        }

                        r.Cells["taxable"].Value = taxableA.ToString("0.00");
                        r.Cells["sgstamount"].Value = "0.000";
                        r.Cells["cgstamount"].Value = "0.000";
                        r.Cells["cessamount"].Value = cessA.ToString("0.000");
                        r.Cells["Amount"].Value = rowAmount.ToString("0.00");
                    }
                    else
                    {
                        r.Cells["sgstperc"].Value = sgstPct.ToString("0.#");
                        r.Cells["cgstperc"].Value = cgstPct.ToString("0.#");

                        // "Including" splits the tax out of baseTaxA: for 212.4 at 2.5% + 2.5%,
                        // sgstA = cgstA = 212.4 × 2.5 / 105 ≈ 5.057, taxable is 202.29 and the
                        // amount is 212.40. Otherwise tax is added on top: 5.31 each, for an
                        // amount of 223.02.
                        if (gstmethod == "Including")
                        {
                            sgstA = (baseTaxA * sgstPct) / (100m + sgstPct + cgstPct);
                            cgstA = (baseTaxA * cgstPct) / (100m + sgstPct + cgstPct);
                            taxableA = baseTaxA - sgstA - cgstA;
                            rowAmount = baseTaxA;
                        }
                        else
                        {
                            taxableA = baseTaxA;
                            sgstA = taxableA * sgstPct / 100m;
                            cgstA = taxableA * cgstPct / 100m;
                            rowAmount = taxableA + sgstA + cgstA;
                        }

                        // Tax amounts are stored as text to three places, taxable and line amount
                        // to two. The summary routine parses them back.
                        r.Cells["taxable"].Value = taxableA.ToString("0.00");
                        r.Cells["sgstamount"].Value = sgstA.ToString("0.000");
                        r.Cells["cgstamount"].Value = cgstA.ToString("0.000");
                        r.Cells["Amount"].Value = rowAmount.ToString("0.00");
                    }
                }

                // Totals are refreshed only after every row has been rewritten, and only on the
                // PriceBased path.
                RecalculateSalesSummaryTotals();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RecalculateBillWiseSalesGST Error: " + ex.Message);
            }
        }


        /// <summary>
        /// Sums the Amount and taxable cells of all rows, counting empty or unparsable cells as 0.
        /// The amount total goes to the subtotal, pre-total, final, paid and balance controls, and
        /// the taxable total to the net and final taxable boxes. CGSTCAL then refills the per-rate
        /// boxes to match. For rows of 212.40 and 100.00, all five amount controls show "312.40",
        /// so paid and balance are overwritten with the subtotal on every call.
        /// </summary>
        private void RecalculateSalesSummaryTotals()
        {
            try
            {
                decimal subTotal = 0;
                decimal taxableTotalSum = 0;
                foreach (DataGridViewRow r in SaleBill1_Grid.Rows)
                {
                    decimal amt = 0, taxAmt = 0;
                    if (r.Cells["Amount"].Value != null) decimal.TryParse(r.Cells["Amount"].Value.ToString(), out amt);
                    if (r.Cells["taxable"].Value != null) decimal.TryParse(r.Cells["taxable"].Value.ToString(), out taxAmt);
                    subTotal += amt;
                    taxableTotalSum += taxAmt;
                }

                SubTotal1_txt.Text = subTotal.ToString("0.00");
                pretotalAmount_txt.Text = subTotal.ToString("0.00");
                FinalAmount1_lbl.Text = subTotal.ToString("0.00");
                PaidAmount_txt.Text = subTotal.ToString("0.00");
                Balance_lbl.Text = subTotal.ToString("0.00");
                NetAmount1_txt.Text = taxableTotalSum.ToString("0.00");
                FinalTaxableAmt_txt.Text = taxableTotalSum.ToString("0.00");
                CGSTCAL();
            }
            catch (Exception ex)
            {
                MessageBox.Show("RecalculateSalesSummaryTotals Error: " + ex.Message);
            }
        }

    }
}
