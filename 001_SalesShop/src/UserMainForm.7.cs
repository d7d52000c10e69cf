using System;
using System.Configuration;
using System.Windows.Forms;
using SalesShop.Purchase;
using SalesShop.Report;
using SalesShop.Sales;
using SalesShop.Setting;
using SalesShop.Stock;

namespace SalesShop
{
    /// <summary>
    /// The menu buttons' handlers: each opens its screen as AdminMainForm's button of the same name
    /// does. The menu itself shows only the buttons the user's UserManagement_tbl rights allow.
    /// </summary>
    public partial class UserMainForm
    {
        /// <summary>
        /// Keeps a single sales window; a closed one is opened anew, a live one is brought forward.
        /// </summary>
        private void NewSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (SEN == null || SEN.IsDisposed)
            {
                SEN = new SalesEntryNew(login, role, username, recno, cusname, contact, cuscard, salesstatus1);
                SEN.Show();
            }
            else
            {
                SEN.Activate();
            }
        }

        private void TempSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new QuickSales(role, username));
        }

        private void PaymentDetailsSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesPayment(role, username));
        }

        private void NewPurchase_btn_Click(object sender, EventArgs e)
        {
            if (purchaseEntryForm == null || purchaseEntryForm.IsDisposed)
            {
                purchaseEntryForm = new PurchaseEntryGst(role, username);
                purchaseEntryForm.Show();
            }
            else
            {
                purchaseEntryForm.WindowState = purchaseEntryForm.WindowState == FormWindowState.Minimized ? FormWindowState.Maximized : FormWindowState.Minimized;
            }
        }

        private void EditPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PurchaseEditfrm PE = new PurchaseEditfrm(role, username);
            PE.Show();
        }

        private void Returnpurchase_btn_Click(object sender, EventArgs e)
        {
            if (purchaseReturnForm == null || purchaseReturnForm.IsDisposed)
            {
                purchaseReturnForm = new purchasereturn(role, username);
                purchaseReturnForm.Show();
            }
            else
            {
                purchaseReturnForm.Activate();
            }
        }

        private void PaymentDetailsPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PurchasePaymentFrm(role, username));
        }

        private void productset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AddProductNew product = new AddProductNew(role, username);
            product.Show();
        }

        private void Agentset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new AgentInfo(role, username));
        }

        private void Customerset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new CustomerSetting(role, username));
        }

        private void Categoryset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new CategorySetting(role, username));
        }

        private void Barcodegenset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new BarcodeGenNew(role, username));
        }

        private void Incomeset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new InCatFrm(role, username));
        }

        private void Expenseset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new OutGoCatSetting(role, username));
        }

        private void Printerset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PrintSetting(role, username));
        }

        private void Paymentset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PaymentSetting(role, username));
        }

        private void GstDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new gstsetting(role, username));
        }

        private void Loginset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new AdminUserControl(role, username));
        }

        private void printadjusment_tbl_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PrintInformation(role, username));
        }

        private void Categorywisesalesreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new CategoryWiseSalesReport(role, username));
        }

        private void Salesdatereport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new OldBillReport());
        }

        private void PurDatereport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PurchaseReport());
        }

        private void puragentreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new AgentReportDetails());
        }

        private void AddStockrep_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new AddStockReport());
        }

        private void WhatsappConnector_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            WhatsappWeb web = new WhatsappWeb(ConfigurationManager.AppSettings["WhatsAppWebUrl"]);
            web.Show();
        }
    }
}
