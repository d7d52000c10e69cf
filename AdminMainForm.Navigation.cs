/*
 * Holds the administrator window's state and its navigation plumbing. The constructor opens the
 * database through DataBase and fills the shop header, the cheque grid, the income and expense
 * charts and today's counts; AdminMainForm_Shown then runs the licence check. Menu clicks go
 * through the Activate and Disable pairs, which track the highlighted button at three levels in
 * currentBtn, currentSubBtn and currentSubSubBtn. They also go through showsubmenu and
 * showsubsubmenu, which keep one panel open per level. Every page is a form hosted by
 * openChildForm inside Desktop, and activeForm holds the single open one.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using FontAwesome.Sharp;
using SalesShop.Purchase;

namespace SalesShop
{
    /// <summary>
    /// The administrator's main window: the side menu, the dashboard and the header panels, in the
    /// pattern of UserMainForm but with every menu open to the administrator.
    /// </summary>
    public partial class AdminMainForm
    {
        /// <summary>
        /// Passed on to the child forms that take a role and a username.
        /// </summary>
        private string role;
        private string username;
        private string login;
        private string recno = "";
        private string cusname = "";
        private string contact = "";
        private string cuscard = "";
        private string salesstatus = "";
        /// <summary>
        /// Set by shopinfo and used as the shop name in the WhatsApp summaries.
        /// </summary>
        private string shopname;
        /// <summary>
        /// Days left on the licence as text, set by notification.
        /// </summary>
        private string days = "";
        /// <summary>
        /// Licence status from Amc_tbl, set by notification. A value of Lifetime changes what
        /// Update_btn_Click and forupdate do.
        /// </summary>
        private string Amcstatus;
        /// <summary>
        /// Filled by ftpDetails before each listing and reused by the download.
        /// </summary>
        private string ftpServerIP;
        private string ftpUserID;
        private string ftpPassword;
        /// <summary>
        /// The remote FTP folder and the local target folder, both set by forupdate before the
        /// listing.
        /// </summary>
        private string remoteDir;
        private string localDestnDir;
        /// <summary>
        /// Null when the configuration has no SalesShop connection string, because of the ?.
        /// operator.
        /// </summary>
        private string connect = ConfigurationManager.ConnectionStrings["SalesShop"]?.ConnectionString;
        /// <summary>
        /// The highlighted menu button at each of the three levels; each is null until the first
        /// click at its level.
        /// </summary>
        private IconButton currentBtn;
        private IconButton currentSubBtn;
        private IconButton currentSubSubBtn;
        private Panel leftBorderBtn;
        /// <summary>
        /// The one child form shown in Desktop; openChildForm closes it before showing another.
        /// </summary>
        private Form activeForm = null;
        private PurchaseEntryGst purchaseEntryForm;
        private Sales.SalesEntryNew SEN;
        /// <summary>
        /// Per-menu counters that Open sets back to zero; the three Config counters are zeroed by
        /// SubOpen.
        /// </summary>
        private int File = 0;
        private int purchase = 0;
        private int Sales = 0;
        private int Setting = 0;
        private int Report = 0;
        private int DaySheet = 0;
        private int PurchaseConfig = 0;
        private int ReportSalesConfig = 0;
        private int ReportStockConfig = 0;

        /// <summary>
        /// db() runs first because every loader after it queries through DataBase.con.
        /// leftBorderBtn is a 7-by-60 strip added to panelMenu.
        /// </summary>
        public AdminMainForm(string role, string username)
        {
            InitializeComponent();
            DataBase db = new DataBase();
            db.db();
            this.role = role;
            this.username = username;
            timer1.Start();
            leftBorderBtn = new Panel();
            leftBorderBtn.Size = new Size(7, 60);
            panelMenu.Controls.Add(leftBorderBtn);
            shopinfo();
            CompanyDetails();
            ChequeDetails();
            IncomeGraph();
            ExpenseGraph();
            get();
        }

        /// <summary>
        /// The licence check runs once the window has first been shown, and it may hide the window
        /// again.
        /// </summary>
        private void AdminMainForm_Shown(object sender, EventArgs e)
        {
            notification();
        }

        /// <summary>
        /// Clears the previous main button, colours the clicked one and copies its icon to
        /// iconCurrentChildForm. A null sender leaves everything unchanged.
        /// </summary>
        private void ActivateButton(object senderBtn, Color color)
        {
            if (senderBtn != null)
            {
                DisableButton();
                currentBtn = (IconButton)senderBtn;
                currentBtn.BackColor = color;
                iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Acts only when a button was highlighted. It hides the four header panels and restores
        /// the fixed idle colour and the home icon.
        /// </summary>
        private void DisableButton()
        {
            if (currentBtn != null)
            {
                Setting_pnl.Visible = false; Notifications_pnl.Visible = false; InfoPanel_pnl.Visible = false; Help_pnl.Visible = false;
                currentBtn.BackColor = Color.FromArgb(0, 151, 220);
                iconCurrentChildForm.IconChar = IconChar.Home;
            }
        }

        /// <summary>
        /// Restyles the clicked sub-button with text first and the image on the right. The header
        /// icon follows the main button when one is active.
        /// </summary>
        private void ActivateSubButton(object senderBtn, Color color)
        {
            if (senderBtn != null)
            {
                DisableSubButton();
                currentSubBtn = (IconButton)senderBtn;
                currentSubBtn.TextAlign = ContentAlignment.MiddleCenter;
                currentSubBtn.TextImageRelation = TextImageRelation.TextBeforeImage;
                currentSubBtn.ImageAlign = ContentAlignment.MiddleRight;
                if (currentBtn != null)
                    iconCurrentChildForm.IconChar = currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Reverses ActivateSubButton's layout and hides the header panels. It does nothing when no
        /// sub-button was active.
        /// </summary>
        private void DisableSubButton()
        {
            if (currentSubBtn != null)
            {
                Setting_pnl.Visible = false; Notifications_pnl.Visible = false; InfoPanel_pnl.Visible = false; Help_pnl.Visible = false;
                currentSubBtn.TextAlign = ContentAlignment.MiddleLeft;
                currentSubBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
                currentSubBtn.ImageAlign = ContentAlignment.MiddleLeft;
                iconCurrentChildForm.IconChar = IconChar.Home;
            }
        }

        /// <summary>
        /// Unlike ActivateSubButton, this clears the previous button before the null check, so a
        /// null sender still resets it. The active third-level button shows an AngleDown icon.
        /// </summary>
        private void ActivateSubSubButton(object senderBtn, Color color)
        {
            DisableSubSubButton();
            if (senderBtn != null)
            {
                currentSubSubBtn = (IconButton)senderBtn;
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleCenter;
                currentSubSubBtn.IconChar = IconChar.AngleDown;
                currentSubSubBtn.TextImageRelation = TextImageRelation.TextBeforeImage;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Also clears the second-level button, then restores this button's SlidersH icon and its
        /// left-aligned layout.
        /// </summary>
        private void DisableSubSubButton()
        {
            if (currentSubSubBtn != null)
            {
                DisableSubButton();
                currentSubSubBtn.TextAlign = ContentAlignment.MiddleLeft;
                currentSubSubBtn.IconChar = IconChar.SlidersH;
                currentSubSubBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
                currentSubSubBtn.ImageAlign = ContentAlignment.MiddleLeft;
            }
        }

        private void hidesubmenu()
        {
            FileMenu.Visible = false;
            PurchaseMenu.Visible = false;
            SalesMenu.Visible = false;
            SettingMenu.Visible = false;
            ReportMenu.Visible = false;
            DaysheetMenu.Visible = false;
        }

        private void hidesubsubmenu()
        {
            configpurmenu.Visible = false;
            SubSalesReportMenu.Visible = false;
            SubStockReportMenu.Visible = false;
        }

        /// <summary>
        /// Toggles one first-level menu. Opening it first hides every sub-sub menu and every menu,
        /// so only one stays open. Clicking the menu that is already open just hides it and leaves
        /// its nested panels as they are.
        /// </summary>
        private void showsubmenu(Panel submenu)
        {
            if (submenu.Visible == false)
            {
                hidesubsubmenu();
                hidesubmenu();
                submenu.Visible = true;
            }
            else
                submenu.Visible = false;
        }

        /// <summary>
        /// The same toggle one level down; first-level menus are not touched.
        /// </summary>
        private void showsubsubmenu(Panel subsubmenu)
        {
            if (subsubmenu.Visible == false)
            {
                hidesubsubmenu();
                subsubmenu.Visible = true;
            }
            else
                subsubmenu.Visible = false;
        }

        /// <summary>
        /// Hosts childForm inside Desktop. TopLevel has to be false before the form is added,
        /// because WinForms does not accept a top-level form as a child control. The border is
        /// removed and Dock fills the area, and Desktop.Tag keeps a reference to the shown form.
        /// </summary>
        private void openChildForm(Form childForm)
        {
            if (activeForm != null)
                activeForm.Close();
            activeForm = childForm;
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            Desktop.Controls.Add(childForm);
            Desktop.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }

        /// <summary>
        /// Returns to the home view. It hides the header panels and all menus, clears the
        /// highlights and the left border, closes the child form and sets the search box to Home.
        /// </summary>
        private void Reset()
        {
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            InfoPanel_pnl.Visible = false;
            Help_pnl.Visible = false;
            SubOpen();
            DisableButton();
            DisableSubButton();
            hidesubmenu();
            leftBorderBtn.Visible = false;
            Search_txt.Text = "Home";
            if (activeForm != null)
                activeForm.Close();
        }

        private void allbutton()
        {
            if (activeForm != null)
                activeForm.Close();
        }

        /// <summary>
        /// Zeroes the first-level counters; the third-level ones are zeroed by SubOpen.
        /// </summary>
        private void Open()
        {
            File = 0;
            purchase = 0;
            Sales = 0;
            Setting = 0;
            Report = 0;
            DaySheet = 0;
        }

        /// <summary>
        /// Closes the third-level menus and their highlight, zeroes their counters and closes the
        /// child form.
        /// </summary>
        private void SubOpen()
        {
            hidesubsubmenu();
            DisableSubSubButton();
            PurchaseConfig = 0;
            ReportSalesConfig = 0;
            ReportStockConfig = 0;
            if (activeForm != null)
                activeForm.Close();
        }

        /// <summary>
        /// Copies the first PrintInfo_tbl row into the shop header fields. With no row, the fields
        /// keep their designer values and shopname stays null.
        /// </summary>
        private void shopinfo()
        {
            string query = "select * from PrintInfo_tbl";
            SqlCommand sqlcmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = sqlcmd.ExecuteReader();
            if (dr.Read())
            {
                ShopName_txt.Text = dr["shopname"].ToString();
                shopname = dr["shopname"].ToString();
                DlNo_txt.Text = dr["doorno"].ToString();
                Area_txt.Text = dr["area"].ToString();
                Area2_txt.Text = dr["area2"].ToString();
                City_txt.Text = dr["city"].ToString();
                Pincode_txt.Text = dr["pincode"].ToString();
                Contact_txt.Text = dr["contact"].ToString();
                GST_txt.Text = dr["gstno"].ToString();
                Shopname1_txt.Text = dr["Shopname1"].ToString();
                licenseno_txt.Text = dr["licenseno"].ToString();
            }
        }

        private void ChequeDetails()
        {
            try
            {
                // Lists today's cheque payments, with style 105 showing the date as dd-mm-yyyy.
                // The grid keeps its earlier content when no rows come back.
                string query = "select agentname as Supplier,amount as Amount,remarks as Reference,convert(varchar,dt,105) as Date from PurchasePayment_tbl where dt=@dt and details='CHEQUE'";
                SqlDataAdapter da = new SqlDataAdapter(query, DataBase.con);
                da.SelectCommand.Parameters.AddWithValue("@dt", DateTime.Today.ToString("yyyy-MM-dd"));
                DataTable dt = new DataTable();
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                    dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The dashboard's day counts: bills, purchases, income and expense entries of today.
        /// </summary>
        private void get()
        {
            // The version label shows the version from the first SoftwareVersion_tbl row.
            SqlCommand version = new SqlCommand("select * from SoftwareVersion_tbl", DataBase.con);
            SqlDataReader dr = version.ExecuteReader();
            if (dr.Read())
                SoftwareVersion_lbl.Text = dr["version"].ToString();
            Sales_lbl.Text = DayCount("SalesRound_tbl");
            Purchase_lbl.Text = DayCount("PurchaseRound_tbl");
            Income_lbl.Text = DayCount("Income_tbl");
            Expense_lbl.Text = DayCount("OutGo_tbl");
        }

        /// <summary>
        /// Counts today's rows in the given table. The table name is written into the SQL text
        /// while the date is passed as a parameter; a count of 12 comes back as the text 12.
        /// </summary>
        private string DayCount(string table)
        {
            SqlCommand c = new SqlCommand("select count(*) from " + table + " where dt =@dt", DataBase.con);
            c.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy-MM-dd"));
            return Convert.ToDecimal(c.ExecuteScalar()).ToString("0");
        }

        private void IncomeGraph()
        {
            try
            {
                // Income per day from seven days ago through today, eight dates in all. The x
                // value is the day of the month, so entries on the 28th and the 2nd plot as 28 and
                // 2, in date order.
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount, Day(dt) as date FROM Income_tbl WHERE dt >= CAST (DATEADD(day,-7, GETDATE()) AS Date) AND dt < CAST (DATEADD(day,1, GETDATE()) AS Date) GROUP BY dt ORDER BY dt ASC", DataBase.con);
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                Income_chart.DataSource = dt;
                Income_chart.Series["Income"].XValueMember = "date";
                Income_chart.Series["Income"].YValueMembers = "amount";
                Income_chart.Series["Income"].BorderWidth = 3;
                Income_chart.DataBind();
            }
            catch (Exception ee)
            {
                MessageBox.Show("exception :" + ee);
            }
        }

        private void ExpenseGraph()
        {
            try
            {
                // Expenses per day from two days before now up to @today. Each point is labelled
                // dd-mm-yyyy and shows its value.
                SqlCommand cmd = new SqlCommand("SELECT SUM(amount) as amount ,convert(varchar,dt,105) as date FROM OutGo_tbl WHERE dt between DATEADD(day, -2, SYSDATETIME()) and @today group by dt order by dt", DataBase.con);
                cmd.Parameters.AddWithValue("@today", DateTime.Now.ToString("yyyy-MM-dd"));
                DataTable dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
                Expense_chart.DataSource = dt;
                Expense_chart.Series["Expense"].XValueMember = "date";
                Expense_chart.Series["Expense"].YValueMembers = "amount";
                Expense_chart.Series["Expense"].IsValueShownAsLabel = true;
                Expense_chart.DataBind();
            }
            catch (Exception ee)
            {
                MessageBox.Show("exception :" + ee);
            }
        }

        /// <summary>
        /// The licence lock: after ExpiryUpdate has copied the registration server's word into
        /// Amc_tbl, a 'Stop' type or a passed expiry date hides this window behind
        /// ExpiryUpgradeForm, as UserMainForm does.
        /// </summary>
        private void notification()
        {
            try
            {
                // ExpiryUpdate runs first so that Amc_tbl holds the latest status before it is
                // read.
                ExpiryUpdate();
                SqlCommand cmd = new SqlCommand("select * from Amc_tbl  ", DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    Amcstatus = dr["status"].ToString();
                    // Half a day is added before rounding to a whole number. With 2.3 days left
                    // this gives 2.8, shown as 3. An expiry 0.4 days past gives 0.1, shown as 0,
                    // which is below 1 and locks the window.
                    double left = (Convert.ToDateTime(dr["expirydt"].ToString()) - DateTime.Now).TotalDays + 0.5;
                    days = left.ToString("0");
                    if (dr["type"].ToString() == "Stop" || Convert.ToInt32(days) < 1)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        ExpiryUpgradeForm expiry = new ExpiryUpgradeForm();
                        expiry.Show();
                        // Minimizing, hiding and removing the window from the taskbar keep it out
                        // of reach while ExpiryUpgradeForm is open.
                        this.WindowState = FormWindowState.Minimized;
                        this.Hide();
                        this.ShowInTaskbar = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
