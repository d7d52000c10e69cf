/*
 * Event handlers for the GST purchase entry form. They open child windows, refresh combo lists,
 * and recompute bill totals and per-rate GST when the discount is confirmed. The barcode window is
 * kept as a single instance in BCP: it is created only when BCP is null, brought forward
 * otherwise, and BCP is cleared when that window closes. A timer started alongside the GST
 * settings window waits for that window to close, then calls gststatus.
 */
using Guna.UI2.WinForms;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Configuration;
using System.Windows.Forms;
using Rectangle = System.Drawing.Rectangle;
using Font = System.Drawing.Font;
using Cursors = System.Windows.Forms.Cursors;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography.X509Certificates;
using System.IO.Compression;
using System.Net.NetworkInformation;
namespace SalesShop.Purchase
{
    public partial class PurchaseEntryGst : Form
    {
        #region calci
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // BCP is null on the first click and again after BCP_FormClosed runs, so only one
                // barcode window exists at a time.
                if (BCP == null)
                {
                    BCP = new BarcodePrint();
                    // Making the window an MDI child of this form's parent keeps it inside the
                    // same container as the purchase form.
                    BCP.MdiParent = this.MdiParent;
                    // Without this handler BCP would keep pointing at a disposed form, and later
                    // clicks would call Activate on it instead of opening a new window.
                    BCP.FormClosed += new FormClosedEventHandler(BCP_FormClosed);
                    BCP.Show();

                }

