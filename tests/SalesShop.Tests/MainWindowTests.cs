/*
 * UI tests for sign-in and the two main windows. They press the forms' buttons by name and check
 * the visible controls, the forms in Application.OpenForms and the rows the presses write. xUnit
 * builds a new instance for every test. The constructor therefore resets rights, licences, income
 * and trial registrations, and leaves a single admin account and a 30-day licence. Dispose closes
 * every open form, so each test starts with no windows left over from the one before. Walk is
 * internal and shared; each of its steps names a button and the form type that button must open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SalesShop.Tests
{
    /// <summary>The start's sign-in and the two main windows: menus, dashboard and the licence lock.</summary>
    [Collection("db")]
    public class MainWindowTests : IDisposable
    {
        readonly Database db;

        /// <summary>
        /// After these steps pwd_tbl holds only admin/admin with role Admin, and Amc_tbl holds one
        /// licence that expires in 30 days, so the main windows open unlocked unless a test
        /// replaces that row.
        /// </summary>
        public MainWindowTests(Database db)
        {
            this.db = db;
            foreach (string table in new[] { "Amc_tbl", "UserManagement_tbl", "Income_tbl", "TrailUserRegistration_tbl" })
                Database.Execute("DELETE FROM " + table);
            Database.Execute("DELETE FROM pwd_tbl");
            Database.Execute("insert into pwd_tbl values('admin','admin','Admin')");
            Licence(30);
            Application.DoEvents();
        }

        public void Dispose()
        {
            // OpenForms is copied with ToList first, because closing a form removes it from the
            // collection that would otherwise be enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        /// <summary>
        /// The start date is 300 days back and the expiry is daysLeft days ahead, both as
        /// yyyy-MM-dd text; e.g. Licence(-1) sets the expiry to yesterday.
        /// </summary>
        static void Licence(int daysLeft) => Database.Execute("INSERT INTO Amc_tbl (serialno, dt, expirydt, status, macid, type) VALUES ('T1', @dt, @exp, 'Payment', 'M1', 'Active')",
            ("@dt", DateTime.Today.AddDays(-300).ToString("yyyy-MM-dd")), ("@exp", DateTime.Today.AddDays(daysLeft).ToString("yyyy-MM-dd")));

        /// <summary>
        /// The form is created and shown inside the action passed to Ui.Answering; the closure
        /// assigns the local, which is returned after that call.
        /// </summary>
        static T Open<T>(Func<T> make) where T : Form
        {
            T form = null;
            Ui.Answering(() => { form = make(); form.Show(); Application.DoEvents(); });
            return form;
        }

        /// <summary>
        /// Only fills the two text boxes; the caller presses Login_btn.
        /// </summary>
        static void SignIn(LoginFrm login, string user, string password)
        {
            Ui.Get<Control>(login, "UserName_txt").Text = user;
            Ui.Get<Control>(login, "Password_txt").Text = password;
        }

        [Fact]
        public void SignInOpensTheMainWindowOfTheRoleAndARefusedOneOpensNothing()
        {
            // A second account with role Sales, which opens UserMainForm where role Admin opens
            // AdminMainForm.
            Database.Execute("insert into pwd_tbl values('clerk','c1','Sales')");
            var login = Open(() => new LoginFrm());
            // The Login count is taken before any press, so the final check sees only this test's
            // rows: two accepted sign-ins add two, and the two refusals add none.
            int logins = Convert.ToInt32(Database.Scalar("select count(*) from LogReport_tbl where action = 'Login'"));

            SignIn(login, "admin", "wrong");
            Assert.Equal("Invalid user name or password..", Ui.Answering(() => Ui.Press(login, "Login_btn")).Single().Text);
            SignIn(login, "", "");
            Assert.Equal("Enter the user name and password..", Ui.Answering(() => Ui.Press(login, "Login_btn")).Single().Text);
            Assert.Empty(Application.OpenForms.OfType<AdminMainForm>());
            Assert.Empty(Application.OpenForms.OfType<UserMainForm>());

            SignIn(login, "admin", "admin");
            Ui.Answering(() => Ui.Press(login, "Login_btn"));
            // The admin window is closed before the clerk signs in, so the checks that follow see
            // only the clerk's window.
            Application.OpenForms.OfType<AdminMainForm>().Single().Close();
            SignIn(login, "clerk", "c1");
            Ui.Answering(() => Ui.Press(login, "Login_btn"));
            Assert.Single(Application.OpenForms.OfType<UserMainForm>());
            Assert.Equal(logins + 2, Convert.ToInt32(Database.Scalar("select count(*) from LogReport_tbl where action = 'Login'")));
        }

        [Fact]
        public void UserWindowShowsTheMenusTheUsersRightsAllowAndEachButtonOpensItsScreen()
        {
            // Three Sales rights and one Graph right for clerk; no Purchase rights, so
            // Purchase_btn stays hidden.
            foreach (string sub in new[] { "SalesEntry", "SalesPayment", "TempSales" })
                Database.Execute("insert into UserManagement_tbl values('Sales','clerk','Sales',@sub,'True')", ("@sub", sub));
            Database.Execute("insert into UserManagement_tbl values('Sales','clerk','Graph','Last 7 Days Sales','True')");
            var main = Open(() => new UserMainForm("Sales", "clerk"));
            Assert.True(Ui.Get<Control>(main, "Sales_btn").Visible);
            Assert.False(Ui.Get<Control>(main, "Purchase_btn").Visible);
            Ui.Answering(() => Ui.Press(main, "Sales_btn"));
            Assert.True(Ui.Get<Control>(main, "NewSales_btn").Visible);
            Assert.False(Ui.Get<Control>(main, "SalesConfig_btn").Visible);
            Ui.Press(main, "Graph_btn");
            Ui.Press(main, "SalesGraph_btn"); // Graph > Sales opens its sub-menu with the graphs the user may see
            // Only "Last 7 Days Sales" is granted under Graph, so Last7Days_btn shows and
            // Last1Month_btn does not.
            Assert.Equal("True|True|False", string.Join("|", new[] { "SubGraphSalesMenu", "Last7Days_btn", "Last1Month_btn" }.Select(c => Ui.Get<Control>(main, c).Visible)));

            string[] walk =
            {
                "TempSales_btn=QuickSales", "PaymentDetailsSales_btn=SalesPayment", "PaymentDetailsPurchase_btn=PurchasePaymentFrm",
                "Agentset_btn=AgentInfo", "Customerset_btn=CustomerSetting", "Categoryset_btn=CategorySetting", "Barcodegenset_btn=BarcodeGenNew",
                "Incomeset_btn=InCatFrm", "Expenseset_btn=OutGoCatSetting", "Printerset_btn=PrintSetting", "Paymentset_btn=PaymentSetting",
                "GstDetails_btn=gstsetting", "Loginset_btn=AdminUserControl", "printadjusment_tbl=PrintInformation",
                "Categorywisesalesreport_btn=CategoryWiseSalesReport", "Salesdatereport_btn=OldBillReport", "PurDatereport_btn=PurchaseReport",
                "puragentreport_btn=AgentReportDetails", "AddStockrep_btn=AddStockReport", "AddStockEntry_btn=AddStock", "AddstockAgent_btn=AddStockAgent",
                "Backuppath_btn=BackupPath", "DaySheetReport_btn=DaySheet", "ExpenseEntry_btn=ExpenseEntry", "IncomeEntry_btn=IncomeEntry",
                "Migration_btn=Migration", "Overallledger_btn=OverAllLedger", "PcSetting_btn=PcSetting", "Pointset_btn=PointSetting",
                "ProductDetailreport_btn=ProductwiseDetails", "Productreport_btn=ProductwiseSales", "PurchaseLedger_btn=PurchaseLedger",
                "ReportStock=StockReport", "Resetdet_btn=ResetBillNo", "SalesAudingReport=SalesAuditingReport", "SalesLedger_btn=SalesLedger",
                "SupplierOverallLedger_btn=SupplierOverallLedger", "barcodeview_btn=BarcodeView", "lowstockreport_btn=LowStock",
                "nonsalesproduct_btn=NonSalesProduct", "purchaseReturn_btn=PurchaseReturnReport", "purchasereport=PurchaseAuditingReport",
                "Last7Days_btn=Graph", "Last1Month_btn=Graph", "Last1Year_btn=Graph", "OthersGraph_btn=Graph",
                "NewSales_btn=SalesEntryNew", "NewPurchase_btn=PurchaseEntryGst", "EditPurchase_btn=PurchaseEditfrm", "Returnpurchase_btn=purchasereturn",
                "productset_btn=AddProductNew", "WhatsappConnector_btn=WhatsappWeb",
            };
            Walk(main, walk);
        }

        /// <summary>
        /// Each step reads "Button=FormType". A step without '=' makes Split's second element
        /// missing and throws.
        /// </summary>
        internal static void Walk(Form main, string[] walk)
        {
            foreach (string step in walk)
            {
                string button = step.Split('=')[0], screen = step.Split('=')[1];
                Ui.Answering(() => Ui.Press(main, button));
                // The newest open form whose type name matches is taken, so a screen opened
                // several times (such as Graph) is checked against its latest instance.
                Form opened = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == screen);
                // The step text is the failure message, so a failing run names the button that
                // opened nothing.
                Assert.True(opened != null, step);
                // A form that is not top-level is left open; only top-level screens are closed
                // before the next step.
                if (!opened.TopLevel) continue;
                opened.Close();
            }
        }

        [Fact]
        public void AdminWindowsMenuOpensEachScreenAndItsFeedbackIsSaved()
        {
            var main = Open(() => new AdminMainForm("Admin", "admin"));
            Walk(main, new[]
            {
                "Categorywisesalesreport_btn=CategoryWiseSalesReport", "UserManagement_btn=AdminUserControl", "StockAdjust_btn=StockAdjust",
                "StockAdjustments_btn=StockAdjustreport", "Quotationreport_btn=QuotationReport", "jsonsalesreport_btn=JsonSalesReport",
                "ProfitRport_btn=ProductWiseProfitReport", "SalesProfitReport_btn=SalesProfit", "DayStockReport_btn=StockMaintenanceReport",
                "ProductCategory_btn=DummyPurchaseEry", "ProductDetails_btn=DPurchaseEdit", "PurchaseCustomer_btn=DPurchaseReport",
                "PaymentDetailsPurchase_btn=PurchasePaymentFrm", "PaymentDetailsSales_btn=SalesPayment", "StaffDetails_btn=CategorySetting",
                "Agentset_btn=AgentInfo", "Customerset_btn=CustomerSetting", "Barcodegenset_btn=BarcodeGenNew", "Incomeset_btn=InCatFrm",
                "Expenseset_btn=OutGoCatSetting", "Printerset_btn=PrintSetting", "Paymentset_btn=PaymentSetting",
                "SalesEdit_btn=SalesEdit", "Quotation_btn=Quotationentry", "NewSales_btn=SalesEntryNew", "NewPurchase_btn=PurchaseEntryGst",
                "EditPurchase_btn=PurchaseEditfrm", "productset_btn=AddProductNew",
            });

            // A trial registration row is inserted before the feedback picture is pressed.
            Database.Execute("INSERT INTO TrailUserRegistration_tbl (trailid, businessname, phoneno, software) VALUES ('T1', 'Shop', '9000000001', 'SalesShop')");
            Ui.Press(main, "Happy_picture");
            // The stored rating keeps its trailing space.
            Assert.Equal("Happy ", Database.Scalar("select top 1 ratings from Customerfeedback_tbl order by id desc"));
        }

        [Fact]
        public void DashboardCountsTheDaysIncomeSavedOnItsScreenAndShopInfoUpdatesThePrintedRow()
        {
            using (var entry = new Setting.IncomeEntry())
            {
                // The income screen's inputs are reached through its member named fields, keyed
                // "cat", "des" and "amount".
                var fields = Ui.Get<System.Collections.Generic.Dictionary<string, Control>>(entry, "fields");
                fields["cat"].Text = "Rent"; fields["des"].Text = "Shop rent"; fields["amount"].Text = "150";
                Ui.Answering(() => Ui.Press(entry, "Save_btn"));
            }
            var main = Open(() => new UserMainForm("Admin", "admin"));
            // Income_tbl was emptied by the constructor, so the label reads "1": it counts the one
            // entry saved today, not its amount of 150.
            Assert.Equal("1", Ui.Get<Control>(main, "Income_lbl").Text);

            Ui.Get<Control>(main, "ShopName_txt").Text = "New Shop";
            Ui.Get<Control>(main, "GST_txt").Text = "33ABCDE1234F1Z5";
            Ui.Get<Control>(main, "Contact_txt").Text = "9000000002";
            Ui.Answering(() => Ui.Press(main, "ShopInfoUpdate_btn"));
            Assert.Equal("New Shop", Database.Scalar("select top 1 shopname from PrintInfo_tbl"));
        }

        [Fact]
        public void LoggingOutBacksTheDatabaseUpIntoTheStoredBackupFolder()
        {
            // A Guid in the name keeps each run's backup folder apart from earlier runs.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "salesshop-backup-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            // DatabasePath_tbl is emptied, so the folder inserted next is its only row.
            Database.Execute("DELETE FROM DatabasePath_tbl");
            Database.Execute("insert into DatabasePath_tbl values(@path)", ("@path", folder));
            var main = Open(() => new UserMainForm("Admin", "admin"));
            // The program's setting names the shop's database; here it is the test's stand-in.
            main.GetType().GetField("connect", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(main, db.ConnectionString);

            Ui.Answering(() =>
            {
                Ui.Press(main, "Yesclose_btn");
                // Polls at most 100 times with 50 ms sleeps, about 5 seconds, pumping messages
                // with DoEvents until a .bak file appears.
                for (int i = 0; i < 100 && System.IO.Directory.GetFiles(folder, "*.bak").Length == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            });
            Assert.Single(System.IO.Directory.GetFiles(folder, "*AccessoriesManagement.bak"));
        }

        [Fact]
        public void AnExpiredLicenceLocksBothMainWindowsBehindTheExpiryForm()
        {
            // The constructor's 30-day licence is removed, leaving only one that expired
            // yesterday.
            Database.Execute("DELETE FROM Amc_tbl");
            Licence(-1);
            var admin = Open(() => new AdminMainForm("Admin", "admin"));
            // The admin window hides itself and shows the expiry form while it opens.
            Assert.False(admin.Visible);
            Assert.Single(Application.OpenForms.OfType<ExpiryUpgradeForm>());

            var user = Open(() => new UserMainForm("Admin", "admin"));
            // The user window is checked after Sales_btn is pressed, and its expiry form is the
            // second one open, because the admin window's form is still open.
            Ui.Answering(() => Ui.Press(user, "Sales_btn"));
            Assert.False(user.Visible);
            Assert.Equal(2, Application.OpenForms.OfType<ExpiryUpgradeForm>().Count());
        }
    }
}
