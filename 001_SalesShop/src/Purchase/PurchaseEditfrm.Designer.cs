using Guna.UI2.WinForms;
using Guna.UI2.WinForms.Enums;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    partial class PurchaseEditfrm
    {
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void MRP_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void UnitPrice1_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void SalesPrice_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void ShachetQty_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
                MessageBox.Show("kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void DisPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }
            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void DisAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCGSTPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCGSTAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurSGSTPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurSGSTAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurIGSTPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCessPerc_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void CurCessAmount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void Taxable_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void Amount_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void FinalDisocunt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void RoundOff_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != '-')
            {
                e.Handled = true;
                MessageBox.Show("Kindly check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
            }
        }

        private void Amount_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void Close_pnl_Click(object sender, EventArgs e)
        {
            this.Close();
        }



        private void CurIGSTAmt_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void AgentName_combo_KeyDown(object sender, KeyEventArgs e)
        {
            AgentName_combo.DroppedDown = false;
        }
        private void ProductName_combo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                // Convert lowercase to uppercase
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }
        private void Category_Combo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetter(e.KeyChar))
            {
                // Convert lowercase to uppercase
                e.KeyChar = char.ToUpper(e.KeyChar);
            }
        }
        private void RecordNo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void InvoiceNo_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void UnitPrice1_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SetPurchaseGSTByPrice();

                if (SalesPrice_txt.Text == "")
                {
                    SalesPrice_txt.Text = "0";
                }
                decimal amt = Convert.ToDecimal(SalesPrice_txt.Text);

                if (amt == 0)
                {
                    SalesPrice_txt.Focus();
                }
                else
                {
                    ShachetQty_txt.Focus();
                }
            }
        }

        private void guna2CustomGradientPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void guna2GradientButton2_Click(object sender, EventArgs e)
        {
            SalesShop.Setting.AgentInfo ag = new Setting.AgentInfo(role, username);
            ag.Show();
        }

        private void guna2GradientButton3_Click(object sender, EventArgs e)
        {
            agentcombo();
        }

        private void guna2CustomGradientPanel6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                foreach (DataGridViewRow item in dataGridView1.Rows)
                {
                    if (item.Cells[0].Selected)
                    {
                        indexRow = e.RowIndex;
                        gridsignal = "yes";

                        getidres = item.Cells[16].Value.ToString();
                        if (getidres != "null")
                        {
                            string getqry = "select * from PurchaseDetails_tbl where id=@id";
                            SqlCommand cmd = new SqlCommand(getqry, DataBase.con);
                            cmd.Parameters.AddWithValue("@id", getidres);
                            SqlDataReader dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                ProductName_combo.Text = dr["productname"].ToString();
                                Category_Combo.Text = dr["cat"].ToString();
                                UnitPrice1_txt.Text = dr["mrp"].ToString();
                                HSN_txt.Text = dr["hsn"].ToString();
                                ShachetQty_txt.Text = dr["qty"].ToString();
                                DisPerc_txt.Text = dr["disperc"].ToString();
                                DisAmt_txt.Text = dr["disamount"].ToString();
                                Taxable_txt.Text = dr["taxable"].ToString();
                                CurSGSTPerc_txt.Text = dr["sgstperc"].ToString();
                                CurSGSTAmt_txt.Text = dr["sgstamount"].ToString();
                                CurCGSTPerc_txt.Text = dr["cgstperc"].ToString();
                                CurCGSTAmt_txt.Text = dr["cgstamount"].ToString();
                                CurIGSTPerc_txt.Text = dr["igstperc"].ToString();
                                CurIGSTAmt_txt.Text = dr["igstamount"].ToString();
                                FinAmount_txt.Text = dr["amount"].ToString();
                                CurCessPerc_txt.Text = dr["cessperc"].ToString();
                                CurCessAmount_txt.Text = dr["cessamount"].ToString();
                                SalesPrice_txt.Text = dr["salesamount"].ToString();
                                MRP_txt.Text = dr["itemmrp"].ToString();
                                ItemNo_txt.Text = dr["itemid"].ToString();
                                serno = dr["sno"].ToString();
                            }
                            CurSGSTAmt_txt.Text = item.Cells[8].Value.ToString();
                            CurIGSTPerc_txt.Text = item.Cells[11].Value.ToString();
                            CurIGSTAmt_txt.Text = item.Cells[12].Value.ToString();
                            CurCGSTAmt_txt.Text = item.Cells[10].Value.ToString();
                            ProductName_combo.Focus();
                        }
                        else
                        {
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex);
            }
        }

        private void Disc()
        {
            if (Discount_txt.Text == "")
            {
                Discount_txt.Text = "0";
            }

            decimal tot = 0;

            decimal per_no = 0;

            decimal tot_25 = 0;
            decimal tot_26 = 0;
            decimal tot_27 = 0;
            decimal tot_28 = 0;
            decimal tot_29 = 0;

            decimal tax25 = 0;
            decimal tax9 = 0;
            decimal tax14 = 0;

            decimal val2;
            decimal val3;

            decimal val6;
            decimal val7;

            decimal val8;
            decimal val9;

            decimal val20;
            decimal val21;
            decimal val210;

            decimal val30;
            decimal val31;
            decimal val310;
            decimal per = Convert.ToDecimal(Discount_txt.Text);

            if (gstmethod == "Including")
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string strper = dataGridView1.Rows[i].Cells[7].Value.ToString();

                    if (strper == "0")
                    {
                        tot_25 = tot_25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "2.5")
                    {
                        tot_26 = tot_26 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "6")
                    {
                        tot_27 = tot_27 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "9")
                    {
                        tot_28 = tot_28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else if (strper == "14")
                    {
                        tot_29 = tot_29 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[15].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                decimal totval = 0;

                for (int a = 0; a < dataGridView1.Rows.Count; a++)
                {
                    totval = totval + Convert.ToDecimal(dataGridView1.Rows[a].Cells[15].Value);
                }

                string str5 = totval.ToString();

                per_no = Convert.ToDecimal(str5);

                decimal vall5 = Convert.ToDecimal(per_no) * Convert.ToDecimal(Discount_txt.Text);

                decimal roundofff = vall5 / 100;

                FinalDisocunt_txt.Text = roundofff.ToString("0.00");

                decimal vall7 = per_no - Convert.ToDecimal(FinalDisocunt_txt.Text);
                TotalAmount_txt.Text = vall7.ToString("0.00");
                gettotal1 = vall7;
            }
            else
            {
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    string strper = dataGridView1.Rows[i].Cells[7].Value.ToString();

                    if (strper == "0")
                    {
                        tot_25 = tot_25 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "2.5")
                    {
                        tot_26 = tot_26 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "6")
                    {
                        tot_27 = tot_27 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "9")
                    {
                        tot_28 = tot_28 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else if (strper == "14")
                    {
                        tot_29 = tot_29 + Convert.ToDecimal(dataGridView1.Rows[i].Cells[6].Value);
                    }
                    else
                    {
                        MessageBox.Show("Invalid Vat Percentage..");
                    }
                }

                per_no = Convert.ToDecimal(TotTaxable_txt.Text);
                decimal vall5 = Convert.ToDecimal(per_no) * Convert.ToDecimal(Discount_txt.Text);

                decimal roundofff = vall5 / 100;

                FinalDisocunt_txt.Text = roundofff.ToString("0.00");

                decimal vall7 = per_no - Convert.ToDecimal(FinalDisocunt_txt.Text);
                FinalTaxableamt_txt.Text = vall7.ToString("0.00");
            }


            val2 = Convert.ToDecimal(tot_26);
            val3 = (val2) * (per) / 100;
            val6 = (val2) - (val3);

            val8 = Convert.ToDecimal(tot_27);
            val9 = (val8) * (per) / 100;
            val7 = (val8) - (val9);

            val20 = Convert.ToDecimal(tot_28);
            val21 = (val20) * (per) / 100;
            val210 = (val20) - (val21);

            val30 = Convert.ToDecimal(tot_29);
            val31 = (val30) * (per) / 100;
            val310 = (val30) - (val31);

            string val11 = "2.5";
            string val12 = "6";
            string val13 = "9";
            string val14 = "14";

            if (gstmethod == "Including")
            {
                decimal mul1 = (Convert.ToDecimal(val6)) * (Convert.ToDecimal(val11));
                tax25 = mul1 / 105;
            }

            else if (gstmethod == "Excluding")
            {
                decimal mul1 = (Convert.ToDecimal(val6)) * (Convert.ToDecimal(val11));
                tax25 = mul1 / 100;
            }


            if (gstmethod == "Including")
            {
                decimal val24 = (Convert.ToDecimal(val7)) * (Convert.ToDecimal(val12));
                tot = val24 / 112;
            }
            else if (gstmethod == "Excluding")
            {
                decimal val24 = (Convert.ToDecimal(val7)) * (Convert.ToDecimal(val12));
                tot = val24 / 100;
            }



            if (gstmethod == "Including")
            {
                decimal mul = (Convert.ToDecimal(val210)) * (Convert.ToDecimal(val13));
                tax9 = mul / 118;
            }
            else if (gstmethod == "Excluding")
            {
                decimal mul = (Convert.ToDecimal(val210)) * (Convert.ToDecimal(val13));
                tax9 = mul / 100;
            }



            if (gstmethod == "Including")
            {
                decimal mul = (Convert.ToDecimal(val310)) * (Convert.ToDecimal(val14));
                tax14 = mul / 128;
            }
            else if (gstmethod == "Excluding")
            {
                decimal mul = (Convert.ToDecimal(val310)) * (Convert.ToDecimal(val14));
                tax14 = mul / 100;
            }





            SGST0_txt.Text = "0.00";
            SGST6_txt.Text = tot.ToString("0.00");
            SGST14_txt.Text = tax14.ToString("0.00");
            SGST9_txt.Text = tax9.ToString("0.00");
            SGST25_txt.Text = tax25.ToString("0.00");

            CGST0_txt.Text = "0.00";
            CGST6_txt.Text = tot.ToString("0.00");
            CGST14_txt.Text = tax14.ToString("0.00");
            CGST9_txt.Text = tax9.ToString("0.00");
            CGST25_txt.Text = tax25.ToString("0.00");


            decimal subtotal = tax25 + tot + tax9 + tax14;

            SGSTTot_txt.Text = subtotal.ToString("0.00");
            CGSTTot_txt.Text = subtotal.ToString("0.00");

            if (gstmethod == "Including")
            {
                decimal values = Convert.ToDecimal(TotalAmount_txt.Text) - Convert.ToDecimal(SGSTTot_txt.Text) - Convert.ToDecimal(CGSTTot_txt.Text);

                FinalTaxableamt_txt.Text = values.ToString("0.00");

                decimal cal = Convert.ToDecimal(FinalTaxableamt_txt.Text) - Convert.ToDecimal(FinalDisocunt_txt.Text);

            }
            else
            {
                decimal values = Convert.ToDecimal(FinalTaxableamt_txt.Text) + Convert.ToDecimal(SGSTTot_txt.Text) + Convert.ToDecimal(CGSTTot_txt.Text);

                TotalAmount_txt.Text = values.ToString("0.00");
                gettotal1 = values;

            }
            RecalculateBillWiseGST();
            {
                decimal discountPercent;

                decimal basicAmount = 0;

                if (gstmethod == "Excluding")
                    decimal.TryParse(TotTaxable_txt.Text, out basicAmount);
                else
                    decimal.TryParse(pretotal_txt.Text, out basicAmount);

                decimal.TryParse(Discount_txt.Text, out discountPercent);

                decimal discountAmount = basicAmount * discountPercent / 100;

                FinalDisocunt_txt.Text = Math.Round(discountAmount, 2)
                                         .ToString("0.00");
            }

            // ⭐⭐⭐ IMPORTANT FOCUS AFTER DISCOUNT ⭐⭐⭐
            Save_btn.Focus();
        }




        private void Discount_txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                Disc();
            }
        }

        private void guna2CustomGradientPanel7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void UnitPrice1_txt_Leave(object sender, EventArgs e)
        {
            SetPurchaseGSTByPrice();
        }
        private void SetPurchaseGSTByPrice()
        {
            try
            {
                string method = "";

                SqlCommand cmd = new SqlCommand(
                    "select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'",
                    DataBase.con);

                object result = cmd.ExecuteScalar();

                if (result != null)
                {
                    method = result.ToString().Trim();
                }

                if (method == "PriceBased")
                {
                    decimal amt = 0;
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



        #endregion

    }
}
