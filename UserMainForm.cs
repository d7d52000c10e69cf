/*
 * The main window shown after login builds a dashboard from the shop database and manages the
 * highlighted state of its side menu. The constructor builds the controls, calls the database
 * setup, then runs a fixed series of loaders. These loaders fill shop details, today's top
 * sellers, the income and expense charts, the licence dates and the software version, and then
 * record a close date in a second database. Every query in the shown loaders runs on the shared
 * DataBase.con connection. The version string read by softwareversion is later sent by CloseDate,
 * so that call order matters. ActivateButton and DisableButton share currentBtn to move the
 * highlight from one menu button to another.
 */
using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using QRCoder;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Web.WebView2.WinForms;
using System.Text.Json;
using SalesShop.Sales;
using SalesShop.Purchase;
using Microsoft.Web.WebView2.Core;

namespace SalesShop
{
    public partial class UserMainForm : Form
    {
        /// <summary>
        /// The menu button that is highlighted now. ActivateButton sets it, and DisableButton reads
        /// it to restore that button's colour before the next one is highlighted; it stays null
        /// until the first activation.
        /// </summary>
        private IconButton currentBtn;
        private IconButton currentSubBtn;
        private IconButton currentSubSubBtn;
        /// <summary>
        /// A thin 7×60 panel that the constructor creates and adds to panelMenu, rather than one
        /// placed in the designer.
        /// </summary>
        private Panel leftBorderBtn;
        private string login;
        private string role;
        private string username;
        private string shopname;
        private string gstno;
        private string dlno;
        private string shopcontact;
        private PurchaseEntryGst purchaseEntryForm;
        private purchasereturn purchaseReturnForm;
        private SalesEntryNew SEN;
        private IconButton Productreport_btn;
        private IconButton ReportStock;
        private IconButton lowstockreport_btn;
        private IconButton nonsalesproduct_btn;
        private IconButton AuditingReport_btn;
        private IconButton DaySheetReport_btn;
        private Guna2CustomGradientPanel SubStockMenu;
        private IconButton barcodeview_btn;
        private IconButton SalesAudingReport;
        private IconButton purchasereport;
        private IconButton purchaseReturn_btn;
        private Guna2CustomGradientPanel Auditingreportmenu;
        private Guna2CustomGradientPanel ReportMenu;
        private IconButton Stoctreport_btn;
        private Guna2CustomGradientPanel SubStockShiftMenu;
        private IconButton AddStockrep_btn;
        private IconButton iconButton12;
        private IconButton AddStockreport_btn;
        private IconButton ProductDetailreport_btn;
        private Guna2CustomGradientPanel SubStockReportMenu;
        private IconButton Categorywisesalesreport_btn;
        private IconButton Salesdatereport_btn;
        private IconButton MainSalesReport_btn;
        private Guna2CustomGradientPanel SubSalesReportMenu;
        private IconButton PurDatereport_btn;
        private IconButton puragentreport_btn;
        private IconButton MainpurchaseReport_btn;
        private Guna2CustomGradientPanel SubDaysheetConfigMenu;
        private IconButton Expenseset_btn;
        private IconButton Incomeset_btn;
        private IconButton Daysheet_btn;
        private Guna2CustomGradientPanel Help_pnl;
        private IconPictureBox iconPictureBox8;
        private IconPictureBox iconPictureBox3;
        private IconPictureBox iconPictureBox7;
        private IconPictureBox iconPictureBox6;
        private IconPictureBox iconPictureBox5;
        private IconPictureBox iconPictureBox4;
        private Guna2TextBox CompanyWebsite_txt;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2TextBox TechPartner_txt;
        private IconPictureBox VelnomexLogo_pic;
        private Guna2TextBox CompanyAddress_txt;
        private Guna2TextBox CompanyMail_txt;
        private Guna2TextBox companyContact_txt;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private IconButton DaysheetConfig_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel17;
        private IconPictureBox iconCurrentChildForm;
        private IconPictureBox Notification_pic;
        private IconPictureBox Refresh_pic;
        private IconPictureBox help_pic;
        private Guna2TextBox Search_txt;
        private IconPictureBox InfoPic_pic;
        private IconPictureBox Setting_pic;
        private Label label11;
        private Guna2GradientButton Theme;
        private Guna2CirclePictureBox guna2CirclePictureBox1;
        private Label label21;
        private Chart Income_chart;
        private IconButton inoutreport_btn;
        private Chart Expense_chart;
        private IconButton Last1Year_btn;
        private Guna2CustomGradientPanel SubGraphSalesMenu;
        private IconButton Last1Month_btn;
        private IconButton Last7Days_btn;
        private Guna2CustomGradientPanel Notifications_pnl;
        private Label label10;
        private Label SoftwareVersion_lbl;
        private Label label6;
        private Label Expiry_lbl;
        private Label EndDate_lbl;
        private Guna2GradientButton Upgrade_btn;
        private Label label1;
        private Label label5;
        private Label StartDate_lbl;
        private Label label3;
        private Label TrailID_lbl;
        private Label label4;
        private IconButton OthersGraph_btn;
        private IconButton ProductStock_btn;
        private IconButton DailyDetails_btn;
        private IconButton LedgerReport_btn;
        private Guna2CustomGradientPanel SubGraphOthersMenu;
        private Guna2CustomGradientPanel GraphMenu;
        private IconButton SalesGraph_btn;
        private IconButton PurchaseLedger_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Label Purchase_lbl;
        private Label label8;
        private IconButton Overallledger_btn;
        private IconButton SalesLedger_btn;
        private IconButton SupplierOverallLedger_btn;
        private Guna2CustomGradientPanel Setting_pnl;
        private Guna2GradientButton LogOut_btn;
        private Guna2GradientButton Minimize_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Label Sales_lbl;
        private Label label13;
        private Guna2GradientPanel panelMenu;
        private Guna2CustomGradientPanel LedgerReportMenu;
        private IconButton Graph_btn;
        private Guna2CustomGradientPanel StockShiftMenu;
        private Guna2CustomGradientPanel StockShiftCong;
        private IconButton AddstockAgent_btn;
        private IconButton iconButton3;
        private IconButton AddStockEntry_btn;
        private IconButton iconButton8;
        private IconButton AddStock_btn;
        private Guna2CustomGradientPanel DaysheetMenu;
        private IconButton ExpenseEntry_btn;
        private IconButton IncomeEntry_btn;
        private IconButton Report_btn;
        private Guna2CustomGradientPanel SalesMenu;
        private IconButton Sales_btn;
        private Guna2CustomGradientPanel PurchaseMenu;
        private IconButton Purchase_btn;
        private Guna2CustomGradientPanel SettingMenu;
        private IconButton Migration_btn;
        private IconButton Backuppath_btn;
        private IconButton WhatsappConnector_btn;
        private IconButton Barcodegenset_btn;
        private IconButton Paymentset_btn;
        private IconButton Loginset_btn;
        private IconButton GstDetails_btn;
        private IconButton printadjusment_tbl;
        private IconButton Printerset_btn;
        private IconButton PcSetting_btn;
        private IconButton Setting_btn;
        private Guna2CustomGradientPanel FileMenu;
        private IconButton SuperAdmin_btn;
        private IconButton Exit_btn;
        private IconButton File_btn;
        private Label label7;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2CirclePictureBox guna2CirclePictureBox2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel9;
        private Guna2CustomGradientPanel Closing_pnl;
        private Guna2GradientButton Noclose_btn;
        private Guna2GradientButton Yesclose_btn;
        private Label label2;
        private Label label22;
        private Guna2CustomGradientPanel guna2CustomGradientPanel8;
        private Label Income_lbl;
        private Label label19;
        private Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Label Expense_lbl;
        private Label label16;
        private Guna2CustomGradientPanel guna2CustomGradientPanel10;
        private Guna2CustomGradientPanel guna2CustomGradientPanel11;
        private Guna2GradientButton Top6_btn;
        private Guna2GradientButton Top5_btn;
        private Guna2GradientButton Top4_btn;
        private Guna2GradientButton Top3_btn;
        private Guna2GradientButton Top2_btn;
        private Guna2GradientButton Top1_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel12;
        private Label label20;
        private Guna2CustomGradientPanel InfoPanel_pnl;
        private Guna2TextBox Shopname1_txt;
        private Guna2HtmlLabel guna2HtmlLabel16;
        private Guna2HtmlLabel guna2HtmlLabel15;
        private Guna2TextBox licenseno_txt;
        private Guna2HtmlLabel guna2HtmlLabel24;
        private Guna2TextBox Area2_txt;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2TextBox Pincode_txt;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2TextBox City_txt;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private Guna2TextBox Area_txt;
        private Guna2GradientButton ShopInfoUpdate_btn;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2TextBox Place_txt;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2TextBox ShopName_txt;
        private IconPictureBox iconPictureBox1;
        private Guna2TextBox DlNo_txt;
        private Guna2TextBox Addres_txt;
        private Guna2TextBox GST_txt;
        private Guna2TextBox Contact_txt;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2CustomGradientPanel guna2CustomGradientPanel13;
        private IconPictureBox iconPictureBox10;
        private IconPictureBox iconPictureBox9;
        private Label Time_lbl;
        private Label Date_lbl;
        private Label label14;
        private Guna2CustomGradientPanel Desktop;
        private Guna2GradientPanel guna2GradientPanel1;
        private System.Windows.Forms.Timer timer1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2DataGridView dataGridView1;
        private Guna2CustomGradientPanel SubSalesConfigMenu;
        private IconButton Pointset_btn;
        private IconButton Resetdet_btn;
        private IconButton Customerset_btn;
        private IconButton SalesConfig_btn;
        private IconButton TempSales_btn;
        private IconButton PaymentDetailsSales_btn;
        private IconButton NewSales_btn;
        private Guna2CustomGradientPanel configpurmenu;
        private IconButton Agentset_btn;
        private IconButton productset_btn;
        private IconButton Categoryset_btn;
        private IconButton PurchaseConfig_btn;
        private IconButton Returnpurchase_btn;
        private IconButton PaymentDetailsPurchase_btn;
        private IconButton EditPurchase_btn;
        private IconButton NewPurchase_btn;
        /// <summary>
        /// The software version text from the first row of SoftwareVersion_tbl. softwareversion
        /// fills it and CloseDate writes it to the registration table, so it stays empty if that
        /// table has no rows.
        /// </summary>
        private string version = "";
        /// <summary>
        /// The whole days left until the licence expiry date, kept as rounded text by Trail; for
        /// example "4" when 3.6 days remain.
        /// </summary>
        private string days = "";
        private Form activeForm = null;
        private int File = 0;
        private int purchase = 0;
        private int Sales = 0;
        private int Order = 0;
        private int Vendore = 0;
        private int Stock = 0;
        private int Wastage = 0;
        private int Kitchen = 0;
        private int Setting = 0;
        private int Report = 0;
        private int DaySheet = 0;
        private int Graphs = 0;
        private int StockShift = 0;
        private int ledgerReport = 0;
        private int PurchaseConfig = 0;
        private int SalesConfig = 0;
        private int VendorConfig = 0;
        private int ReportSalesConfig = 0;
        private int ReportStockConfig = 0;
        private int DaysheetConfig = 0;
        private int GraphSalesConfig = 0;
        private int GraphOthersConfig = 0;
        private int StockShiftConfig = 0;
        private string salesstatus = "";
        private string Seditstatus = "";
        private string spaystatus = "";
        private string stempstatus = "";
        private string printdetails = "";
        private string gstdetails = "";
        private string PrintAdjusment = "";
        private string payment = "";
        private string logindetails = "";
        private string systemsetup = "";
        private string whatsapp = "";
        private string backup = "";
        private string migration = "";
        private string Barcodegen = "";
        private string purchaseentry = "";
        private string purchasedit = "";
        private string purpay = "";
        private string PurchaseLedger = "";
        private string supplieroverall = "";
        private string salesledger = "";
        private string overallledger = "";
        private string AddStock = "";
        private string agentpur = "";
        private string datepur = "";
        private string datesales = "";
        private string salescat = "";
        private string salespro = "";
        private string salescount = "";
        private string estimatere = "";
        private string daysheetre = "";
        private string purled = "";
        private string salesled = "";
        private string overlre = "";
        private string incomeentry = "";
        private string expenseentry = "";
        private string daygraph = "";
        private string monthgraph = "";
        private string yeargraph = "";
        private string purchasegraph = "";
        private string brand = "";
        private string cat = "";
        private string type = "";
        private string measure = "";
        private string prod = "";
        private string purcus = "";
        private string salescus = "";
        private string incomecat = "";
        private string expensecat = "";
        private string stockreduce = "";
        private string billreset = "";
        private string purreturn = "";
        private string stockreport = "";
        private string daysheetreport = "";
        private string lowstock = "";
        private string nonsales = "";
        private string barcode = "";
        private string addstockreport = "";
        private string puraud = "";
        private string salesAud = "";
        private string PurReturn = "";
        private string Addstockagent = "";
        private string pointset = "";
        private string resetbillno = "";
        private string agent = "";
        private string ProductDetail = "";
        /// <summary>
        /// The shop's database that the logout backup copies: the program's own connection
        /// setting, the one DataBase.con opens.
        /// </summary>
        private string connect = System.Configuration.ConfigurationManager.ConnectionStrings["SalesShop"]?.ConnectionString;
        private int ReportStockshift = 0;
        private int StockReport = 0;
        private int AuditingReport = 0;
        private string recno = "";
        private string cusname = "";
        private string contact = "";
        private string salesstatus1 = "";
        private string cuscard = "";
        private IContainer components = null;
        /// <summary>
        /// Builds the main window for the logged-in role and username. It sets up the database and
        /// the menu highlight, stores the caller's values, and then runs every dashboard loader in
        /// sequence. Any loader that throws outside its own try/catch will stop construction.
        /// </summary>
        public UserMainForm(string role, string username)
        {
            // Runs first so that every designer control, such as the charts, labels and Top
            // buttons, exists before the loaders below write to it.
            InitializeComponent();
            DataBase db = new DataBase();
            // Runs before any loader, because each shown query uses the shared DataBase.con rather
            // than opening its own connection.
            db.db();
            get();
            // Starts the form's timer, whose Tick handler keeps running for the life of the form.
            timer1.Start();
            // Creates the narrow side strip at 7 pixels wide and 60 pixels tall, then adds it to
            // the menu panel so it is drawn with the menu buttons.
            leftBorderBtn = new Panel();
            leftBorderBtn.Size = new Size(7, 60);
            panelMenu.Controls.Add(leftBorderBtn);
            // With AutoSize on, panelMenu grows to fit the menu buttons and the sub-menu panels
            // inside it.
            panelMenu.AutoSize = true;
            this.login = login;
            // Role and username are stored before the loaders below run.
            this.role = role;
            this.username = username;
            shopinfo();
            CompanyDetails();
            ResetBarcode();
            TopSelling();
            ChequeDetails();
            IncomeGraph();
            ExpenseGraph();
            Trail();
            // Must run before CloseDate, because CloseDate sends the version field that this call
            // fills.
            softwareversion();
            usermanagement();
            // Runs last, so the recorded close date carries the version read just above.
            CloseDate();
        }

