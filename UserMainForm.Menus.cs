/*
 * Drives the main window's side menu and its housekeeping actions. Saving shop details writes a
 * single settings record in PrintInfo_tbl through the shared DataBase.con connection and adds an
 * audit row to LogReport_tbl. Confirming exit picks a backup folder, awaits a database backup,
 * deletes old PDFs and closes the other open forms, in that order. Each top-level menu button
 * bumps its own click counter: when it equals 2 the handler calls Reset and Open; otherwise it
 * calls allbutton, expands its submenu, shows each child button only when its permission string is
 * exactly "True", highlights the sender and writes a label into Search_txt. Nested config and
 * report buttons repeat that pattern one level down with SubOpen, showsubsubmenu and
 * ActivateSubSubButton.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using SalesShop.Setting;

namespace SalesShop
{
    public partial class UserMainForm : Form
    {

        /// <summary>
        /// Saves the shop header used on prints. It checks three required boxes, then updates the
        /// existing PrintInfo_tbl record if there is one or inserts the first one. Either way it
        /// records who did it in LogReport_tbl before refreshing the screen.
        /// </summary>
        private void ShopInfoUpdate_btn_Click(object sender, EventArgs e)
        {

            try
            {
                // The busy cursor covers the synchronous database calls below, which run on the UI
                // thread and block the form until they return.
                Cursor.Current = Cursors.WaitCursor;
                // Only shop name, GST number and contact are required; the other seven boxes may
                // be empty and are stored as empty strings. The test is an exact comparison with
                // "", so a box holding only spaces passes.
                if (ShopName_txt.Text == "" || GST_txt.Text == "" || Contact_txt.Text == "")
                {
                    MessageBox.Show("Kindly fill all details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Only whether any row exists matters here. No column of the result is read;
                    // it just picks update versus insert.
                    string sql1 = "select * from PrintInfo_tbl ";
                    SqlCommand cmd1 = new SqlCommand(sql1, DataBase.con);
                    SqlDataReader rdr1 = cmd1.ExecuteReader();
                    if (rdr1.Read())
                    {
                        // With no WHERE clause this rewrites every row of PrintInfo_tbl with the
                        // same values, so the table acts as one settings record. The insert branch
                        // runs only when the table is empty, which keeps it at one row through
                        // this handler.
                        string sql3 = "update PrintInfo_tbl set  shopname=@shopname,doorno=@doorno,area=@area,area2=@area2,city=@city,pincode=@pincode,contact=@contact,gstno=@gstno,Shopname1 = @shopname1,licenseno = @licenseno  ";
                        SqlCommand cmd3 = new SqlCommand(sql3, DataBase.con);
                        // Parameter names must match the @names in sql3 exactly. AddWithValue
                        // infers each type from the .NET value, so all ten go in as text.
                        cmd3.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        // The doorno column is filled from DlNo_txt, not from a box with a
                        // matching name; change the two together if either moves.
                        cmd3.Parameters.AddWithValue("@doorno", DlNo_txt.Text);
                        cmd3.Parameters.AddWithValue("@area", Area_txt.Text);
                        cmd3.Parameters.AddWithValue("@area2", Area2_txt.Text);
                        cmd3.Parameters.AddWithValue("@city", City_txt.Text);
                        cmd3.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                        cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd3.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd3.Parameters.AddWithValue("@shopname1", Shopname1_txt.Text);
                        cmd3.Parameters.AddWithValue("@licenseno", licenseno_txt.Text);
                        cmd3.ExecuteNonQuery();
                        
                        // The actor column combines the role and username fields; e.g. role
                        // "Admin" and username "staff1" give "Role:Admin , UserName:staff1".
                        string Logsql1 = "Role:" + role + " , UserName:" + username;
                        // This is a positional insert: the four values must follow the
                        // LogReport_tbl column order (actor, a fixed form label, the timestamp,
                        // the action text). A change to that table's columns breaks this
                        // statement.
                        string Logsql2 = "insert into LogReport_tbl values(@logsql1,'AdminMainForm',@logdate,@logaction)";
                        SqlCommand Logcmd2 = new SqlCommand(Logsql2, DataBase.con);
                        Logcmd2.Parameters.AddWithValue("@logsql1", Logsql1);
                        // The timestamp is stored as text in the current culture's date format, so
                        // its layout depends on the machine's regional settings.
                        Logcmd2.Parameters.AddWithValue("@logdate", DateTime.Now.ToString());
                        // The action text carries the shop name after the marker, e.g.
                        // "AdminMainForm: ShopInfo Update_My Shop". The marker tells update
                        // entries apart from add entries.
                        Logcmd2.Parameters.AddWithValue("@logaction", "AdminMainForm: ShopInfo Update_" + ShopName_txt.Text);
                        Logcmd2.ExecuteNonQuery();
                        
                        // This message appears only after both the update and the log insert
                        // succeed. An exception in either jumps to the catch below, though by then
                        // the update may already be stored.
                        MessageBox.Show("Successfully updated printer information..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        get();
                        ShopName_txt.Focus();
                    }
                    else
                    {
                        // This insert is also positional: the ten parameters must stay in the same
                        // order as the PrintInfo_tbl columns, and the table must have exactly ten
                        // columns, or the insert fails.
                        string sql3 = "insert into PrintInfo_tbl values(@shopname,@doorno,@area,@area2,@city,@pincode,@contact,@gstno,@shopname1,@licenseno)";
                        SqlCommand cmd3 = new SqlCommand(sql3, DataBase.con);
                        cmd3.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        cmd3.Parameters.AddWithValue("@doorno", DlNo_txt.Text);
                        cmd3.Parameters.AddWithValue("@area", Area_txt.Text);
                        cmd3.Parameters.AddWithValue("@area2", Area2_txt.Text);
                        cmd3.Parameters.AddWithValue("@city", City_txt.Text);
                        cmd3.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                        cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd3.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd3.Parameters.AddWithValue("@shopname1", Shopname1_txt.Text);
                        cmd3.Parameters.AddWithValue("@licenseno", licenseno_txt.Text);
                        cmd3.ExecuteNonQuery();
                        
                        string Logsql1 = "Role:" + role + " , UserName:" + username;
                        string Logsql2 = "insert into LogReport_tbl values(@logsql1,'AdminMainForm',@logdate,@logaction)";
                        SqlCommand Logcmd2 = new SqlCommand(Logsql2, DataBase.con);
                        Logcmd2.Parameters.AddWithValue("@logsql1", Logsql1);
                        Logcmd2.Parameters.AddWithValue("@logdate", DateTime.Now.ToString());
                        // Same log layout as the update branch, but marked "Add_" so the first
                        // save of shop details can be told apart in the report.
                        Logcmd2.Parameters.AddWithValue("@logaction", "AdminMainForm: ShopInfo Add_" + ShopName_txt.Text);
                        Logcmd2.ExecuteNonQuery();
                        
                        MessageBox.Show("Successfully updated your shop details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The insert branch refreshes through shopinfo, while the update branch
                        // calls get and refocuses the shop name box.
                        shopinfo();
                    }
                }
               

            }
            catch (Exception ex)
            {
                // Any SQL or connection failure in the handler lands here. It shows the full
                // exception text, stack trace included, and the form stays open.
                MessageBox.Show("Exception" + ex.ToString());
            }
        }
        /// <summary>
        /// Closes every open form whose Name is not "AdminMainForm", leaving that one, if open, as
        /// the only window.
        /// </summary>
        private void FormClose()
        {
            try
            {
                // Walks the collection from the last index down because closing a form removes it
                // from Application.OpenForms; counting upward would skip the form that slides into
                // the freed slot. With forms at 0, 1 and 2, indexes 2, 1 and 0 are visited, and
                // each is still valid when reached.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Name != "AdminMainForm")
                        Application.OpenForms[i].Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception" + ex.ToString());
            }
        }

        /// <summary>
        /// Deletes .bak files in a fixed backup folder whose last write time is before midnight ten
        /// days ago.
        /// </summary>
        private void delete()
        {
            // GetFiles lists only the top level of the folder, so backups in subfolders are not
            // touched.
            DirectoryInfo di = new DirectoryInfo("D:/VELNOMEX/Software/Dropbox/Databack/");
            foreach (FileInfo file in di.GetFiles())
            {
                // The extension comparison is case-sensitive, so a file ending in ".BAK" is kept.
                if (file.Extension == ".bak")
                {
                    // The cutoff is today's date at 00:00 minus ten days, not a time counted back
                    // from now. On day 20 the cutoff is day 10 at 00:00, so a file written late on
                    // day 9 is deleted and one written on the morning of day 10 is kept.
                    DateTime HalfHourAgo = DateTime.Today.AddDays(-10);
                    if (HalfHourAgo > file.LastWriteTime)
                    {
                        try
                        {

                            // A file that cannot be removed (locked, read-only or without rights)
                            // is skipped silently, and the loop moves on to the next one.
                            file.Delete();
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Clears generated PDFs older than the start of yesterday from a fixed folder. It creates
        /// the folder first so the listing below does not fail on a machine where it is missing.
        /// </summary>
        private void DeletePdf()
        {
            Cursor.Current = Cursors.WaitCursor;
            string dictpath = "C:/Velnomex/Software/PdfFiles/";
            // The empty branch means nothing happens when the folder exists; only a missing folder
            // is created.
            if (Directory.Exists(dictpath))
            {

            }
            else
            {
                // CreateDirectory also creates any missing parent folders; the returned
                // DirectoryInfo is not needed.
                DirectoryInfo dic = Directory.CreateDirectory(dictpath);
            }
            // This path repeats dictpath, so both strings must change together.
            DirectoryInfo di = new DirectoryInfo("C:/Velnomex/Software/PdfFiles/");
            foreach (FileInfo file in di.GetFiles())
            {
                if (file.Extension == ".pdf")
                {
                    // The cutoff is yesterday at 00:00. Run on day 20 at any hour, a PDF written
                    // on day 19 survives and one written on day 18 is deleted. The ".pdf" match is
                    // case-sensitive, like the backup cleanup.
                    DateTime yes = DateTime.Today.AddDays(-1);
                    if (yes > file.LastWriteTime)
                    {
                        try
                        {

                            // Deletion errors, such as a PDF still open in a viewer, are swallowed
                            // so one locked file does not stop the rest.
                            file.Delete();
                        }
                        catch
                        {

                        }
                    }
                }
            }

        }
        /// <summary>
        /// Confirms exit: works out where to put the backup, awaits the database backup, then
        /// deletes old PDFs and closes the other forms. Because the backup is awaited, the closing
        /// steps run only after it finishes, and the UI stays responsive meanwhile.
        /// </summary>
        private async void Yesclose_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // A configured path, if any, comes from the storepath column of the first row in
            // DatabasePath_tbl; other rows are ignored.
            string query1 = "select * from DatabasePath_tbl ";
            SqlCommand command = new SqlCommand(query1, DataBase.con);
            SqlDataReader read = command.ExecuteReader();
            // Every branch below assigns pathdir, so the backup file name always starts with a
            // folder.
            string pathdir = "";

            string pathD = "D:/";
            if (read.Read())
            {
                // A trailing separator is appended, e.g. storepath "F:\Backups" becomes
                // "F:\Backups\". This folder is used as it is and is not created when missing.
                string pathe1 = read["storepath"].ToString();
                pathdir = pathe1+"\\";
            }
            else
            {
                // With no stored path, the first existing drive root among D:, E: and C: is
                // chosen, in that order. The backup folder under it is created if absent.
                if (Directory.Exists(pathD))
                {
                     pathdir = "D:/Velnomex/Software/AccessoriesManagement/Backup/";
                    if (Directory.Exists(pathdir))
                    {
                    }
                    else
                    {
                        DirectoryInfo di = Directory.CreateDirectory(pathdir);
                    }
                }
                else
                {
                    string pathE = "E:/";
                    if (Directory.Exists(pathE))
                    {
                        pathdir = "E:/Velnomex/Software/AccessoriesManagement/Backup/";
                        if (Directory.Exists(pathdir))
                        {
                        }
                        else
                        {
                            DirectoryInfo di = Directory.CreateDirectory(pathdir);
                        }
                    }
                    else
                    {
                        // C: is used only when neither D: nor E: exists.
                        pathdir = "C:/Velnomex/Software/AccessoriesManagement/Backup/";
                        if (Directory.Exists(pathdir))
                        {
                        }
                        else
                        {
                            DirectoryInfo di = Directory.CreateDirectory(pathdir);
                        }
                    }
                }
            }

                RFusionBackRes.BackRes bak = new RFusionBackRes.BackRes(connect);
                // The file name stamps day, month, year, hour and minute with hyphens because ':'
                // is not allowed in Windows file names. A backup at 14:05 ends in " 14-05
                // AccessoriesManagement.bak", and two backups within the same minute produce the
                // same name.
                string Backuppath = pathdir + DateTime.Now.ToString("dd-MM-yyyy HH-mm") + " AccessoriesManagement" + ".bak";
                // The backup helper is built from the connect field and writes the .bak file to
                // Backuppath.
                await bak.BackupDatabaseAsync(Backuppath);


                // Old PDFs are purged before the forms close, so this cleanup happens on every
                // confirmed exit that gets past the backup.
                DeletePdf();
                FormClose();
           
        }

        /// <summary>
        /// Dismisses the exit confirmation without backing up or closing anything.
        /// </summary>
        private void Noclose_btn_Click(object sender, EventArgs e)
        {
            Closing_pnl.Visible = false;
        }

        /// <summary>
        /// Hides the settings panel and minimizes this window together with every open form, so
        /// child windows do not stay on screen.
        /// </summary>
        private void Minimize_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Setting_pnl.Visible = false;
                WindowState = FormWindowState.Minimized;
                if (WindowState == FormWindowState.Minimized)
                {
                    // Any error while changing a form's state is swallowed by the empty catch
                    // below.
                    foreach (Form forms in Application.OpenForms)
                    {
                        forms.WindowState = FormWindowState.Minimized;
                    }
                }
                else if(WindowState == FormWindowState.Normal)
                {
                    foreach (Form forms in Application.OpenForms)
                    {
                        forms.WindowState = FormWindowState.Normal;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does not log out directly. It opens the exit confirmation, whose Yes button runs the
        /// backup and close sequence.
        /// </summary>
        private void LogOut_btn_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Closing_pnl.Visible = true;
            // Focus goes to Yes so that pressing Enter or Space confirms the exit.
            Yesclose_btn.Focus();
        }

        private void Upgrade_btn_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
               
                // GetIsNetworkAvailable is true when any network interface is up. It does not
                // prove the internet is reachable, so the upgrade screen can still open on a
                // network with no outside access.
                bool NetConnection = NetworkInterface.GetIsNetworkAvailable();
                if (NetConnection == true)
                {
                    string get1 = "";
                    // The upgrade screen opens as a child form with an empty string argument. The
                    // notifications panel is hidden so it does not sit over that screen.
                    openChildForm(new UpgradeSetting(get1));
                    Notifications_pnl.Visible = false;
                    
                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection if you want to upgrade your software, Thank you.. ", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                
            }
            catch (Exception m)
            {
                // Only the exception message, not the stack trace, is shown for failures here.
                MessageBox.Show(m.Message);
            }
        }

        /// <summary>
        /// Toggles the purchase submenu with a click counter. When purchase reaches exactly 2, the
        /// menu is collapsed via Reset and Open; any other value expands it. Nothing in this
        /// handler sets the counter back, so only the value 2 collapses.
        /// </summary>
        private void Purchase_btn_Click(object sender, EventArgs e)
        {
            purchase++;
            if (purchase == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                PurchaseMenu.AutoSize = true;
                showsubmenu(PurchaseMenu);
                // Permission flags are strings compared case-sensitively with "True". Any other
                // value, including "true" or null, hides the button.
                if (purchaseentry == "True")
                {
                    NewPurchase_btn.Visible = true;
                }
                else
                {
                    NewPurchase_btn.Visible = false;
                }
                if (purchasedit == "True")
                {
                    EditPurchase_btn.Visible = true;
                }
                else
                {
                    EditPurchase_btn.Visible = false;
                }
                if (purpay == "True")
                {
                    PaymentDetailsPurchase_btn.Visible = true;
                }
                else
                {
                    PaymentDetailsPurchase_btn.Visible = false;
                }
                if (purreturn == "True")
                {
                    Returnpurchase_btn.Visible = true;
                }
                else
                {
                    Returnpurchase_btn.Visible = false;
                }
                // The config entry is shown when at least one of its three children (category,
                // product, agent) is allowed. These match the checks in PurchaseConfig_btn_Click,
                // so the entry never opens to an empty list.
                if (cat == "True" || prod == "True" || agent == "True")
                {
                    PurchaseConfig_btn.Visible = true;
                }
                else
                {
                    PurchaseConfig_btn.Visible = false;
                }
                // Highlighting and the Search_txt label are set only on the expanding click.
                // notification() is called here, in Sales and in Settings, but not in the other
                // menus.
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Purchase";
                notification();
            }
        }

        /// <summary>
        /// Same counter toggle as the purchase menu, driven by the Sales field.
        /// </summary>
        private void Sales_btn_Click(object sender, EventArgs e)
        {
            Sales++;
            if (Sales == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                SalesMenu.AutoSize = true;
                showsubmenu(SalesMenu);
                if (salesstatus == "True")
                {
                    NewSales_btn.Visible = true;
                }
                else
                {
                    NewSales_btn.Visible = false;
                }
                if (spaystatus == "True")
                {
                    PaymentDetailsSales_btn.Visible = true;
                }
                else
                {
                    PaymentDetailsSales_btn.Visible = false;
                }
                if (stempstatus == "True")
                {
                    TempSales_btn.Visible = true;
                }
                else
                {
                    TempSales_btn.Visible = false;
                }
                // Shown when customer, bill-number reset or point settings are allowed; these are
                // the three children that SalesConfig_btn_Click reveals.
                if (salescus == "True" || resetbillno == "True" || pointset == "True")
                {
                    SalesConfig_btn.Visible = true;
                }
                else
                {
                    SalesConfig_btn.Visible = false;
                }
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Sales";
                notification();
            }
        }

        /// <summary>
        /// Report menu: each group button appears only if at least one of the reports it leads to
        /// is allowed, so a visible group is never empty.
        /// </summary>
        private void Report_btn_Click(object sender, EventArgs e)
        {
            Report++;
            if (Report == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                ReportMenu.AutoSize = true;
                showsubmenu(ReportMenu);
                // The purchase-report group leads to the agent-wise and date-wise purchase
                // reports, which MainpurchaseReport_btn_Click gates with the same two flags.
                if (agentpur == "True" || datepur == "True")
                {
                    MainpurchaseReport_btn.Visible = true;
                }
                else
                {
                    MainpurchaseReport_btn.Visible = false;
                }
                if (datesales == "True" || salescat == "True" || salespro == "True")
                {
                    MainSalesReport_btn.Visible = true;
                }
                else
                {
                    MainSalesReport_btn.Visible = false;
                }
                if (ProductDetail == "True")
                {
                    ProductDetailreport_btn.Visible = true;
                }
                else
                {
                    ProductDetailreport_btn.Visible = false;
                }
                if (addstockreport == "True")
                {
                    AddStockreport_btn.Visible = true;
                }
                else
                {
                    AddStockreport_btn.Visible = false;
                }
                // The stock group is shown if any of its four reports (barcode view, non-sales
                // products, low stock, stock report) is allowed.
                if (barcode == "True" || nonsales == "True" || lowstock == "True"|| stockreport == "True")
                {
                    Stoctreport_btn.Visible = true;
                }
                else
                {
                    Stoctreport_btn.Visible = false;
                }
                if (daysheetreport == "True")
                {
                    DaySheetReport_btn.Visible = true;
                }
                else
                {
                    DaySheetReport_btn.Visible = false;
                }
                if (salesAud == "True" || puraud == "True")
                {
                    AuditingReport_btn.Visible = true;
                }
                else
                {
                    AuditingReport_btn.Visible = false;
                }
                // PurReturn here is a different field from purreturn, which gates the purchase
                // return entry in the purchase menu. Each must be set for its own button.
                if (PurReturn == "True")
                {
                    purchaseReturn_btn.Visible = true;
                }
                else
                {
                    purchaseReturn_btn.Visible = false;
                }  

                // Unlike the purchase and sales menus, this one does not call notification().
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Reports";
                
            }
        }

        /// <summary>
        /// The Daysheet menu uses the same toggle. Its config entry is shown when income or expense
        /// categories are allowed, the two children of DaysheetConfig_btn_Click.
        /// </summary>
        private void Daysheet_btn_Click(object sender, EventArgs e)
        {
            DaySheet++;
            if (DaySheet == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                DaysheetMenu.AutoSize = true;
                showsubmenu(DaysheetMenu);
                if (incomeentry == "True")
                {
                    IncomeEntry_btn.Visible = true;
                }
                else
                {
                    IncomeEntry_btn.Visible = false;
                }
                if (expenseentry == "True")
                {
                    ExpenseEntry_btn.Visible = true;
                }
                else
                {
                    ExpenseEntry_btn.Visible = false;
                }
                if (incomecat == "True" || expensecat == "True")
                {
                    DaysheetConfig_btn.Visible = true;
                }
                else
                {
                    DaysheetConfig_btn.Visible = false;
                }
               
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Daysheet";

                
            }
        }

        /// <summary>
        /// Stock shift menu: iconButton3 is its config entry and is gated by Addstockagent, the
        /// same flag as its only child, AddstockAgent_btn.
        /// </summary>
        private void AddStock_btn_Click(object sender, EventArgs e)
        {
            StockShift++;
            if (StockShift == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                StockShiftMenu.AutoSize = true;
                showsubmenu(StockShiftMenu);
                if (AddStock == "True")
                {
                    AddStockEntry_btn.Visible = true;
                }
                else
                {
                    AddStockEntry_btn.Visible = false;
                }
                if (Addstockagent == "True")
                {
                    iconButton3.Visible = true;
                }
                else
                {
                    iconButton3.Visible = false;
                }
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "StockShift";
            }
        }
        /// <summary>
        /// Graph menu: OthersGraph_btn depends on purchasegraph alone, while SalesGraph_btn appears
        /// if any of the day, month or year graphs is allowed.
        /// </summary>
        private void Graph_btn_Click(object sender, EventArgs e)
        {
            Graphs++;
            if (Graphs == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                GraphMenu.AutoSize = true;
                showsubmenu(GraphMenu);
                if (purchasegraph == "True")
                {
                    OthersGraph_btn.Visible = true;
                }
                else
                {
                    OthersGraph_btn.Visible = false;
                }
                if (daygraph == "True" || monthgraph == "True" || yeargraph == "True" )
                {
                    SalesGraph_btn.Visible = true;
                }
                else
                {
                    SalesGraph_btn.Visible = false;
                }

                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Graph";

            }
        }
        /// <summary>
        /// Ledger menu: four independent flags, one per ledger button, and no nested submenu.
        /// </summary>
        private void LedgerReport_btn_Click(object sender, EventArgs e)
        {
            ledgerReport++;
            if (ledgerReport == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                LedgerReportMenu.AutoSize = true;
                showsubmenu(LedgerReportMenu);
                if (PurchaseLedger == "True")
                {
                    PurchaseLedger_btn.Visible = true;
                }
                else
                {
                    PurchaseLedger_btn.Visible = false;
                }
                if (supplieroverall == "True")
                {
                    SupplierOverallLedger_btn.Visible = true;
                }
                else
                {
                    SupplierOverallLedger_btn.Visible = false;
                }
                if (salesledger == "True")
                {
                    SalesLedger_btn.Visible = true;
                }
                else
                {
                    SalesLedger_btn.Visible = false;
                }
                if (overallledger == "True")
                {
                    Overallledger_btn.Visible = true;
                }
                else
                {
                    Overallledger_btn.Visible = false;
                }
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "LedgerReport";

            }
        }

        /// <summary>
        /// Settings menu: ten buttons, each gated by its own flag, with no nested group. It also
        /// calls notification() when it expands.
        /// </summary>
        private void Setting_btn_Click(object sender, EventArgs e)
        {
            Setting++;
            if (Setting == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                SettingMenu.AutoSize = true;
                showsubmenu(SettingMenu);
                if (printdetails == "True")
                {
                    Printerset_btn.Visible = true;
                }
                else
                {
                    Printerset_btn.Visible = false;
                }
                if (gstdetails == "True")
                {
                    GstDetails_btn.Visible = true;
                }
                else
                {
                    GstDetails_btn.Visible = false;
                }
                if (PrintAdjusment == "True")
                {
                    printadjusment_tbl.Visible = true;
                }
                else
                {
                    printadjusment_tbl.Visible = false;
                }
                if (payment == "True")
                {
                    Paymentset_btn.Visible = true;
                }
                else
                {
                    Paymentset_btn.Visible = false;
                }
                if (logindetails == "True")
                {
                    Loginset_btn.Visible = true;
                }
                else
                {
                    Loginset_btn.Visible = false;
                }
                if (systemsetup == "True")
                {
                    PcSetting_btn.Visible = true;
                }
                else
                {
                    PcSetting_btn.Visible = false;
                }
                if (whatsapp == "True")
                {
                    WhatsappConnector_btn.Visible = true;
                }
                else
                {
                    WhatsappConnector_btn.Visible = false;
                }
                if (backup == "True")
                {
                    Backuppath_btn.Visible = true;
                }
                else
                {
                    Backuppath_btn.Visible = false;
                }
                if(migration == "True")
                {
                    Migration_btn.Visible = true;
                }
                else
                {
                    Migration_btn.Visible = false;
                }
                if (Barcodegen == "True")
                {
                    Barcodegenset_btn.Visible = true;
                }
                else
                {
                    Barcodegenset_btn.Visible = false;
                }

                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Settings"; 
                notification();
            }
        }

        /// <summary>
        /// Nested toggle under the purchase menu. When its own counter reaches 2 it calls SubOpen
        /// and leaves the parent menu open; otherwise it fills and expands configpurmenu.
        /// </summary>
        private void PurchaseConfig_btn_Click(object sender, EventArgs e)
        {
            PurchaseConfig++;

            if (PurchaseConfig == 2)
            {
                SubOpen();
            }
            else
            {
                // AutoSize is set on both the parent and the nested panel so the parent can grow
                // to hold the expanded nested list.
                PurchaseMenu.AutoSize = true;
                configpurmenu.AutoSize = true;
                if (cat == "True")
                {
                    Categoryset_btn.Visible = true;
                }
                else
                {
                    Categoryset_btn.Visible = false;
                }
                if (prod == "True")
                {
                    productset_btn.Visible = true;
                }
                else
                {
                    productset_btn.Visible = false;
                }
                if (agent == "True")
                {
                    Agentset_btn.Visible = true;
                }
                else
                {
                    Agentset_btn.Visible = false;
                }
                showsubsubmenu(configpurmenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Same nested toggle for sales configuration, counted by SalesConfig, revealing customer,
        /// bill-number reset and point settings.
        /// </summary>
        private void SalesConfig_btn_Click(object sender, EventArgs e)
        {
            SalesConfig++;

            if (SalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                SalesMenu.AutoSize = true;
                SubSalesConfigMenu.AutoSize = true;
                if (salescus == "True")
                {
                    Customerset_btn.Visible = true;
                }
                else
                {
                    Customerset_btn.Visible = false;
                }
                
                if (resetbillno == "True")
                {
                    Resetdet_btn.Visible = true;
                }
                else
                {
                    Resetdet_btn.Visible = false;
                }
                if (pointset == "True")
                {
                    Pointset_btn.Visible = true;
                }
                else
                {
                    Pointset_btn.Visible = false;
                }
               
                showsubsubmenu(SubSalesConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Daysheet configuration toggle counted by DaysheetConfig; it shows the income and expense
        /// category settings.
        /// </summary>
        private void DaysheetConfig_btn_Click(object sender, EventArgs e)
        {
            DaysheetConfig++;

            if (DaysheetConfig == 2)
            {
                SubOpen();
            }
            else
            {
                DaysheetMenu.AutoSize = true;
                SubDaysheetConfigMenu.AutoSize = true;
                if (incomecat == "True")
                {
                    Incomeset_btn.Visible = true;
                }
                else
                {
                    Incomeset_btn.Visible = false;
                }
                if (expensecat == "True")
                {
                    Expenseset_btn.Visible = true;
                }
                else
                {
                    Expenseset_btn.Visible = false;
                }

                showsubsubmenu(SubDaysheetConfigMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Stock shift configuration toggle counted by StockShiftConfig. Its panel is
        /// StockShiftCong, and it holds only the stock agent setting.
        /// </summary>
        private void iconButton3_Click(object sender, EventArgs e)
        {
            StockShiftConfig++;

            if (StockShiftConfig == 2)
            {
                SubOpen();
            }
            else
            {
                StockShiftMenu.AutoSize = true;
                StockShiftCong.AutoSize = true;
                if(Addstockagent == "True")
                {
                    AddstockAgent_btn.Visible = true;
                }
                else
                {
                    AddstockAgent_btn.Visible = false;
                }
                showsubsubmenu(StockShiftCong);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
        /// <summary>
        /// Purchase-report group: it is counted by ReportSalesConfig and expands
        /// SubSalesReportMenu, though the buttons it reveals are the agent-wise and date-wise
        /// purchase reports.
        /// </summary>
        private void MainpurchaseReport_btn_Click(object sender, EventArgs e)
        {
            ReportSalesConfig++;

            if (ReportSalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubSalesReportMenu.AutoSize = true;
                if (agentpur == "True")
                {
                    puragentreport_btn.Visible = true;
                }
                else
                {
                    puragentreport_btn.Visible = false;
                }
                if (datepur == "True")
                {
                    PurDatereport_btn.Visible = true;
                }
                else
                {
                    PurDatereport_btn.Visible = false;
                }

                showsubsubmenu(SubSalesReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Sales-report group: it is counted by ReportStockConfig and expands SubStockReportMenu,
        /// which holds the date-wise, category-wise and product-wise sales reports.
        /// </summary>
        private void MainSalesReport_btn_Click(object sender, EventArgs e)
        {
            ReportStockConfig++;

            if (ReportStockConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubStockReportMenu.AutoSize = true;
                if (datesales == "True")
                {
                    Salesdatereport_btn.Visible = true;
                }
                else
                {
                    Salesdatereport_btn.Visible = false;
                }
                if (salescat == "True")
                {
                    Categorywisesalesreport_btn.Visible = true;
                }
                else
                {
                    Categorywisesalesreport_btn.Visible = false;
                }
                if (salespro == "True")
                {
                    Productreport_btn.Visible = true;
                }
                else
                {
                    Productreport_btn.Visible = false;
                }

                showsubsubmenu(SubStockReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Sales graph group counted by GraphSalesConfig. It reveals the last 7 days, last month
        /// and last year graphs, from daygraph, monthgraph and yeargraph respectively.
        /// </summary>
        private void SalesGraph_btn_Click(object sender, EventArgs e)
        {
            GraphSalesConfig++;

            if (GraphSalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                GraphMenu.AutoSize = true;
                SubGraphSalesMenu.AutoSize = true;
                if (daygraph == "True")
                {
                    Last7Days_btn.Visible = true;
                }
                else
                {
                    Last7Days_btn.Visible = false;
                }
                if (monthgraph == "True")
                {
                    Last1Month_btn.Visible = true;
                }
                else
                {
                    Last1Month_btn.Visible = false;
                }
                if (yeargraph == "True")
                {
                    Last1Year_btn.Visible = true;
                }
                else
                {
                    Last1Year_btn.Visible = false;
                }

                showsubsubmenu(SubGraphSalesMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Stock-addition report group counted by ReportStockshift. Its single child follows the
        /// same addstockreport flag as the group button, so both show or hide together.
        /// </summary>
        private void AddStockreport_btn_Click(object sender, EventArgs e)
        {
            ReportStockshift++;

            if (ReportStockshift == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubStockShiftMenu.AutoSize = true;
                if (addstockreport == "True")
                {
                    AddStockrep_btn.Visible = true;
                }
                else
                {
                    AddStockrep_btn.Visible = false;
                }
                showsubsubmenu(SubStockShiftMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Stock report group counted by StockReport. It reveals the four stock reports, each gated
        /// by one flag, and uses the same flags that decide whether the group button shows.
        /// </summary>
        private void Stoctreport_btn_Click(object sender, EventArgs e)
        {
            StockReport++;

            if (StockReport == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubStockMenu.AutoSize = true;
                if (barcode == "True")
                {
                    barcodeview_btn.Visible = true;
                }
                else
                {
                    barcodeview_btn.Visible = false;
                }
                if (nonsales == "True")
                {
                    nonsalesproduct_btn.Visible = true;
                }
                else
                {
                    nonsalesproduct_btn.Visible = false;
                }
                if (lowstock == "True")
                {
                    lowstockreport_btn.Visible = true;
                }
                else
                {
                    lowstockreport_btn.Visible = false;
                }
                if (stockreport == "True")
                {
                    ReportStock.Visible = true;
                }
                else
                {
                    ReportStock.Visible = false;
                }
                showsubsubmenu(SubStockMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Auditing group counted by AuditingReport. It shows the sales audit report when salesAud
        /// is set and purchasereport when puraud is set.
        /// </summary>
        private void AuditingReport_btn_Click(object sender, EventArgs e)
        {
            AuditingReport++;

            if (AuditingReport == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                Auditingreportmenu.AutoSize = true;
                if(salesAud == "True")
                {
                    SalesAudingReport.Visible = true;
                }
                else
                {
                    SalesAudingReport.Visible = false;
                }
                if (puraud == "True")
                {
                    purchasereport.Visible = true;
                }
                else
                {
                    purchasereport.Visible=false;
                }
                
                showsubsubmenu(Auditingreportmenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }
    }
}
