/*
 * Recalculates one purchase line on the edit form when Enter is pressed in the discount percent
 * box, the discount amount box or the CGST percent box. The two discount handlers take unit price
 * × quantity into the shared fields Amount (rounded text) and gettot (unrounded), work out the
 * missing discount value from the one typed, and call SetGSTByPrice. They then fill the tax
 * amount, taxable and final amount boxes in one of three ways chosen by the gstmethod field. The
 * text boxes also act as working storage, because later steps parse back what earlier steps wrote,
 * so each ToString format is part of the arithmetic. The CGST percent handler only reworks SGST
 * and CGST from whatever taxable value is already in its box, and each of the three handlers
 * reports parse or division errors in a message box.
 */
using System;
using System.Windows.Forms;

namespace SalesShop.Purchase
{
    public partial class PurchaseEditfrm : Form
    {
        /// <summary>
        /// Runs on Enter in the discount percent box. It rebuilds the line value, the retail margin
        /// and the discounted total, then splits tax according to gstmethod. An empty percent only
        /// moves focus to the discount amount box.
        /// </summary>
        private void DisPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {

                // KeyData carries modifier flags as well, so only a bare Enter matches;
                // Shift+Enter or Ctrl+Enter leaves every box unchanged.
                if (e.KeyData == Keys.Return)
                {
                    // The 0 is written back into the box itself, so the user sees it and every
                    // later parse of UnitPrice1_txt in this handler reads 0 rather than failing.
                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }

                    // Convert.ToDecimal throws FormatException on an empty quantity box, and the
                    // catch below reports it. The empty check on ShachetQty_txt only comes later.
                    decimal amt = Convert.ToDecimal(UnitPrice1_txt.Text) * Convert.ToDecimal(ShachetQty_txt.Text);
                    // Amount is kept as text rounded to two places and parsed again below, so the
                    // rounding is part of the value. Example: 12.345 × 2 gives "24.69".
                    Amount = amt.ToString("0.00");
                    // An empty sale price becomes 0, which fails the nonzero test below, so
                    // leaving it blank ends in the warning and no margin is computed.
                    if (SalesPrice_txt.Text == "")
                    {
                        SalesPrice_txt.Text = "0";
                    }
                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }
                    // sp and up serve only the gate below. Negative prices pass it, while zero or
                    // blank ones (blank was turned into 0 above) do not.
                    decimal sp = Convert.ToDecimal(SalesPrice_txt.Text);
                    decimal up = Convert.ToDecimal(UnitPrice1_txt.Text);
                    // gettot and finalqty are only refreshed inside this branch. When the warning
                    // is shown instead, the handler stops there.
                    if (sp != 0 && up != 0)
                    {
                        // The margin is negative when the sale price is under the unit price.
                        // Example: sale 80, unit 100 gives -20.00 here and a percent of -20.00
                        // below.
                        decimal ramt = Convert.ToDecimal(SalesPrice_txt.Text) - Convert.ToDecimal(UnitPrice1_txt.Text);
                        RetailAmount_txt.Text = ramt.ToString("0.00");

                        // The margin is shown as a percent of the unit price, which is nonzero
                        // here. Example: sale 120, unit 100 gives ramt 20.00 and rper 20 × 100 /
                        // 100 = 20.00.
                        decimal rper = ramt * 100 / Convert.ToDecimal(UnitPrice1_txt.Text);
                        RetailPerc_txt.Text = rper.ToString("0.00");
                        // The sale price text is copied exactly as typed, without the two-decimal
                        // format the other retail boxes get, so 120 stays 120.
                        RetailSaleAmount_txt.Text = SalesPrice_txt.Text;
                        if (ShachetQty_txt.Text != "")
                        {
                            if (UnitPrice1_txt.Text == "")
                            {
                                UnitPrice1_txt.Text = "0";
                            }
                            // gettot is the unrounded price × quantity, while Amount holds the
                            // same product rounded to two places. Example: 12.345 × 2 gives gettot
                            // 24.690 but Amount 24.69. The Excluding branch works from gettot, and
                            // the Including and fallback branches work from Amount.
                            finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                            gettot = Convert.ToDecimal(UnitPrice1_txt.Text) * finalqty;
                            DisPerc_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ShachetQty_txt.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShachetQty_txt.Focus();
                        return;
                    }
                    // With no percent typed, nothing below is recalculated, and focus moves so a
                    // discount amount can be entered instead.
                    if (DisPerc_txt.Text == "")
                    {
                        DisAmt_txt.Focus();
                    }
                    else
                    {
                        if (Amount == "")
                        {
                            Amount = "0";
                        }
                        // The SGST and CGST rates are folded into IGST before any tax math,
                        // because adperc and the amounts below read those boxes. Example: 9 + 9
                        // gives IGST 18, and both split rates are then shown as 0.
                        if (checkBox1.Checked == true && gettot != 0)
                        {
                            // gettot can be zero here only when the quantity is 0, since the unit
                            // price already passed the nonzero gate, so a zero quantity skips the
                            // merge. The SGST and CGST boxes get no blank default first, and a
                            // blank one throws at this parse.
                            decimal s = Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            decimal c = Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal i = s + c;
                            // The combined rate is written without a format, so 9 + 9 shows 18 and
                            // 2.5 + 2.5 shows 5.0.
                            CurIGSTPerc_txt.Text = i.ToString();
                            CurSGSTPerc_txt.Text = "0";
                            CurCGSTPerc_txt.Text = "0";
                            DisPerc_txt.Focus();
                        }
                        // Including means the price already contains tax, so each share is pulled
                        // out as totc × rate / (100 + combined rate). Example: totc 118, CGST 9,
                        // SGST 9 gives adperc 18, 118 × 9 / 118 = 9.000 each, and taxable 100.00.
                        if (gstmethod == "Including")
                        {
                            decimal adperc = Convert.ToDecimal(CurCGSTPerc_txt.Text) + Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            // The discount is Amount × percent / 100. Example: Amount 200 at 5
                            // gives 10.00 off and totc 190.
                            decimal calc = Convert.ToDecimal(Amount) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal cal2 = calc / 100;
                            // totc is the discounted price with tax still inside it, and in this
                            // branch the final amount box receives it unchanged.
                            decimal totc = Convert.ToDecimal(Amount) - cal2;
                            DisAmt_txt.Text = cal2.ToString("0.00");
                            // The rate boxes and adperc are read again after SetGSTByPrice.
                            SetGSTByPrice();
                            adperc = Convert.ToDecimal(CurCGSTPerc_txt.Text) + Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            FinAmount_txt.Text = totc.ToString("0.00");
                            decimal s = Convert.ToDecimal(CurCGSTPerc_txt.Text) * totc;
                            decimal s1 = s / (100 + adperc);
                            CurCGSTAmt_txt.Text = s1.ToString("0.000");
                            decimal c = Convert.ToDecimal(CurSGSTPerc_txt.Text) * totc;
                            decimal c1 = c / (100 + adperc);
                            CurSGSTAmt_txt.Text = c1.ToString("0.000");
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            // IGST is pulled out with its own rate as divisor, not with adperc.
                            // Example: totc 118 at IGST 18 gives 118 × 18 / 118 = 18.000, and with
                            // CGST and SGST at 0 the taxable value is 100.00.
                            decimal i = Convert.ToDecimal(CurIGSTPerc_txt.Text) * totc;
                            decimal ip = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal i1 = i / (100 + ip);
                            CurIGSTAmt_txt.Text = i1.ToString("0.000");
                            // The three tax amounts are parsed back from their three-decimal text,
                            // so that rounding carries into the taxable value.
                            decimal ta = Convert.ToDecimal(totc) - (Convert.ToDecimal(CurCGSTAmt_txt.Text) + Convert.ToDecimal(CurSGSTAmt_txt.Text) + Convert.ToDecimal(CurIGSTAmt_txt.Text));
                            Taxable_txt.Text = ta.ToString("0.00");
                            decimal b = totc;
                            FinAmount_txt.Text = b.ToString("0.00");
                            // The last Focus call in the handler decides where the cursor ends up,
                            // so the earlier DisPerc_txt.Focus calls are overridden here.
                            Add_btn.Focus();
                        }
                        else if (gstmethod == "Excluding")
                        {
                            if (DisPerc_txt.Text == "")
                            {
                                DisPerc_txt.Text = "0";
                            }
                            if (ShachetQty_txt.Text == "")
                            {
                                ShachetQty_txt.Text = "0";
                            }
                            // i1 and i11 are the discount percent and the quantity, and they are
                            // checked only for sign. A percent above 100 passes and makes the
                            // taxable value negative. Example: 150 percent of 200 gives 300.00 off
                            // and taxable -100.00.
                            decimal i1 = Convert.ToDecimal(DisPerc_txt.Text);
                            decimal i11 = Convert.ToDecimal(ShachetQty_txt.Text);
                            // A negative discount or quantity is rejected here. Zero is allowed.
                            if (i1 < 0 || i11 < 0)
                            {
                                MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ShachetQty_txt.Focus();
                            }
                            else
                            {
                                // Example: gettot 200 at 5% gives a discount of 10.00 and taxable
                                // 190.00. With SGST 9 and CGST 9, each is 17.100 and the final
                                // amount is 224.20.
                                decimal calc1 = Convert.ToDecimal(gettot) * Convert.ToDecimal(DisPerc_txt.Text);
                                decimal cal2 = calc1 / 100;
                                // The discount is written rounded to two places and read back at
                                // the next step, so the taxable value uses the rounded figure.
                                // Example: gettot 33.33 at 5 percent gives 1.6665, shown as 1.67,
                                // and taxable 31.66.
                                DisAmt_txt.Text = cal2.ToString("0.00");
                                // SetGSTByPrice runs after the discount is written and before any
                                // rate box is read, so every tax below uses the rates that are in
                                // the boxes after that call.
                                SetGSTByPrice();
                                decimal calc2 = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                                Taxable_txt.Text = calc2.ToString("0.00");
                                // Each blank rate box is set to 0 just before use and written
                                // back, so a blank rate adds nothing instead of throwing.
                                if (CurSGSTPerc_txt.Text == "")
                                {
                                    CurSGSTPerc_txt.Text = "0";
                                }
                                // In this branch tax is added on top of the price: taxable × rate
                                // / 100, read from the two-decimal taxable text and shown to three
                                // places.
                                decimal s1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                                decimal s2 = s1 / 100;
                                CurSGSTAmt_txt.Text = s2.ToString("0.000");
                                if (CurCGSTPerc_txt.Text == "")
                                {
                                    CurCGSTPerc_txt.Text = "0";
                                }
                                decimal c1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                                decimal c2 = c1 / 100;
                                CurCGSTAmt_txt.Text = c2.ToString("0.000");
                                if (CurIGSTPerc_txt.Text == "")
                                {
                                    CurIGSTPerc_txt.Text = "0";
                                }
                                // IGST is charged on the same taxable base, so when the split
                                // rates and IGST are all nonzero, all three are added to the final
                                // amount.
                                decimal i1x = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurIGSTPerc_txt.Text);
                                decimal i2 = i1x / 100;
                                CurIGSTAmt_txt.Text = i2.ToString("0.000");
                                if (CurCessPerc_txt.Text == "")
                                {
                                    CurCessPerc_txt.Text = "0";
                                }
                                decimal ce1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                                decimal ce2 = ce1 / 100;
                                CurCessAmount_txt.Text = ce2.ToString("0.000");
                                // The final amount is taxable plus SGST, CGST and IGST. The cess
                                // amount is displayed but not added.
                                decimal total = Convert.ToDecimal(Taxable_txt.Text) + s2 + c2 + i2;
                                // The final amount is rounded from the unrounded s2, c2 and i2,
                                // not from the three-decimal boxes. Example: taxable 31.66 at 9 +
                                // 9 gives 2.8494 each, shown as 2.849, and a final 31.66 + 5.6988
                                // = 37.3588, shown as 37.36.
                                FinAmount_txt.Text = total.ToString("0.00");
                                Add_btn.Focus();
                            }
                        }
                        else
                        {
                            // Any gstmethod value other than the two exact, case-sensitive names
                            // comes here. The discount is taken off Amount, the discounted value
                            // becomes both the taxable and the final amount, and the CGST, SGST
                            // and IGST amount boxes show 0.00. The CGST and SGST boxes are parsed
                            // with no blank default, so a blank one throws.
                            decimal adperc = Convert.ToDecimal(CurCGSTPerc_txt.Text) + Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            decimal calc = Convert.ToDecimal(Amount) * Convert.ToDecimal(DisPerc_txt.Text);
                            decimal cal2 = calc / 100;
                            decimal totc = Convert.ToDecimal(Amount) - cal2;
                            DisAmt_txt.Text = cal2.ToString("0.00");
                            SetGSTByPrice();
                            FinAmount_txt.Text = totc.ToString("0.00");
                            decimal s = Convert.ToDecimal(CurCGSTPerc_txt.Text) * totc;
                            decimal s1 = s / (100 + adperc);
                            CurCGSTAmt_txt.Text = "0.00";
                            decimal c = Convert.ToDecimal(CurSGSTPerc_txt.Text) * totc;
                            decimal c1 = c / (100 + adperc);
                            CurSGSTAmt_txt.Text = "0.00";
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            decimal i = Convert.ToDecimal(CurIGSTPerc_txt.Text) * totc;
                            decimal ip = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal i1 = i / (100 + ip);
                            CurIGSTAmt_txt.Text = "0.00";
                            decimal ta = Convert.ToDecimal(totc) - (Convert.ToDecimal(CurCGSTAmt_txt.Text) + Convert.ToDecimal(CurSGSTAmt_txt.Text) + Convert.ToDecimal(CurIGSTAmt_txt.Text));
                            Taxable_txt.Text = totc.ToString("0.00");
                            decimal b = totc;
                            FinAmount_txt.Text = b.ToString("0.00");
                            Add_btn.Focus();
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Any parse or divide error ends up here with the full exception text. Boxes
                // already written before the error keep their new values.
                MessageBox.Show("Exception " + ex.ToString());
            }
        }
        /// <summary>
        /// Runs on Enter in the discount amount box. The front part matches the percent handler;
        /// here the percent is derived from the amount instead.
        /// </summary>
        private void DisAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Return)
                {
                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }

