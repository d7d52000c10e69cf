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
                            decimal iddisamt = Convert.ToDecimal(DisAmt_txt.Text) * 100;
                            // gettot is the divisor, so a zero total throws DivideByZeroException,
                            // which the catch reports. Example: gettot 500, discount 50 gives 5000
                            // / 500 = 10.0%.
                            decimal iddisper = iddisamt / Convert.ToDecimal(gettot);
                            DisPerc_txt.Text = iddisper.ToString("0.0");
                            SetGSTByPrice();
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
                            CurCessPerc_txt.Text = "0.00";
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            decimal igstpaymul = Convert.ToDecimal(CurIGSTPerc_txt.Text) * iddisamt;
                            decimal igstper = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal igstpaydiv = igstpaymul / (100 + igstper);
                            CurIGSTAmt_txt.Text = "0.00";
                            decimal lastamt1 = Convert.ToDecimal(Taxable_txt.Text);
                            FinAmount_txt.Text = lastamt1.ToString("0.00");
                            Add_btn.Focus();
                        }

                    }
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
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
              (e.KeyChar != '.'))
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion------------------------Bill Wise Return Items Columns Calculation & Item Wise Return Screen Calculation
    }
}
#pragma warning restore CA1416, CA1416