        /// <summary>
        /// Reads the first row of SoftwareVersion_tbl into the version field; if the table is
        /// empty, version keeps its empty default.
        /// </summary>
        private void softwareversion()
        {
            string sql = "select * from SoftwareVersion_tbl ";
            SqlCommand cm = new SqlCommand(sql, DataBase.con);
            // The reader opened here is not closed in this method.
            SqlDataReader dr = cm.ExecuteReader();
            if (dr.Read())
            {
                version = dr["version"].ToString();
            }
        }
        /// <summary>
        /// Stamps the current time and the software version onto this installation's row in a
        /// second database, reached through UpgradeDataBase.con1. Which table is updated depends on
        /// the status stored in the first row of Amc_tbl. The whole step is skipped when no network
        /// is available, and any error is shown in a message box titled "CloseDate..!!" instead of
        /// being thrown.
        /// </summary>
        private void CloseDate()
        {
            try
            {
                // Checks only whether some network interface is up, not whether the second
                // database can be reached; a failed connection there ends up in the catch below.
                bool ischeck1 = System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
                if (ischeck1)
                {
                    string sql = "select * from Amc_tbl ";
                    SqlCommand cm = new SqlCommand(sql, DataBase.con);
                    SqlDataReader dr = cm.ExecuteReader();
                    // Only the first row of Amc_tbl is used. Its serialno becomes the key for
                    // whichever registration table is updated.
                    if (dr.Read())
                    {
                        String status = dr["status"].ToString();
                        string id = dr["serialno"].ToString();
                        // A status of "Trail" updates TrailUserRegistration_tbl matched by
                        // trailid. Any status other than "Trail" or "Payment" updates neither
                        // table.
                        if (status == "Trail")
                        {
                            string sql2 = "update TrailUserRegistration_tbl set closedate= @closedate,version =@version WHERE trailid =@id  ";
                            SqlCommand cm2 = new SqlCommand(sql2, UpgradeDataBase.con1);
                            // The close date is sent as text in a 12-hour format with an AM/PM
                            // marker; for example, 3:05:09 in the afternoon becomes "… 03:05:09
                            // PM".
                            cm2.Parameters.AddWithValue("@closedate", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd hh:mm:ss tt"));
                            cm2.Parameters.AddWithValue("@version", version);
                            cm2.Parameters.AddWithValue("@id", id);
                            cm2.ExecuteNonQuery();
                        }
                        else if (status == "Payment")
                        {
                            // A status of "Payment" updates PaymentUserRegistration_tbl, matched
                            // by cusid against the same serialno value.
                            string sql2 = "update PaymentUserRegistration_tbl set closedate= @closedate,version= @version WHERE cusid =@id ";
                            SqlCommand cm2 = new SqlCommand(sql2, UpgradeDataBase.con1);
                            cm2.Parameters.AddWithValue("@closedate", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd hh:mm:ss tt"));
                            cm2.Parameters.AddWithValue("@version", version);
                            cm2.Parameters.AddWithValue("@id", id);
                            cm2.ExecuteNonQuery();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CloseDate..!!");
            }
        }

        /// <summary>
        /// Binds the income chart to summed Income_tbl amounts for the last week. Each point's X
        /// value is the day of the month and its Y value is the total amount. Errors are shown in a
        /// message box, not thrown.
        /// </summary>
        private void IncomeGraph()
        {
            try
            {
                Income_chart.Series["Income"].BorderWidth = 3;
                // The range starts at midnight seven days ago and ends before midnight tomorrow,
                // so it spans eight calendar days. For example, on the 15th it covers the 8th
                // through the 15th, including today.
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount, Day(dt) as date FROM Income_tbl WHERE dt >= CAST (DATEADD(day,-7, GETDATE()) AS Date) AND dt < CAST (DATEADD(day,1, GETDATE()) AS Date) GROUP BY dt ORDER BY dt ASC", DataBase.con);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, "amount");
                // The query's "date" and "amount" columns are mapped to X and Y below. DataBind
                // then turns each row into one chart point.
                Income_chart.DataSource = ds.Tables["amount"];
                Income_chart.Series["Income"].XValueMember = "date";
                Income_chart.Series["Income"].YValueMembers = "amount";
                Income_chart.DataBind();
                // Axis titles and fonts are set only when more than one row comes back. With zero
                // or one day of data the axes keep their earlier titles.
                if (ds.Tables["amount"].Rows.Count > 1)
                {
                    Income_chart.ChartAreas[0].AxisX.Title = "Date";
                    Income_chart.ChartAreas[0].AxisY.Title = "Amount";
                    Income_chart.ChartAreas[0].AxisX.TitleFont = new Font("Verdana", 11, FontStyle.Bold);
                    Income_chart.ChartAreas[0].AxisY.TitleFont = new Font("Verdana", 11, FontStyle.Bold);
                }
                Income_chart.Series["Income"].BorderWidth = 3;

            }
            catch (Exception ee)
            {
                MessageBox.Show("exception :" + ee);
            }
        }

        /// <summary>
        /// Fills the expense chart with summed OutGo_tbl amounts, grouped by dt. Each point is
        /// labelled with its value, and the X text is the date as dd-mm-yyyy, from SQL style 105.
        /// Errors are shown in a message box.
        /// </summary>
        private void ExpenseGraph()
        {
            try
            {
                Expense_chart.Series["Expense"].BorderWidth = 3;
                // The lower bound is the moment exactly two days before now, not a midnight. The
                // upper bound is the @today parameter below.
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount ,convert(varchar,dt,105) as date FROM OutGo_tbl WHERE dt between DATEADD(day, -2, SYSDATETIME()) and @today group by dt order by dt", DataBase.con);
                // Today is sent as "yyyy-MM-dd" text, which SQL Server converts to today's date at
                // midnight before the BETWEEN comparison.
                cmd.Parameters.AddWithValue("@today", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"));
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, "amount");
                Expense_chart.DataSource = ds.Tables["amount"];
                Expense_chart.Series["Expense"].XValueMember = "Date";
                Expense_chart.Series["Expense"].YValueMembers = "amount";
                // Draws each point's summed amount as a label above it.
                Expense_chart.Series["Expense"].IsValueShownAsLabel = true;
                // As in IncomeGraph, axis titles are set only when there are at least two rows.
                if (ds.Tables["amount"].Rows.Count > 1)
                {
                    Expense_chart.DataSource = ds.Tables["amount"];
                    Expense_chart.ChartAreas[0].AxisX.Title = "Date";
                    Expense_chart.ChartAreas[0].AxisY.Title = "Amount";
                    Expense_chart.ChartAreas[0].AxisX.TitleFont = new Font("Verdana", 11, FontStyle.Bold);
                }

            }
            catch (Exception ee)
            {
                MessageBox.Show("exception :" + ee);
            }
        }

        /// <summary>
        /// Reads the start and expiry dates from the first row of Amc_tbl and shows them as
        /// dd-MM-yyyy. It also shows the whole days left until expiry. Nothing changes on the form
        /// if the table is empty. A date that cannot be converted throws, because this method has
        /// no try/catch.
        /// </summary>
        private void Trail()
        {
            string dt = "";
            string dt2 = "";
            string sql1 = "select * from Amc_tbl  ";
            SqlCommand cmd9 = new SqlCommand(sql1, DataBase.con);
            SqlDataReader da9 = cmd9.ExecuteReader();
            if (da9.Read())
            {
                dt = da9["dt"].ToString();
                dt2 = da9["expirydt"].ToString();
                DateTime DateTime2 = Convert.ToDateTime(dt2);
                // Adding 0.5 and then formatting with "0" rounds the remaining time to whole days.
                // For example, 3.2 days left gives 3.7, which shows as "4", and 0.3 days left
                // gives 0.8, which shows as "1". An expiry already passed by 1.2 days gives -0.7,
                // which shows as "-1".
                double value = (DateTime2 - DateTime.Now).TotalDays + 0.5;
                days = value.ToString("0");
                // Parses the rounded text back into a number only to choose the wording. A value
                // of exactly 1 gets the singular "day", and any other value, including 0 or a
                // negative, gets "days".
                int final = Convert.ToInt32(days);
                if (final == 1)
                {
                    Expiry_lbl.Text = days + " day";
                }
                else
                {
                    Expiry_lbl.Text = days + " days";
                }
                StartDate_lbl.Text = Convert.ToDateTime(dt).ToString("dd-MM-yyyy");
                EndDate_lbl.Text = Convert.ToDateTime(dt2).ToString("dd-MM-yyyy");
            }
        }

        /// <summary>
        /// Writes today's top six products by total quantity sold, from SalesDetails_tbl, onto
        /// Top1_btn through Top6_btn in rank order. Top1_btn gets the product with the most units.
        /// </summary>
        private void TopSelling()
        {
            int i = 1; string pid = "";
            // The query sums qty for each prodname on today's date and returns at most six rows,
            // highest total first. For example, if pens sold 12 units and books sold 5, Top1_btn
            // shows the pens and Top2_btn shows the books.
            SqlCommand CM = new SqlCommand("select distinct top 6 prodname , sum(qty) as Qty from SalesDetails_tbl Where dt= @today group by prodname order by Qty Desc", DataBase.con);
            // Today's date is sent as "yyyy-MM-dd" text and compared for equality with the dt
            // column.
            CM.Parameters.AddWithValue("@today", Convert.ToDateTime(DateTime.Now).ToString("yyyy-MM-dd"));
            SqlDataReader DR = CM.ExecuteReader();
            // Row i goes to button i. If fewer than six products sold today, the remaining buttons
            // keep whatever text they already had; with no sales at all, none of the six buttons
            // changes.
            while (DR.Read())
            {
                pid = DR[0].ToString();

                if (i == 1)
                {
                    // A row whose product name is empty, or NULL and so converted to empty, shows
                    // "Not Available" instead of a blank button.
                    if (pid != "")
                    {
                        Top1_btn.Text = DR[0].ToString();

                    }
                    else
                    {
                        Top1_btn.Text = "Not Available";
                    }
                }
                if (i == 2)
                {
                    if (pid != "")
                    {
                        Top2_btn.Text = DR[0].ToString();

                    }
                    else
                    {
                        Top2_btn.Text = "Not Available";
                    }
                }
                if (i == 3)
                {
                    if (pid != "")
                    {
                        Top3_btn.Text = DR[0].ToString();

                    }
                    else
                    {
                        Top3_btn.Text = "Not Available";
                    }
                }
                if (i == 4)
                {
                    if (pid != "")
                    {
                        Top4_btn.Text = DR[0].ToString();

                    }
                    else
                    {
                        Top4_btn.Text = "Not Available";
                    }
                }
                if (i == 5)
                {
                    if (pid != "")
                    {
                        Top5_btn.Text = DR[0].ToString();

                    }
                    else
                    {
                        Top5_btn.Text = "Not Available";
                    }
                }
                if (i == 6)
                {
                    if (pid != "")
                    {
                        Top6_btn.Text = DR[0].ToString();

                    }
                    else
                    {
                        Top6_btn.Text = "Not Available";
                    }
                }
                // Advances to the next button position; after six rows the query returns no more,
                // so i never selects a seventh button.
                i++;
            }
        }

        /// <summary>
        /// Moves the menu highlight to the clicked button. The previous button's colour is restored
        /// first, then the sender is painted the darker active blue (0,120,175). Its icon is also
        /// copied to iconCurrentChildForm, so the header shows which section is open.
        /// </summary>
        private void ActivateButton(object senderBtn, Color color)
        {
            // A null sender does nothing, and the current highlight stays where it is.
            if (senderBtn != null)
            {
                DisableButton();
                // The sender must be an IconButton; any other control makes this cast throw.
                currentBtn = (IconButton)senderBtn;
                currentBtn.BackColor = Color.FromArgb(0, 120, 175);
                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Clears the current highlight. It hides the Setting, Notifications, Info and Help pop-up
        /// panels, puts the current button back to the normal blue (0,151,220), and resets the
        /// header icon to Home.
        /// </summary>
        private void DisableButton()
        {
            // Nothing happens before the first activation while currentBtn is still null, so those
            // four panels are not hidden on that first click.
            if (currentBtn != null)
            {
                // Hides all four pop-up panels together, so that switching to another menu section
                // never leaves one of them open over the new section.
                Setting_pnl.Visible = false; Notifications_pnl.Visible = false; InfoPanel_pnl.Visible = false; Help_pnl.Visible = false;
                currentBtn.BackColor = Color.FromArgb(0, 151, 220);
                iconCurrentChildForm.IconChar = IconChar.Home;
            }
        }
    }
}