                else
                {
                    BCP.Activate();
                }

            }
            catch (Exception ex)
            {
                // Any failure while creating or showing the window is shown as a message box, so
                // the form stays usable.
                MessageBox.Show(ex.Message);
            }

        }

        private void BCP_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resetting the field lets the next button click create a fresh window.
            BCP = null;
        }
        #endregion
        #region opsetting

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
                // A new agent window is created on every click with no single-instance check, so
                // repeated clicks open several copies.
                SalesShop.Setting.AgentInfo p = new SalesShop.Setting.AgentInfo(role, username);
                p.Show();
        }
        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {
            // Reloads the agent list, so agents added in the agent window can appear without
            // reopening this form.
            agentcombo();
        }
        private void CurCessPerc_txt_TextChanged(object sender, EventArgs e)
        {
            // Only the exact text "0" clears the cess amount; text such as "0.0" or an empty box
            // leaves the amount unchanged.
            if(CurCessPerc_txt.Text=="0")
            {
                CurCessAmount_txt.Text = "0";
            }
        }
        private void guna2CustomGradientPanel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void guna2CustomGradientPanel5_Paint(object sender, PaintEventArgs e)
        {

        }
        private void GstSetting_btn_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.gstsetting p = new SalesShop.Setting.gstsetting(role, username);
            p.Show();
        }
        private void productadd_btn_Click(object sender, EventArgs e)
        {
            // The product window receives the current role and username like the other settings
            // windows; productR_btn reloads the product combo afterwards.
            SalesShop.Setting.AddProductNew p = new SalesShop.Setting.AddProductNew(role, username);
            p.Show();
        }
        private void productR_btn_Click(object sender, EventArgs e)
        {
            combo();
        }

        #endregion
        #region gstsetting
        private void dataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }


        private void GSTSetting_btn_Click_1(object sender, EventArgs e)
        {
            // Cursor.Current only affects the cursor until the message loop resumes, so it marks
            // the short time spent building the settings window.
            Cursor.Current = Cursors.WaitCursor;
                SalesShop.Setting.gstsetting p = new SalesShop.Setting.gstsetting(role, username);
            p.Show();
            // The timer polls until the settings window closes, so the GST status is re-read only
            // after the user is finished with it.
            timer1.Start();
        }

        #endregion

        #region @Timers

        private void timer1_Tick(object sender, EventArgs e)
        {
            // OpenForms is looked up by form Name, so this finds any open form named gstsetting,
            // not only the one opened above.
            Form frmforn = System.Windows.Forms.Application.OpenForms["gstsetting"];
            if (frmforn != null)
            {
            }
            else
            {
                // The status is reloaded once and the timer stops, so polling ends after the first
                // tick that finds the window closed.
                gststatus();
                timer1.Stop();
            }
        }

        #endregion

        #region discountkey
        private void PaymentType_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter moves focus straight on to the round-off box.
                RoundOff_txt.Focus();
            }
        }

        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // An empty box is turned into "0" first, because Convert.ToDecimal would throw on
                // an empty string; other non-numeric text still throws here.
                if (Discount_txt.Text == "")
                {
                    Discount_txt.Text = "0";
                }
                decimal discountpe = Convert.ToDecimal(Discount_txt.Text);
                decimal total = 0;
                decimal cgst0 = 0;
                decimal cgst14 = 0;
                decimal cgst9 = 0;
                decimal cgst6 = 0;
                decimal sgst25 = 0;
                decimal sgst0 = 0;
                decimal sgst14 = 0;
                decimal sgst9 = 0;
                decimal sgst6 = 0;

                // gstmethod decides the source column: "Including" sums column 15 (tax-inclusive
                // values), any other value sums column 6 and reads the taxable total box.
                if (gstmethod == "Including")
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        // Column 7 holds the rate as text, and the comparison is exact. A row
                        // whose rate is not one of these five strings still counts toward total1
                        // but toward no rate bucket, so it adds no tax.
                        string gstname = dataGridView1.Rows[i].Cells[7].Value.ToString();
                        if (gstname == "0")
                        {
                            cgst0 = cgst0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }
                        else if (gstname == "2.5")
                        {
                            sgst25 = sgst25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }
                        else if (gstname == "6")
                        {
                            cgst6 = cgst6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }
                        else if (gstname == "9")
                        {
                            cgst9 = cgst9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }
                        else if (gstname == "14")
                        {
                            cgst14 = cgst14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                        }

                    }
                    decimal total1 = 0;
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        total1 = total1 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    var items = total1.ToString();
                    total = Convert.ToDecimal(items);
                    var final = Convert.ToDecimal(total) * Convert.ToDecimal(Discount_txt.Text);
                    var amt = (final / 100);
                    // The discount is written with two decimals and then parsed back, so the total
                    // below subtracts the rounded amount. For example, a total of 1000 and a
                    // discount of 5 give 50.00 and a total of 950.00.
                    FinalDisocunt_txt.Text = amt.ToString("0.00");
                    var final00 = total - Convert.ToDecimal(FinalDisocunt_txt.Text);
                    TotalAmount_txt.Text = final00.ToString("0.00");
                    // gettotal1 keeps the discounted inclusive total as a decimal, so other
                    // methods can use it without parsing the text box.
                    gettotal1 = final00;
                }
                else
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        string gstname = dataGridView1.Rows[i].Cells[7].Value.ToString();
                        if (gstname == "0")
                        {
                            cgst0 = cgst0 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        }
                        else if (gstname == "2.5")
                        {
                            sgst25 = sgst25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        }
                        else if (gstname == "6")
                        {
                            cgst6 = cgst6 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        }
                        else if (gstname == "9")
                        {
                            cgst9 = cgst9 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        }
                        else if (gstname == "14")
                        {
                            cgst14 = cgst14 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                        }

                    }

                    // In the excluding case the base is the existing taxable total box, not a sum
                    // of the grid, so that box must already hold a valid number.
                    var items = TotTaxable_txt.Text;
                    total = Convert.ToDecimal(items);
                    var final = Convert.ToDecimal(total) * Convert.ToDecimal(Discount_txt.Text);
                    var amt = (final / 100);
                    FinalDisocunt_txt.Text = amt.ToString("0.00");
                    var final00 = total - Convert.ToDecimal(FinalDisocunt_txt.Text);
                    FinalTaxableamt_txt.Text = final00.ToString("0.00");

                }
                var gsta = Convert.ToDecimal(sgst25);
                // Each rate bucket is reduced by the same discount percentage before tax is taken
                // from it. For example, 1180 with 10 percent gives 1062.
                var gstatotalp = (gsta * discountpe) / 100;
                var gstatPer = gsta - gstatotalp;
                decimal gstCtotal = Convert.ToDecimal(cgst6);     //CGST
                decimal Gstc1 = (gstCtotal * discountpe) / 100;
                decimal Gstc = gstCtotal - Gstc1;
                decimal gstDtotal = Convert.ToDecimal(cgst9);    //CGST
                decimal Gstd1 = (gstDtotal * discountpe) / 100;
                decimal Gstd = gstDtotal - Gstd1;
                decimal gstEtotal = Convert.ToDecimal(cgst14);    //CGST
                decimal Gste1 = (gstEtotal * discountpe) / 100;
                decimal Gste = gstEtotal - Gste1;
                string gstp = "2.5";
                string gstb = "6";
                string gstc = "9";
                string gste = "14";

                // The inclusive divisors are 100 plus twice the rate (105, 112, 118, 128), which
                // gives one half of the tax from a gross amount. For example, 1180 at rate 9 gives
                // 1180*9/118 = 90 for each of CGST and SGST. In the exclusive case, 1000*9/100 =
                // 90 each.
                if (gstmethod == "Including")
                {
                    var cgsta = Convert.ToDecimal(gstatPer) * Convert.ToDecimal(gstp);  //CGST
                    sgst0 = cgsta / 105;
                }
                else if (gstmethod == "Excluding")
                {
                    var cgsta = Convert.ToDecimal(gstatPer) * Convert.ToDecimal(gstp);  //CGST
                    sgst0 = cgsta / 100;
                }

                if (gstmethod == "Including")
                {
                    var cgsta = Convert.ToDecimal(Gstc) * Convert.ToDecimal(gstb);  //CGST
                    sgst6 = cgsta / 112;
                }
                else if (gstmethod == "Excluding")
                {
                    var cgsta = Convert.ToDecimal(Gstc) * Convert.ToDecimal(gstb);  //CGST
                    sgst6 = cgsta / 100;
                }

                if (gstmethod == "Including")
                {
                    var cgsta = Convert.ToDecimal(Gstd) * Convert.ToDecimal(gstc);  //CGST
                    sgst9 = cgsta / 118;
                }
                else if (gstmethod == "Excluding")
                {
                    var cgsta2 = Convert.ToDecimal(Gstd) * Convert.ToDecimal(gstc);  //CGST
                    sgst9 = cgsta2 / 100;
                }

                if (gstmethod == "Including")
                {
                    var cgsta = Convert.ToDecimal(Gste) * Convert.ToDecimal(gste);  //CGST
                    sgst14 = cgsta / 128;

                }
                else if (gstmethod == "Excluding")
                {
                    var cgsta = Convert.ToDecimal(Gste) * Convert.ToDecimal(gste);  //CGST
                    sgst14 = cgsta / 100;

                }

                // The same per-rate value fills both the SGST and CGST boxes, because each half
                // uses the full rate number over the same divisor. The 2.5 rate's value sits in
                // sgst0 and goes to the 2.5 boxes.
                SGST0_txt.Text = "0.00";
                SGST6_txt.Text = sgst6.ToString("0.00");
                SGST14_txt.Text = sgst14.ToString("0.00");
                SGST9_txt.Text = sgst9.ToString("0.00");
                SGST25_txt.Text = sgst0.ToString("0.00");

                CGST0_txt.Text = "0.00";
                CGST6_txt.Text = sgst6.ToString("0.00");
                CGST14_txt.Text = sgst14.ToString("0.00");
                CGST9_txt.Text = sgst9.ToString("0.00");
                CGST25_txt.Text = sgst0.ToString("0.00");


                // The zero-rate bucket adds no tax, so the total is the sum of the four taxed
                // halves and is shown in both total boxes.
                var gstTotal = sgst0 + sgst6 + sgst9 + sgst14; //GST_total
                SGSTTot_txt.Text = gstTotal.ToString("0.00");
                CGSTTot_txt.Text = gstTotal.ToString("0.00");

                //calcilation
                if (gstmethod == "Including")
                {
                    // Inclusive: the taxable amount is the discounted gross minus both tax totals.
                    // Continuing the rate 9 example, 1180 - 90 - 90 = 1000.
                    decimal txtvalue = ((Convert.ToDecimal(TotalAmount_txt.Text)) - (Convert.ToDecimal(SGSTTot_txt.Text)) - (Convert.ToDecimal(CGSTTot_txt.Text)));
                    FinalTaxableamt_txt.Text = txtvalue.ToString("0.00");
                    decimal finalamt = (Convert.ToDecimal(FinalTaxableamt_txt.Text) - Convert.ToDecimal(FinalDisocunt_txt.Text));
                }
                else//excluding
                {
                    // Exclusive: the grand total is the discounted taxable amount plus both tax
                    // totals, and gettotal1 stores it like the inclusive branch does.
                    decimal finalamt = (Convert.ToDecimal(FinalTaxableamt_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(CGSTTot_txt.Text));
                    TotalAmount_txt.Text = finalamt.ToString("0.00");
                    gettotal1 = finalamt;
                }
                // After the bill-wise recalculation, the discount box is overwritten from the
                // pre-discount base. TryParse turns unreadable text into 0 instead of throwing, so
                // a bad base box gives a discount of 0.
                RecalculateBillWiseGST();
                decimal previousTotal = 0;
                if (gstmethod == "Excluding")
                    decimal.TryParse(TotTaxable_txt.Text, out previousTotal);
                else
                    decimal.TryParse(pretotal_txt.Text, out previousTotal);   
                
                decimal discount = 0;
                decimal.TryParse(Discount_txt.Text, out discount);

                decimal totalFinal = (previousTotal * discount) / 100;
                // The rounded discount replaces the earlier value, and focus moves to Save so a
                // second Enter can save the bill.
                FinalDisocunt_txt.Text = Math.Round(totalFinal, 2).ToString("0.00");
                Save_btn.Focus();
            }
        }

        private void ProdId1_txt_ImeModeChanged(object sender, EventArgs e)
        {

        }

        private void ProdId1_txt_TextChanged(object sender, EventArgs e)
        {
            // Every edit to the product id is copied into the item number box, so the two boxes
            // always show the same text.
            ItemNo_txt.Text = ProdId1_txt.Text;
        }


        private void UnitPrice1_txt_Leave(object sender, EventArgs e)
        {
            // The purchase GST rate is set again from the unit price each time focus leaves the
            // price box.
            SetPurchaseGSTByPrice();
        }
        #endregion

        /// <summary>
        /// This is the designer dispose pattern: the components container is released only on an
        /// explicit dispose, then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
