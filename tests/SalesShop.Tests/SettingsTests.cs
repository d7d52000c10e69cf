/*
 * Tests the settings screens against the shared test database: licence expiry, the upgrade and
 * payment flow, print details, per-PC bill numbering and user sub-menu rights. The upgrade code
 * reaches its registration server through the static `UpgradeDataBase.con1`. Each test starts with
 * it pointed at the configured server, which refuses, and `Dispose` points it back there after the
 * test. `BillingStandIn` instead points it at a Registration catalog on the test server, filled
 * with plans, a payee, a payment URL and queues. A payment test then inserts a history row and
 * raises the upgrade screen's timer to make it poll.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Guna.UI2.WinForms;
using Microsoft.Web.WebView2.WinForms;
using SalesShop.Setting;
using Xunit;

namespace SalesShop.Tests
{
    /// <summary>
    /// Same "db" collection as the sales tests, so these tests run one at a time on one database.
    /// </summary>
    [Collection("db")]
    public class SettingsTests : IDisposable
    {
        readonly Database db;

        /// <summary>
        /// Runs before each test. It clears the licence, registration, version, print info, role
        /// and password tables.
        /// </summary>
        public SettingsTests(Database db)
        {
            this.db = db;
            // Each test starts with no licence row, no local registration and the registration server refusing.
            foreach (string table in new[] { "Amc_tbl", "TrailUserRegistration_tbl", "SoftwareVersion_tbl", "PrintInfo_tbl", "RoleSetting_tbl", "pwd_tbl" })
                Database.Execute("DELETE FROM " + table);
            UpgradeDataBase.con1 = new SqlConnection(Registration);
            Application.DoEvents(); // takes the quit message an earlier test's Application.Exit left queued
        }

        /// <summary>
        /// Undoes `BillingStandIn` after every test by pointing the static connection back at the
        /// configured server.
        /// </summary>
        public void Dispose() => UpgradeDataBase.con1 = new SqlConnection(Registration);

        /// <summary>The registration server's setting in the program's App.config (where nothing listens).</summary>
        static readonly string Registration = ConfigurationManager.OpenMappedExeConfiguration(
            new ExeConfigurationFileMap { ExeConfigFilename = typeof(DataBase).Assembly.Location + ".config" },
            ConfigurationUserLevel.None).ConnectionStrings.ConnectionStrings["Registration"].ConnectionString;

        /// <summary>Runs a job while answering every message box it shows; returns their texts.</summary>
        static List<string> Answering(Action job) => Ui.Answering(job).Select(b => b.Text).ToList();

        /// <summary>
        /// The licence row: serial T100, machine M1, type Active. The status is Payment unless
        /// given otherwise, and expiry is the given date.
        /// </summary>
        static void AmcRow(string expiry, string status = "Payment") =>
            Database.Execute("INSERT INTO Amc_tbl (serialno, dt, expirydt, status, macid, type) VALUES ('T100', '2024-01-10', @exp, @status, 'M1', 'Active')",
                ("@exp", expiry), ("@status", status));

        /// <summary>
        /// The licence row's five columns joined by "|", so a before and after compare checks them
        /// all at once. `Scalar` reads the first row.
        /// </summary>
        static string AmcState() => string.Join("|", new[] { "serialno", "dt", "expirydt", "status", "type" }
            .Select(c => Convert.ToString(Database.Scalar("SELECT " + c + " FROM Amc_tbl"))));

        /// <summary>
        /// The local registration matching `AmcRow`'s T100 and M1.
        /// </summary>
        static void LocalRegistration() => Database.Execute("INSERT INTO TrailUserRegistration_tbl (trailid, fullname, businessname, phoneno, address, district, city, businessgstno, software, macid, installdate, trailstatus) " +
            "VALUES ('T100', 'Ravi', 'Ravi Stores', '9000000001', '1 Main St', 'Madurai', 'Madurai', '', 'AccessoriesManagement', 'M1', '2024-01-10', 'Payment')");

        /// <summary>The billing side, as a test's own database on the stand-in: plans, payee, payment page and queues.</summary>
        void BillingStandIn(string amcExpiry)
        {
            // Same server, Registration catalog instead of SalesShop. The connection stays open
            // and becomes `con1` at the end.
            var con = new SqlConnection(db.ConnectionString.Replace("Catalog=SalesShop", "Catalog=Registration"));
            con.Open();
            // Each table is dropped and recreated, so every test gets the same rows. Silver at 300
            // is the only Active plan.
            foreach (string sql in new[] {
                "DROP TABLE IF EXISTS PalnDetails_tbl", "DROP TABLE IF EXISTS PaymentDetails_tbl", "DROP TABLE IF EXISTS LivePaymentURL_tbl", "DROP TABLE IF EXISTS PaymentQueue",
                "DROP TABLE IF EXISTS PaymentQueueSerilno", "DROP TABLE IF EXISTS PaymentQueueHistory", "DROP TABLE IF EXISTS PaymentUserRegistration_tbl",
                "CREATE TABLE PalnDetails_tbl(id bigint IDENTITY(1,1), planname nvarchar(max), planamount float, status nvarchar(max), fromdt date, todt date)",
                "INSERT INTO PalnDetails_tbl VALUES ('Silver', 300, 'Active', '2020-01-01', '2030-12-31')",
                "INSERT INTO PalnDetails_tbl VALUES ('Gold', 1500, 'Inactive', '2020-01-01', '2030-12-31')",
                "CREATE TABLE PaymentDetails_tbl(id bigint IDENTITY(1,1), upi nvarchar(max), merchantname nvarchar(max))",
                "INSERT INTO PaymentDetails_tbl VALUES ('shop@upi', 'Billing Co')",
                "CREATE TABLE LivePaymentURL_tbl(id bigint IDENTITY(1,1), url nvarchar(max))",
                "INSERT INTO LivePaymentURL_tbl VALUES ('http://127.0.0.1:9/pay/')",
                "CREATE TABLE PaymentQueue(id bigint IDENTITY(1,1), cusid nvarchar(max), serialno bigint, name nvarchar(max), companyname nvarchar(max), phoneno nvarchar(max), city nvarchar(max), softplan nvarchar(max), total float, status nvarchar(max), startdate date, mode nvarchar(max))",
                "CREATE TABLE PaymentQueueSerilno(id bigint IDENTITY(1,1), serialno bigint)",
                "INSERT INTO PaymentQueueSerilno VALUES (41)",
                "CREATE TABLE PaymentQueueHistory(id bigint IDENTITY(1,1), cusid nvarchar(max), status nvarchar(max), PaymentStatus nvarchar(max), softplan nvarchar(max), amount float)",
                "CREATE TABLE PaymentUserRegistration_tbl(id bigint IDENTITY(1,1), cusid nvarchar(max), trailid nvarchar(max), software nvarchar(max), planname nvarchar(max), startdate date, enddate date, status nvarchar(max), amount float, noofusers float, totalamount float, version nvarchar(max))",
            })
                new SqlCommand(sql, con).ExecuteNonQuery();
            // The registration's end date equals the licence expiry the test passes in, so both
            // sides agree before payment.
            var reg = new SqlCommand("INSERT INTO PaymentUserRegistration_tbl (cusid, trailid, software, planname, startdate, enddate, status) VALUES ('T100', 'T100', 'AccessoriesManagement', 'Silver', '2024-01-10', @end, 'Active')", con);
            reg.Parameters.AddWithValue("@end", amcExpiry);
            reg.ExecuteNonQuery();
            UpgradeDataBase.con1 = con;
        }

        /// <summary>
        /// Raises the upgrade screen's timer once, as one poll for the payment result.
        /// </summary>
        static void Tick(UpgradeSetting form) => Ui.Raise(Ui.Get<Timer>(form, "timer1"), "Tick", EventArgs.Empty);

        static void History(string paymentStatus) => new SqlCommand(
            "INSERT INTO PaymentQueueHistory (cusid, status, PaymentStatus, softplan, amount) VALUES ('T100', 'Payment', '" + paymentStatus + "', 'Silver', 900)", UpgradeDataBase.con1).ExecuteNonQuery();

        /// <summary>Opens the upgrade screen as the user menu does, chooses Silver for two extra users and asks to pay.</summary>
        static UpgradeSetting ChooseSilverAndPay()
        {
            var form = new UpgradeSetting("");
            form.Show();
            // Two extra users are chosen before the plan button, so the price shown includes them.
            Ui.Get<Guna2ComboBox>(form, "SilverUser_combo").SelectedItem = "2";
            Ui.Press(form, "Silver_btn");
            // Asking to pay queues the request and opens the payment page.
            Ui.Press(form, "Login_btn");
            return form;
        }

        [Fact]
        public void ExpiryFormExitButtonsEndTheProgramsForms()
        {
            // Each exit button is tried with an unrelated form also open.
            foreach (string button in new[] { "iconButton1", "button2" })
            {
                var other = new Form();
                other.Show();
                var expiry = new ExpiryUpgradeForm();
                expiry.Show();
                Ui.Press(expiry, button);
                // Pressing either button disposes every open form, not only the expiry form.
                Assert.True(expiry.IsDisposed && other.IsDisposed);
                Assert.Equal(0, Application.OpenForms.Count);
            }
        }

        [Fact]
        public void ExpiredLicenceIsStoppedAndShowsTheExpiryFormAFutureOneIsLeftAsItWas()
        {
            LocalRegistration();
            // A Trail licence expiring 20 days ahead.
            AmcRow(DateTime.Today.AddDays(20).ToString("yyyy-MM-dd"), "Trail");
            string before = AmcState();
            Answering(() => new ExpiryAndPaymentCheck().ExpiryChecks());
            // The registration server refuses, so ExpiryUpdate and LinkPaymnetUpdate change nothing.
            Assert.Equal(before, AmcState());
            // An unexpired licence opens no expiry form.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ExpiryUpgradeForm);

            // The same row moved to yesterday.
            Database.Execute("UPDATE Amc_tbl SET expirydt = @exp", ("@exp", DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd")));
            Answering(() => new ExpiryAndPaymentCheck().ExpiryChecks());
            // An expired licence is marked Stop and the expiry form is shown.
            Assert.Equal("Stop", Database.Scalar("SELECT type FROM Amc_tbl"));
            var expiry = Application.OpenForms.OfType<ExpiryUpgradeForm>().Single();
            Assert.True(expiry.Visible);
            expiry.Close();
        }

        [Fact]
        public void UpgradeButtonOpensTheUpgradeScreenWhereTheRefusingServerLeavesNoPlanToBuy()
        {
            LocalRegistration();
            // An expired licence, with the registration server refusing.
            AmcRow(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            string before = AmcState();
            var expiry = new ExpiryUpgradeForm();
            expiry.Show();
            List<string> messages = Answering(() => Ui.Press(expiry, "Upgrade_btn"));
            var upgrade = Application.OpenForms.OfType<UpgradeSetting>().Single();
            Assert.True(upgrade.Visible);
            // Upgrade hides the expiry form and shows the upgrade screen.
            Assert.False(expiry.Visible);
            Assert.NotEmpty(messages); // the payee lookup's error, as the code shows it

            Ui.Press(upgrade, "Silver_btn");
            // With no plans reachable, Silver shows no amount and no QR code.
            Assert.Equal("", Ui.Get<Guna2HtmlLabel>(upgrade, "FinalAmount_lbl").Text);
            Assert.False(Ui.Get<Guna2CustomGradientPanel>(upgrade, "QR_panel").Visible);
            // The licence row stays unchanged.
            Assert.Equal(before, AmcState());

            upgrade.Close(); // from the expiry lock, closing the upgrade screen ends the program
            Assert.Equal(0, Application.OpenForms.Count);
        }

        [Fact]
        public void ChoosingAPlanShowsItsPriceAndQueuesAPaymentRequestAnUnpaidOneLeavesTheLicence()
        {
            string expiry = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd");
            LocalRegistration();
            AmcRow(expiry);
            BillingStandIn(expiry);
            string before = AmcState();
            UpgradeSetting form = null;
            // No message is shown while choosing and asking to pay.
            Assert.Empty(Answering(() => form = ChooseSilverAndPay()));

            // The 900 expected is three times the Silver plan's 300.
            Assert.Equal("900", Ui.Get<Guna2HtmlLabel>(form, "FinalAmount_lbl").Text);
            Assert.Equal("Registered ID : T100", Ui.Get<Guna2HtmlLabel>(form, "TransNote_lbl").Text);
            Assert.True(Ui.Get<Guna2CustomGradientPanel>(form, "QR_panel").Visible);
            var queued = new SqlCommand("SELECT cusid, serialno, softplan, total, status FROM PaymentQueue", UpgradeDataBase.con1).ExecuteReader();
            Assert.True(queued.Read());
            // The queued request takes serial 42, one past the 41 seeded in `PaymentQueueSerilno`,
            // with status Payment.
            Assert.Equal("T100|42|Silver|900|Payment", string.Join("|", Enumerable.Range(0, 5).Select(i => Convert.ToString(queued[i]))));
            queued.Close();
            var payment = Application.OpenForms.OfType<paymentwebviewform>().Single();
            Assert.Equal("http://127.0.0.1:9/pay/T100/900/Silver", payment.Controls.OfType<WebView2>().Single().Source.ToString());

            Tick(form); // still nothing from the billing side
            Assert.True(payment.Visible);
            // A Failed answer on the next poll shows the failure message and closes every form,
            // and the licence stays unchanged.
            History("Failed");
            List<string> messages = Answering(() => Tick(form));
            Assert.Equal(new[] { "Your Payment is Failed.." }, messages);
            Assert.Equal(before, AmcState());
            Assert.Equal(0, Application.OpenForms.Count);
        }

        [Fact]
        public void APaidRequestExtendsTheLicenceByThePlan()
        {
            string expiry = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd");
            LocalRegistration();
            AmcRow(expiry);
            // A version row for the software is added before the paid answer is processed.
            Database.Execute("INSERT INTO SoftwareVersion_tbl (software, version) VALUES ('AccessoriesManagement', '2.1')");
            BillingStandIn(expiry);
            UpgradeSetting form = null;
            Answering(() => form = ChooseSilverAndPay());
            History("Success"); // the test's own call: only it can make the billing side answer paid
            List<string> messages = Answering(() => Tick(form));

            Assert.Equal(new[] { "Your Payment is Success.. App will restart now.." }, messages);
            Assert.Equal("Payment|Active", Database.Scalar("SELECT status FROM Amc_tbl") + "|" + Database.Scalar("SELECT type FROM Amc_tbl"));
            // The old expiry was five days ahead. After payment it is 35 days ahead, 30 more.
            Assert.Equal(DateTime.Today.AddDays(35), Convert.ToDateTime(Database.Scalar("SELECT expirydt FROM Amc_tbl")));
            // The screen hides itself; the test disposes it.
            Assert.False(form.Visible);
            form.Dispose();
        }
        [Fact]
        public void SavedPrintDetailsContentAndTheChosenSizesOffsetsAreWhatTheSalesScreenPrintsWith()
        {
            var form = new PrintInformation("Admin", "admin");
            form.Show();
            // Sets each named box's text.
            void Fill(params (string box, string text)[] boxes) { foreach (var (box, text) in boxes) Ui.Get<Control>(form, box).Text = text; }
            Fill(("ShopName_txt", "Ravi Stores"), ("Area_txt", "1 Main St"), ("City_txt", "Madurai"), ("Pincode_txt", "625001"), ("Contact_txt", "9000000001"), ("Shopname1_txt", "Ravi Mart"));
            // The shop address save confirms with one message.
            Assert.Equal(new[] { "Successfully saved your printer information details.." }, Answering(() => Ui.Press(form, "ShopAddressUpdate_btn")));
            // Footer content placed at the bottom, centred.
            Fill(("content_txt", "Thank you"), ("Toporbottom_combo", "Bottom"), ("leftcenter_combo", "Center"));
            Answering(() => Ui.Press(form, "content_btn"));

            // The A4 radio is checked, so only the A4 row's shop X offset is set to 12.
            Ui.Get<RadioButton>(form, "RadioButton_A4").Checked = true; // the size radios choose which row's offsets are edited
            Ui.Get<Control>(form, "ShopX_txt").Text = "12";
            Answering(() => Ui.Press(form, "SizeUpdate_btn"));
            // Save with no logo picked, after Delete, asks for one and stores no logo row.
            Assert.Equal(new[] { "Kindly choose your logo.." }, Answering(() => { Ui.Press(form, "Delete_txt"); Ui.Press(form, "Save_btn"); }));
            // No logo row is stored.
            Assert.Equal(0L, Convert.ToInt64(Database.Scalar("select count(*) from SalesPrintLogo_tbl")));
            form.Close();

            // The sales screen is only constructed, not shown. Its private print fields are read
            // to see what it loaded from the saved details.
            var sale = new SalesShop.Sales.SalesEntryNew("Admin", "Admin", "admin", "", "", "", "", "");
            // The second shop name's font size, left unticked, keeps the size the start gave the sales paper (A4).
            Assert.Equal("Ravi Stores|16|12|Thank you|Bottom|Center", string.Join("|", new[] { "shopname", "shopnamefontsize" }.Select(f => Ui.Get<string>(sale, f)))
                + "|" + Ui.Get<int>(sale, "shopxaxis") + "|" + string.Join("|", new[] { "content", "topbottom", "centerleft" }.Select(f => Ui.Get<string>(sale, f))));
            sale.Dispose();
            // The 3-inch row keeps offset 0, since only A4's offset was edited.
            Assert.Equal(0.0, Database.Scalar("select shopxaxis from PrintAdjustment_tbl where status = '3Inch'"));
        }

        [Fact]
        public void APcNameSavedOnPcSettingNumbersTheBillsFromThatPcsOwnSerialTable()
        {
            // A product Pad, barcode 301, 9% + 9%, with 10 in stock.
            Database.Execute("insert into Item_tbl(name,barcode,itemcode,qty,sgstperc,cgstperc,cessperc,status,itemid) values('Pad','301','301',10,9,9,0,'GST','301')");
            Database.Execute("insert into StockMng_tbl(prodname,barcode,puramount,salesamount,wholesaleamount,mrp,qty,curstock,cgstperc,sgstperc,cessperc,hsn,itemid) values('Pad','301',1,100,100,100,10,10,9,9,0,'4820','301')");
            var pc = new PcSetting();
            // The PC setting's boxes are reached through its `fields` dictionary by key.
            var fields = Ui.Get<Dictionary<string, Control>>(pc, "fields");
            fields["pcname"].Text = "Counter1";
            fields["code"].Text = "C";
            Assert.Equal(new[] { "Successfully Saved..." }, Answering(() => Ui.Press(pc, "Save_btn")));
            pc.Dispose();

            string shown = null;
            Answering(() =>
            {
                // A bill of 2 Pads is saved on a sales screen opened after the PC name was saved.
                var sale = new SalesShop.Sales.SalesEntryNew("Admin", "Admin", "admin", "", "", "", "", "");
                sale.Show();
                shown = Ui.Get<Control>(sale, "SerialNo_txt").Text;
                Ui.Get<Control>(sale, "CustomerName1_txt").Text = "Ravi";
                Ui.Get<Control>(sale, "ProdId1_txt").Text = "301";
                Ui.Key(sale, "ProdId1_txt", Keys.Return);
                Ui.Get<Control>(sale, "ShachetQty_txt").Text = "2";
                Ui.Key(sale, "ShachetQty_txt", Keys.Return);
                Ui.Key(sale, "CurDis_txt", Keys.Return);
                Ui.Press(sale, "Add1_btn");
                Ui.Press(sale, "Save1_btn");
                sale.Dispose();
            });
            // The PC name is removed before the asserts, so a failing assert still leaves later
            // tests numbering bills without it.
            Database.Execute("delete from PcSetting_tbl");
            // The bill number is the PC code followed by the PC's own serial, starting at 1.
            Assert.Equal("C1", shown);
            Assert.Equal(1L, Database.Scalar("select max(serialno) from SalesCounter1Serial_tbl"));
            Assert.Equal("Pad", Database.Scalar("select prodname from SalesDetails_tbl where SalesSerialno = 'C1'"));
            // The PC's quotation serial table holds a serial of 0, since only a bill was saved.
            Assert.Equal(0L, Database.Scalar("select serialno from QuotationCounter1Serial_tbl"));
        }

        [Fact]
        public void TickedSubMenusShowOnTheUsersMenuAnUntickedOneIsHiddenAndWithNoRoleNothingIsSaved()
        {
            // No user rights, one Sales role and a clerk user with it.
            Database.Execute("DELETE FROM UserManagement_tbl");
            Database.Execute("insert into RoleSetting_tbl (role) values ('Sales')");
            Database.Execute("insert into pwd_tbl values('clerk','c1','Sales')");
            // The user window is opened below with a licence row that expires in 30 days.
            AmcRow(DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"));
            var form = new AdminUserControl("Admin", "admin");
            form.Show();
            // Selects which module's sub-menus the list shows.
            Ui.Get<RadioButton>(form, "radioButton3").Checked = true; // the Sales module's sub-menus
            var list = Ui.Get<CheckedListBox>(form, "checkedListBox1");
            // Checks exactly the named items and unchecks every other one; `Tick()` with no names
            // clears the list.
            void Tick(params string[] subs) { for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, subs.Contains(list.Items[i].ToString())); }
            Tick("SalesEntry");
            // With no role chosen, Save refuses and no rights row is written.
            Assert.Equal(new[] { "Kidnly choose Product Type.." }, Answering(() => Ui.Press(form, "Save_btn")));
            Assert.Equal(0, Convert.ToInt32(Database.Scalar("select count(*) from UserManagement_tbl")));

            Ui.Get<ComboBox>(form, "Role_combo").SelectedItem = "Sales";
            Ui.Get<ComboBox>(form, "UserName_combo").SelectedItem = "clerk";
            // Opens the user window as the clerk and presses one menu button. It returns whether
            // each listed sub-button is visible, joined by "|"; by default New Sales and Temp
            // Sales.
            string Menu(string menu = "Sales_btn", params string[] items)
            {
                UserMainForm main = null;
                Ui.Answering(() => { main = new UserMainForm("Sales", "clerk"); main.Show(); Ui.Press(main, menu); });
                string shown = string.Join("|", (items.Length > 0 ? items : new[] { "NewSales_btn", "TempSales_btn" }).Select(c => Ui.Get<Control>(main, c).Visible));
                main.Close();
                return shown;
            }
            Tick("SalesEntry", "TempSales");
            Answering(() => Ui.Press(form, "Save_btn"));
            Assert.Equal("True|True", Menu());
            // Unticking Temp Sales and saving keeps its row with status False rather than removing
            // it.
            Tick("SalesEntry");
            Answering(() => Ui.Press(form, "Save_btn"));
            Assert.Equal("False", Database.Scalar("select status from UserManagement_tbl where username = 'clerk' and submenu = 'TempSales'"));
            Assert.Equal("True|False", Menu());

            Ui.Get<RadioButton>(form, "radioButton4").Checked = true; // Ledger: saved under the menu name the user window reads
            Tick("Sales Ledger");
            Answering(() => Ui.Press(form, "Save_btn"));
            Assert.Equal("True|True|False", Menu("LedgerReport_btn", "LedgerReport_btn", "SalesLedger_btn", "PurchaseLedger_btn"));
            // Picking the user again ticks what was saved for the chosen module.
            void Repick() => Ui.Raise(Ui.Get<ComboBox>(form, "UserName_combo"), "SelectedIndexChanged", EventArgs.Empty);
            Repick();
            Assert.True(list.GetItemChecked(list.Items.IndexOf("Sales Ledger")));
            Ui.Get<RadioButton>(form, "radioButton9").Checked = true; // Add Stock
            // The item text includes a trailing space, as listed.
            Tick("Add Stock ");
            Answering(() => Ui.Press(form, "Save_btn"));
            // The list is cleared first, so the checks after `Repick` come from the saved rights
            // alone.
            Tick();
            Repick();
            Assert.True(list.GetItemChecked(list.Items.IndexOf("Add Stock ")));
            Ui.Get<RadioButton>(form, "radioButton2").Checked = true; // Purchase, without the Purchase Return right
            Tick("PurchaseEntry");
            Answering(() => Ui.Press(form, "Save_btn"));
            Assert.Equal("True|False", Menu("Purchase_btn", "NewPurchase_btn", "Returnpurchase_btn"));
            // Every Sales sub-menu unticked and saved: the user keeps none of them.
            Ui.Get<RadioButton>(form, "radioButton3").Checked = true;
            Tick();
            Answering(() => Ui.Press(form, "Save_btn"));
            Assert.Equal("False|False", Menu());
            form.Close();
        }
        [Fact]
        public void EmptyPrintContentClearsTheContentTheBillsRead()
        {
            // The form is built but not shown. Pressing the content button saves and reloads the
            // box from the saved row.
            var form = new PrintInformation("Admin", "admin");
            Ui.Get<Control>(form, "content_txt").Text = "Thank you";
            Answering(() => Ui.Press(form, "content_btn"));
            Assert.Equal("Thank you", Ui.Get<Control>(form, "content_txt").Text); // as reloaded from the saved row
            Ui.Get<Control>(form, "content_txt").Text = "";
            Assert.Equal(new[] { "Successfully Updated..." }, Answering(() => Ui.Press(form, "content_btn")));
            // All three content columns are read back empty; `Convert.ToString` gives "" for both
            // null and DBNull.
            Assert.Equal("||", string.Join("|", new[] { "printcontent", "contenttopbottom", "contentleftcenter" }.Select(c => Convert.ToString(Database.Scalar("select " + c + " from PrintContent_tbl")))));
            form.Dispose();
        }
    }
}
