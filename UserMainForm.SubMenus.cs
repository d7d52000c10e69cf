/*
 * Routes the user main form's menu buttons to their screens. Most handlers set the wait cursor,
 * mark the clicked button through ActivateSubButton with RGBColors.color1, and pass a freshly
 * built screen to openChildForm. The sales, purchase entry and purchase return windows work
 * differently: each is a top-level window held in a field (SEN, purchaseEntryForm,
 * purchaseReturnForm) and reused until it is disposed. Sales and settings screens receive the
 * shared role and username fields, while most report, stock and ledger screens take no arguments.
 * The graph buttons give Graph a title, a query of totals grouped by date, and a start date, and
 * all the help icons lead to OpenCompanyWebsite.
 */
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
            // Cursor.Current only holds until WinForms next processes messages, so the wait cursor
            // covers the constructor below and is never restored by hand.
            Cursor.Current = Cursors.WaitCursor;
            // IsDisposed is checked because closing a form opened with Show disposes it but leaves
            // SEN still pointing at it, and showing a disposed form throws
            // ObjectDisposedException.
            if (SEN == null || SEN.IsDisposed)
            {
                SEN = new SalesEntryNew(login, role, username, recno, cusname, contact, cuscard, salesstatus1);
                SEN.Show();
            }
            else
            {
                // Bringing the live window forward keeps its current contents instead of building
                // a second sales window next to it.
                SEN.Activate();
            }
        }

        private void TempSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Because ActivateSubButton gets the clicked control as sender, every menu handler can
            // share this shape; openChildForm then gets a new screen on each click, and no field
            // remembers the earlier ones.
            ActivateSubButton(sender, RGBColors.color1);
            // QuickSales goes through openChildForm, not through the single-window field that
            // NewSales uses, so each click constructs a new one.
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
            // The reuse rule is the same as for SEN: a null or disposed purchaseEntryForm means
            // none is open, so a new PurchaseEntryGst is built with role and username.
            if (purchaseEntryForm == null || purchaseEntryForm.IsDisposed)
            {
                purchaseEntryForm = new PurchaseEntryGst(role, username);
                purchaseEntryForm.Show();
            }
            else
            {
                // A live window is not activated but flipped: minimized becomes maximized, and any
                // other state becomes minimized. On a window in normal state, the first click
                // minimizes it and the second maximizes it.
                purchaseEntryForm.WindowState = purchaseEntryForm.WindowState == FormWindowState.Minimized ? FormWindowState.Maximized : FormWindowState.Minimized;
            }
        }

        private void EditPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Each click creates another PurchaseEditfrm, and no field holds it, so repeated
            // clicks open several independent edit windows, all outside openChildForm and without
            // a button highlight.
            PurchaseEditfrm PE = new PurchaseEditfrm(role, username);
            PE.Show();
        }

        private void Returnpurchase_btn_Click(object sender, EventArgs e)
        {
            // purchaseReturnForm follows the SEN pattern, where a live window is activated rather
            // than having its window state toggled as purchase entry does.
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
            // Like EditPurchase, AddProductNew appears as its own top-level window, and every
            // click adds one more.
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
            // This menu passes AdminUserControl only role and username, the same pair every
            // settings screen here receives.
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
            // From this report on, most screens are built without arguments, so this form hands
            // them neither role nor username.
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
            // The address comes from the WhatsAppWebUrl key in appSettings.
            // ConfigurationManager.AppSettings returns null for a missing key, and that null is
            // passed on to WhatsappWeb as it is. A new window opens on every click.
            WhatsappWeb web = new WhatsappWeb(ConfigurationManager.AppSettings["WhatsAppWebUrl"]);
            web.Show();
        }

        private void AddStockEntry_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            // AddStock and AddStockAgent, like the ledgers and reports below, are built without
            // arguments and embedded through openChildForm.
            openChildForm(new AddStock());
        }

        private void AddstockAgent_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new AddStockAgent());
        }

        private void Backuppath_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new BackupPath());
        }

        private void DaySheetReport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new DaySheet());
        }

        private void ExpenseEntry_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new ExpenseEntry());
        }

        private void IncomeEntry_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new IncomeEntry());
        }

        private void Migration_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Migration());
        }

        private void Overallledger_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new OverAllLedger());
        }

        private void PcSetting_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PcSetting());
        }

        private void Pointset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PointSetting());
        }

        private void ProductDetailreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new ProductwiseDetails());
        }

        private void Productreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new ProductwiseSales());
        }

        private void PurchaseLedger_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PurchaseLedger());
        }

        private void ReportStock_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new StockReport());
        }

        private void Resetdet_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new ResetBillNo());
        }

        private void SalesAudingReport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesAuditingReport());
        }

        private void SalesLedger_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesLedger());
        }

        private void SupplierOverallLedger_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SupplierOverallLedger());
        }

        private void barcodeview_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new BarcodeView());
        }

        private void lowstockreport_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new LowStock());
        }

        private void nonsalesproduct_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new NonSalesProduct());
        }

        private void purchaseReturn_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PurchaseReturnReport());
        }

        private void purchasereport_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new PurchaseAuditingReport());
        }

        private const string SalesByDay = "select convert(varchar,dt,105) as date, sum(finalamount) as amount from SalesRound_tbl where dt >= @from group by dt order by dt";

        /// <summary>
        /// The graph handlers set no wait cursor, unlike the other menu handlers, so Graph is built
        /// under the normal cursor.
        /// </summary>
        private void Last7Days_btn_Click(object sender, EventArgs e)
        {
            ActivateSubButton(sender, RGBColors.color1);
            // DateTime.Today is midnight, so going back seven days and keeping that day through
            // the query's >= covers eight calendar days, today included: on the 15th, rows start
            // from the 8th.
            openChildForm(new Graph("Last 7 Days Sales", SalesByDay, DateTime.Today.AddDays(-7)));
        }

        private void Last1Month_btn_Click(object sender, EventArgs e)
        {
            ActivateSubButton(sender, RGBColors.color1);
            // AddMonths keeps the day of month but clamps it to the earlier month's length, so on
            // the 31st, when the previous month has 30 days, the graph starts on that month's
            // 30th.
            openChildForm(new Graph("Last Month Sales", SalesByDay, DateTime.Today.AddMonths(-1)));
        }

        private void Last1Year_btn_Click(object sender, EventArgs e)
        {
            ActivateSubButton(sender, RGBColors.color1);
            // On a leap day, AddYears lands on the 28th of February in the previous year; on any
            // other day it gives the same calendar day one year back.
            openChildForm(new Graph("Yearly Sales", SalesByDay, DateTime.Today.AddYears(-1)));
        }

        private void OthersGraph_btn_Click(object sender, EventArgs e)
        {
            ActivateSubButton(sender, RGBColors.color1);
            // The purchase graph reads PurchaseRound_tbl and sums amount instead of finalamount,
            // going one month back. It keeps the date and amount aliases that SalesByDay uses.
            openChildForm(new Graph("Purchase", "select convert(varchar,dt,105) as date, sum(amount) as amount from PurchaseRound_tbl where dt >= @from group by dt order by dt", DateTime.Today.AddMonths(-1)));
        }

        /// <summary>
        /// The help panel's icons: each takes the user to the technical partner's website that
        /// CompanyDetails_tbl holds, the only address of theirs the program keeps.
        /// </summary>
        private void OpenCompanyWebsite()
        {
            // Nothing is started when the text box is empty; any other text, whitespace included,
            // goes to Process.Start. No exception is caught here, so a failure to start escapes
            // the click handler.
            if (CompanyWebsite_txt.Text != "")
                System.Diagnostics.Process.Start(CompanyWebsite_txt.Text);
        }

        /// <summary>
        /// All six icons call the same method, so a change to where they lead belongs only in
        /// OpenCompanyWebsite.
        /// </summary>
        private void iconPictureBox3_Click(object sender, EventArgs e) { OpenCompanyWebsite(); }
        private void iconPictureBox4_Click(object sender, EventArgs e) { OpenCompanyWebsite(); }
        private void iconPictureBox5_Click(object sender, EventArgs e) { OpenCompanyWebsite(); }
        private void iconPictureBox6_Click(object sender, EventArgs e) { OpenCompanyWebsite(); }
        private void iconPictureBox7_Click(object sender, EventArgs e) { OpenCompanyWebsite(); }
        private void iconPictureBox8_Click(object sender, EventArgs e) { OpenCompanyWebsite(); }
    }
}