                    decimal amt = Convert.ToDecimal(UnitPrice1_txt.Text) * Convert.ToDecimal(ShachetQty_txt.Text);
                    Amount = amt.ToString("0.00");
                    if (SalesPrice_txt.Text == "")
                    {
                        SalesPrice_txt.Text = "0";
                    }
                    if (UnitPrice1_txt.Text == "")
                    {
                        UnitPrice1_txt.Text = "0";
                    }
                    decimal sp = Convert.ToDecimal(SalesPrice_txt.Text);
                    decimal up = Convert.ToDecimal(UnitPrice1_txt.Text);
                    // The same gate as in the percent handler. Since gettot is unit price ×
                    // quantity and the unit price is nonzero past this point, gettot below is zero
                    // only for a zero quantity.
                    if (sp != 0 && up != 0)
                    {
                        decimal ramt = Convert.ToDecimal(SalesPrice_txt.Text) - Convert.ToDecimal(UnitPrice1_txt.Text);
                        RetailAmount_txt.Text = ramt.ToString("0.00");

                        decimal rper = ramt * 100 / Convert.ToDecimal(UnitPrice1_txt.Text);
                        RetailPerc_txt.Text = rper.ToString("0.00");
                        RetailSaleAmount_txt.Text = SalesPrice_txt.Text;
                        if (ShachetQty_txt.Text != "")
                        {
                            if (UnitPrice1_txt.Text == "")
                            {
                                UnitPrice1_txt.Text = "0";
                            }
                            finalqty = Convert.ToDecimal(ShachetQty_txt.Text);
                            gettot = Convert.ToDecimal(UnitPrice1_txt.Text) * finalqty;
                            DisPerc_txt.Focus();
                        }
                        else
                        {
                            MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            ShachetQty_txt.Focus();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShachetQty_txt.Focus();
                        return;
                    }
                    // A blank discount amount becomes 0 instead of moving focus, so Enter on an
                    // empty box still runs a full recalculation with no discount and, when gettot
                    // is nonzero, sets the percent to 0.0.
                    if (DisAmt_txt.Text == "")
                    {
                        DisAmt_txt.Text = "0";
                    }
                    if (ShachetQty_txt.Text == "")
                    {
                        ShachetQty_txt.Text = "0";
                    }
                    decimal disAmount = Convert.ToDecimal(DisAmt_txt.Text);
                    decimal qtyValue = Convert.ToDecimal(ShachetQty_txt.Text);
                    // Unlike the percent handler, this negative check guards all three gstmethod
                    // branches.
                    if (disAmount < 0 || qtyValue < 0)
                    {
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShachetQty_txt.Focus();
                    }
                    else
                    {
                        if (checkBox1.Checked == true && gettot != 0)
                        {
                            decimal s = Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            decimal c = Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal i = s + c;
                            CurIGSTPerc_txt.Text = i.ToString();
                            CurSGSTPerc_txt.Text = "0";
                            CurCGSTPerc_txt.Text = "0";
                            DisPerc_txt.Focus();
                        }
                        if (gstmethod == "Including")
                        {
                            decimal adperc = Convert.ToDecimal(CurCGSTPerc_txt.Text) + Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            // The percent is DisAmt × 100 / gettot, shown to one decimal. A zero
                            // gettot throws DivideByZeroException. Example: 10 off 200 gives 5.0.
                            decimal calc = Convert.ToDecimal(DisAmt_txt.Text) * 100;
                            decimal cal2 = calc / Convert.ToDecimal(gettot);
                            // The one-decimal percent is for display only. All amounts below use
                            // DisAmt_txt directly.
                            DisPerc_txt.Text = cal2.ToString("0.0");
                            // As in the percent handler, SetGSTByPrice sits between writing the
                            // discount and reading the rates, which is why adperc is computed
                            // again on the next line.
                            SetGSTByPrice();
                            adperc = Convert.ToDecimal(CurCGSTPerc_txt.Text) + Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            // totc subtracts the discount text from the unrounded gettot, so the
                            // final amount is the gross line value less the discount as typed.
                            // Example: gettot 24.690 less 0.69 gives 24.00.
                            decimal totc = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                            FinAmount_txt.Text = totc.ToString("0.00");
                            if (CurSGSTPerc_txt.Text == "")
                            {
                                CurSGSTPerc_txt.Text = "0";
                            }
                            // Tax is taken from the two-decimal FinAmount_txt text rather than
                            // from totc, so that rounding carries in.
                            decimal s = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            decimal s11 = s / (100 + adperc);
                            CurSGSTAmt_txt.Text = s11.ToString("0.000");
                            if (CurCGSTPerc_txt.Text == "")
                            {
                                CurCGSTPerc_txt.Text = "0";
                            }
                            decimal c = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal c11 = c / (100 + adperc);
                            CurCGSTAmt_txt.Text = c11.ToString("0.000");
                            if (CurCessPerc_txt.Text == "")
                            {
                                CurCessPerc_txt.Text = "0";
                            }
                            // Cess is extracted with the combined SGST+CGST divisor, while IGST
                            // below uses its own rate.
                            decimal cs = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                            decimal cs1 = cs / (100 + adperc);
                            CurCessAmount_txt.Text = cs1.ToString("0.000");
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            // IGST is divided by its own rate, not by adperc. Example: a final
                            // amount of 236 at IGST 18 with no split rates gives 236 × 18 / 118 =
                            // 36.000.
                            decimal i = Convert.ToDecimal(FinAmount_txt.Text) * Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal ip = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal i11 = i / (100 + ip);
                            CurIGSTAmt_txt.Text = i11.ToString("0.000");
                            // The unrounded SGST, CGST and IGST shares are subtracted, but cess is
                            // not. Example: final 118 at 9 + 9 gives 9.000 each and taxable
                            // 100.00.
                            decimal b = Convert.ToDecimal(totc) - c11 - s11 - i11;
                            // No Focus call follows in this branch, so the cursor stays where the
                            // last earlier call put it, which is DisPerc_txt once the prices and
                            // quantity have passed.
                            Taxable_txt.Text = b.ToString("0.00");
                        }
                        else if (gstmethod == "Excluding")
                        {
                            if (DisPerc_txt.Text == "")
                            {
                                DisPerc_txt.Text = "0";
                            }
                            if (ShachetQty_txt.Text == "")
                            {
                                ShachetQty_txt.Text = "0";
                            }
                            decimal i1 = Convert.ToDecimal(DisAmt_txt.Text);
                            decimal i11 = Convert.ToDecimal(ShachetQty_txt.Text);
                            if (i1 < 0 || i11 < 0)
                            {
                                MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                ShachetQty_txt.Focus();
                            }
                            else
                            {

                                // Example: 10 off a gettot of 200 gives 5.0%, taxable 190.00 and,
                                // at 9 + 9, a final amount of 224.20.
                                decimal calc1 = Convert.ToDecimal(DisAmt_txt.Text) * 100;
                                // Here too a zero gettot, which only a zero quantity produces,
                                // throws and goes to the catch before any tax box is written.
                                decimal cal2 = calc1 / Convert.ToDecimal(gettot);
                                DisPerc_txt.Text = cal2.ToString("0.0");
                                SetGSTByPrice();
                                // Unlike the percent handler, the discount is not rounded first.
                                // The typed amount is subtracted as it is, and only the taxable
                                // text is rounded to two places.
                                decimal calc2 = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                                Taxable_txt.Text = calc2.ToString("0.00");
                                if (CurSGSTPerc_txt.Text == "")
                                {
                                    CurSGSTPerc_txt.Text = "0";
                                }
                                decimal s1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                                decimal s2 = s1 / 100;
                                CurSGSTAmt_txt.Text = s2.ToString("0.000");
                                if (CurCGSTPerc_txt.Text == "")
                                {
                                    CurCGSTPerc_txt.Text = "0";
                                }
                                decimal c1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                                decimal c2 = c1 / 100;
                                CurCGSTAmt_txt.Text = c2.ToString("0.000");
                                if (CurIGSTPerc_txt.Text == "")
                                {
                                    CurIGSTPerc_txt.Text = "0";
                                }
                                decimal i1x = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurIGSTPerc_txt.Text);
                                decimal i2 = i1x / 100;
                                CurIGSTAmt_txt.Text = i2.ToString("0.000");
                                if (CurCessPerc_txt.Text == "")
                                {
                                    CurCessPerc_txt.Text = "0";
                                }
                                decimal ce1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                                decimal ce2 = ce1 / 100;
                                CurCessAmount_txt.Text = ce2.ToString("0.000");
                                // As in the percent handler, cess is shown but left out of the
                                // final amount.
                                decimal total = Convert.ToDecimal(Taxable_txt.Text) + s2 + c2 + i2;
                                FinAmount_txt.Text = total.ToString("0.00");
                                Add_btn.Focus();
                            }

                        }
                        else
                        {
                            // Fallback for any other gstmethod value. The percent is worked out as
                            // in the branches above, the taxable and final amounts are both gettot
                            // less the discount, and the SGST, CGST, cess and IGST amount boxes
                            // all show 0.00. Blank rate boxes are set to 0 here, so they do not
                            // throw.
                            decimal calc1 = Convert.ToDecimal(DisAmt_txt.Text) * 100;
                            decimal cal2 = calc1 / Convert.ToDecimal(gettot);
                            DisPerc_txt.Text = cal2.ToString("0.0");
                            SetGSTByPrice();
                            decimal calc2 = gettot - Convert.ToDecimal(DisAmt_txt.Text);
                            Taxable_txt.Text = calc2.ToString("0.00");
                            if (CurSGSTPerc_txt.Text == "")
                            {
                                CurSGSTPerc_txt.Text = "0";
                            }
                            decimal s1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                            decimal s2 = s1 / 100;
                            CurSGSTAmt_txt.Text = "0.00";
                            if (CurCGSTPerc_txt.Text == "")
                            {
                                CurCGSTPerc_txt.Text = "0";
                            }
                            decimal c1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                            decimal c2 = c1 / 100;
                            CurCGSTAmt_txt.Text = "0.00";
                            if (CurCessPerc_txt.Text == "")
                            {
                                CurCessPerc_txt.Text = "0";
                            }
                            decimal c1x = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCessPerc_txt.Text);
                            decimal c2x = c1x / 100;
                            CurCessAmount_txt.Text = "0.00";
                            if (CurIGSTPerc_txt.Text == "")
                            {
                                CurIGSTPerc_txt.Text = "0";
                            }
                            decimal i1x = Convert.ToDecimal(CurIGSTPerc_txt.Text) * calc1;
                            decimal ip1 = Convert.ToDecimal(CurIGSTPerc_txt.Text);
                            decimal i2 = i1x / (100 + ip1);
                            CurIGSTAmt_txt.Text = "0.00";
                            decimal total = Convert.ToDecimal(Taxable_txt.Text);
                            FinAmount_txt.Text = total.ToString("0.00");
                            Add_btn.Focus();

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex.ToString());
            }
        }

        /// <summary>
        /// On Enter, recomputes only SGST and CGST from the existing taxable value and adds them to
        /// it. This ignores gstmethod, IGST and cess, and it rounds the amounts to two places where
        /// the other handlers use three.
        /// </summary>
        private void CurCGSTPerc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Nothing here reads gettot, Amount or gstmethod, so the handler works the same
                // whether or not a discount handler has run, as long as Taxable_txt holds a
                // number.
                if (e.KeyData == Keys.Return)
                {
                    // An empty taxable box is refused, because every amount here is derived from
                    // it.
                    if (Taxable_txt.Text != "")
                    {
                        // Both rate boxes are set to 0 and written back when blank, so a missing
                        // rate adds nothing. A non-numeric taxable or rate text throws and is
                        // reported by the catch.
                        if (CurSGSTPerc_txt.Text == "")
                        {
                            CurSGSTPerc_txt.Text = "0";
                        }
                        decimal s1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurSGSTPerc_txt.Text);
                        decimal s2 = s1 / 100;
                        CurSGSTAmt_txt.Text = s2.ToString("0.00");
                        if (CurCGSTPerc_txt.Text == "")
                        {
                            CurCGSTPerc_txt.Text = "0";
                        }
                        decimal c1 = Convert.ToDecimal(Taxable_txt.Text) * Convert.ToDecimal(CurCGSTPerc_txt.Text);
                        decimal c2 = c1 / 100;
                        CurCGSTAmt_txt.Text = c2.ToString("0.00");
                        // Example: taxable 100 at SGST 9 and CGST 9 gives 9.00 each and a final
                        // amount of 118.00.
                        decimal total = Convert.ToDecimal(Taxable_txt.Text) + s2 + c2;
                        // The total is built from the unrounded s2 and c2, so it can differ by a
                        // cent from the sum of the shown amounts. Example: taxable 10.05 at 9 + 9
                        // gives 0.9045 each, shown as 0.90, while the total 10.05 + 1.809 = 11.859
                        // shows as 11.86, not 11.85.
                        FinAmount_txt.Text = total.ToString("0.00");
                    }
                    else
                    {
                        MessageBox.Show("Kindly Check Your Informations..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Focus moves to the taxable box so that a value can be typed in before
                        // Enter is pressed here again.
                        Taxable_txt.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception " + ex.ToString());
            }
        }

        private void CurCGSTAmt_txt_KeyDown(object sender, KeyEventArgs e)
        {

        }
    }
}
