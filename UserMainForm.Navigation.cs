/*
 * Drives the main form's side navigation and the data it loads on start-up. The Activate/Disable
 * pairs restyle whichever IconButton is held in currentSubBtn or currentSubSubBtn and set the
 * header icon. The show/hide pairs toggle the submenu panels so that, after a show call, only one
 * panel of each level is open. openChildForm, Reset, SubOpen and allbutton share the activeForm
 * field and close the child form hosted in Desktop before another takes its place. The remaining
 * methods run queries on DataBase.con, and for registration lookups on UpgradeDataBase.con1, to
 * fill labels and text boxes, reset the product-number counter once a month and check the AMC
 * expiry; notification hides this form when that check fails.
 */
using Guna.UI2.WinForms;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using FontAwesome.Sharp;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Management;
using System.IO;

namespace SalesShop
{
    public partial class UserMainForm : Form
    {
        //Methods--------------------------  
        private void ActivateSubButton(object senderBtn, Color color)
        {
            // A null sender leaves everything unchanged, including the highlight on the previously
            // active sub button.
            if (senderBtn != null)
            {
                // This has to run before currentSubBtn is reassigned, because DisableSubButton
                // restores whatever button the field still holds; in the other order only the new
                // button would be restyled and the old one would stay highlighted. It also hides
                // the four popup panels.
                DisableSubButton();
                // The cast throws InvalidCastException if the sender is not an IconButton, so only
                // IconButton click handlers may call this.
                this.currentSubBtn = (IconButton)senderBtn;
                // Active look is centred text, text before image and image on the right;
                // DisableSubButton sets these same three properties back to their left-aligned
                // values.
                this.currentSubBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                this.currentSubBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
                this.currentSubBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                // The header icon copies currentBtn's icon, so currentBtn must already be set; if
                // it is null this line throws NullReferenceException.
                this.iconCurrentChildForm.IconChar = this.currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Restores currentSubBtn to its idle look. When no sub button has been activated yet the
        /// whole method does nothing, and the four panels stay as they are.
        /// </summary>
        private void DisableSubButton()
        {
            if (this.currentSubBtn != null)
            {
                // The four popup panels are hidden only when a sub button exists, which is how
                // switching sub buttons also closes any open popup.
                Setting_pnl.Visible = false;
                Notifications_pnl.Visible = false;
                InfoPanel_pnl.Visible = false;
                Help_pnl.Visible = false;
                 
                // Text and icon colours go back to white, the idle colour of the side menu.
                this.currentSubBtn.ForeColor = Color.White;
                this.currentSubBtn.IconColor = Color.White;
                this.currentSubBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.currentSubBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                this.currentSubBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                // After a plain sub-button reset the header shows the Home icon, whereas both
                // sub-sub reset methods end on currentBtn's icon instead.
                this.iconCurrentChildForm.IconChar = IconChar.Home;
            }
        }

        /// <summary>
        /// Same pattern one level deeper. Unlike ActivateSubButton, a null sender still clears the
        /// current sub-sub button through the else branch.
        /// </summary>
        private void ActivateSubSubButton(object senderBtn, Color color)
        {
            if (senderBtn != null)
            {
                DisableSubSubButton();
                this.currentSubSubBtn = (IconButton)senderBtn;
                this.currentSubSubBtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                // AngleDown marks the expanded entry; DisableSubSubButton puts SlidersH back.
                this.currentSubSubBtn.IconChar = IconChar.AngleDown;
                this.currentSubSubBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
                this.currentSubSubBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                this.iconCurrentChildForm.IconChar = this.currentBtn.IconChar;
               
            }
            else{
                // With no sender the current sub-sub button is still reset, which is how callers
                // collapse the third level without picking a new button.
                DisableSubSubButton();
            }
        }

        /// <summary>
        /// Restores the idle look of currentSubSubBtn and, through DisableSubButton, of the second
        /// level too.
        /// </summary>
        private void DisableSubSubButton()
        {
            if (this.currentSubSubBtn != null)
            {
                DisableSubButton();
                this.currentSubSubBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.currentSubSubBtn.IconChar = IconChar.SlidersH;
                this.currentSubSubBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                this.currentSubSubBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.iconCurrentChildForm.IconChar = this.currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Same restore as DisableSubSubButton but without the DisableSubButton call, so the
        /// second-level button stays highlighted and the popup panels are left untouched.
        /// </summary>
        private void DisableSubSubButtonSpare()
        {
            if (this.currentSubSubBtn != null)
            {
                this.currentSubSubBtn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.currentSubSubBtn.IconChar = IconChar.SlidersH;
                this.currentSubSubBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
                this.currentSubSubBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                this.iconCurrentChildForm.IconChar = this.currentBtn.IconChar;
            }
        }

        /// <summary>
        /// Hides each of the nine first-level submenu panels. The Visible checks only skip
        /// assignments that would change nothing, so the result is the same as setting all of them
        /// to false.
        /// </summary>
        private void hidesubmenu()
        {
            if (FileMenu.Visible == true)
                FileMenu.Visible = false;
            if (PurchaseMenu.Visible == true)
                PurchaseMenu.Visible = false;
            if (SalesMenu.Visible == true)
                SalesMenu.Visible = false;
            if (SettingMenu.Visible == true)
                SettingMenu.Visible = false;
            if (ReportMenu.Visible == true)
                ReportMenu.Visible = false;
            if (DaysheetMenu.Visible == true)
                DaysheetMenu.Visible = false;
            if (StockShiftMenu.Visible == true)
                StockShiftMenu.Visible = false;
            if (GraphMenu.Visible == true)
                GraphMenu.Visible = false;
            if (LedgerReportMenu.Visible == true)
                LedgerReportMenu.Visible = false;     
           
        }

        /// <summary>
        /// Toggle with exclusivity. Example: FileMenu open, call with SalesMenu → both panel levels
        /// are hidden, then SalesMenu is shown; call with SalesMenu again → only SalesMenu is
        /// hidden and no first-level panel remains open.
        /// </summary>
        private void showsubmenu(Panel submenu)
        {
            if (submenu.Visible == false)
            {
                // Nested panels are closed first so a second-level panel belonging to the previous
                // menu does not stay visible under the new one.
                hidesubsubmenu();
                hidesubmenu();
                submenu.Visible = true;
            }
            else
                submenu.Visible = false;
        }

        /// <summary>
        /// Hides the six second-level panels, leaving first-level panels as they are.
        /// </summary>
        private void hidesubsubmenu()
        {
            if (SubSalesReportMenu.Visible == true)
                SubSalesReportMenu.Visible = false;
            if (SubStockReportMenu.Visible == true)
                SubStockReportMenu.Visible = false;
            if (StockShiftCong.Visible == true)
                StockShiftCong.Visible = false;
            if (SubStockShiftMenu.Visible == true)
                SubStockShiftMenu.Visible = false;
            if (SubStockMenu.Visible == true)
                SubStockMenu.Visible = false;
            if (SubGraphSalesMenu.Visible == true)
                SubGraphSalesMenu.Visible = false;          
        }

        /// <summary>
        /// Toggles one second-level panel against the other second-level panels only. The parent
        /// first-level panel stays open, so the nested panel appears inside it.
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
        /// Hosts a form inside the Desktop panel, replacing whatever child was shown before.
        /// </summary>
        private void openChildForm(Form childForm)
        {
            // The previous child is closed before the field is reassigned; without this, each
            // navigation would leave another form stacked in Desktop.
            if (activeForm != null)
                activeForm.Close();
            activeForm = childForm;
            // A form must have TopLevel set to false before WinForms allows it to be added to
            // another control's Controls collection; adding it while still top-level throws
            // ArgumentException.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            // Docked Fill with no border, the child fills the whole Desktop area. Desktop.Tag
            // records which form is currently hosted there.
            Desktop.Controls.Add(childForm);
            Desktop.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
            
           
        }

        /// <summary>
        /// Returns the window to its home state. SubOpen collapses the third level, zeroes the
        /// config fields and closes the child form. DisableButton and DisableSubButton then clear
        /// the highlights, and hidesubmenu closes the first-level panels before the left border
        /// marker is hidden and the search box reads Home.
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
            this.leftBorderBtn.Visible = false;
            this.Search_txt.Text = "Home";

            if (activeForm != null)
                activeForm.Close();
        }

        /// <summary>
        /// Closes the hosted child form only; menus, button highlights and counters are left as
        /// they are.
        /// </summary>
        private void allbutton()
        {
            if (activeForm != null)
                activeForm.Close();
        }

        /// <summary>
        /// Zeroes the fourteen first-level fields in one place. Unlike SubOpen, it touches no
        /// controls and closes no form.
        /// </summary>
        private void Open()
        {
              File = 0;

               purchase=0;

               Sales = 0;

               Order = 0;

               Vendore = 0;

               Stock = 0;

               Wastage = 0;

               Kitchen = 0;

               Setting = 0;

               Report = 0;

               DaySheet = 0;

               Graphs = 0;

               StockShift = 0;

               ledgerReport = 0;
        }

        /// <summary>
        /// Resets the third-level state: nested panels are hidden, the sub-sub button is restored,
        /// the nine config fields are zeroed and the hosted child form is closed.
        /// </summary>
        private void SubOpen()
        {
            hidesubsubmenu();
            // Through its chain into DisableSubButton, this also resets the second-level button
            // and hides the four popup panels.
            DisableSubSubButton();
             PurchaseConfig = 0;

             SalesConfig = 0;

             VendorConfig = 0;

             ReportSalesConfig = 0;

             ReportStockConfig = 0;

             DaysheetConfig = 0;

             GraphSalesConfig = 0;

             GraphOthersConfig = 0;

             StockShiftConfig = 0;

            if (activeForm != null)
                activeForm.Close();
        }

        /// <summary>
        /// Copies the first row of PrintInfo_tbl into the shop text boxes. If the table is empty,
        /// nothing changes. Four values are also kept in the fields shopname, dlno, shopcontact and
        /// gstno; dlno takes the doorno column.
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
                dlno = dr["doorno"].ToString();
                Area_txt.Text = dr["area"].ToString();
                Area2_txt.Text = dr["area2"].ToString();
                City_txt.Text = dr["city"].ToString();
                Pincode_txt.Text = dr["pincode"].ToString();
                Contact_txt.Text = dr["contact"].ToString();
                shopcontact = dr["contact"].ToString();
                GST_txt.Text = dr["gstno"].ToString();
                gstno = dr["gstno"].ToString();
                Shopname1_txt.Text = dr["Shopname1"].ToString();
                licenseno_txt.Text = dr["licenseno"].ToString();
            }
        }


        /// <summary>
        /// Runs a product-number reset at most once per calendar month. Example: on the first call
        /// in a new month no BarcodeReset_tbl row matches that month, so ProdNo_tbl is emptied and
        /// seeded with 0, and today's date is recorded. Every later call that month finds that row
        /// and does nothing.
        /// </summary>
        private void ResetBarcode()
        {
            string query = "select * from BarcodeReset_tbl where Month (dt)= @month and Year (dt)= @year ";
            SqlCommand sqlcmd = new SqlCommand(query, DataBase.con);
            // Month and year are passed as strings such as "03" and "2024"; SQL Server converts
            // them to int to compare them with MONTH(dt) and YEAR(dt).
            sqlcmd.Parameters.AddWithValue("@month", Convert.ToDateTime(DateTime.Now).ToString("MM"));
            sqlcmd.Parameters.AddWithValue("@year", Convert.ToDateTime(DateTime.Now).ToString("yyyy"));
            SqlDataReader dr = sqlcmd.ExecuteReader();
            if (dr.Read())
            {
            }
            else

            {
                // Delete then insert leaves ProdNo_tbl with a single row holding 0. The statements
                // are not wrapped in a transaction.
                string qry = "delete from ProdNo_tbl";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                cmd.ExecuteNonQuery();


                string qry1 = "insert into ProdNo_tbl values(0)";
                SqlCommand cm = new SqlCommand(qry1, DataBase.con);
                cm.ExecuteNonQuery();

                // The marker row is written last, so if an earlier statement throws, no marker
                // exists and the reset is tried again on the next call.
                string em = "insert into BarcodeReset_tbl values(@dt)";
                SqlCommand ec = new SqlCommand(em, DataBase.con);
                ec.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Today).ToString("yyyy-MM-dd"));
                ec.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// First checks whether any purchase payment dated today has details 'CHEQUE'. Only then
        /// does it load those rows into dataGridView1; otherwise the grid keeps whatever it showed
        /// before. Any exception is shown in a message box instead of propagating.
        /// </summary>
        private void ChequeDetails()
        {
            try
            {
                string query1 = "select * from PurchasePayment_tbl where dt=@dt and details='CHEQUE'";
                SqlCommand sqlcmd1 = new SqlCommand(query1, DataBase.con);
                sqlcmd1.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Today).ToString("yyyy-MM-dd"));
                SqlDataReader dr1 = sqlcmd1.ExecuteReader();
                if (dr1.Read())
                {

                    // Style 105 of CONVERT formats the date as dd-mm-yyyy, and the aliases become
                    // the grid's column headers.
                    string query = "select agentname as Supplier,amount as Amount,remarks as Reference,convert(varchar,dt,105) as Date from PurchasePayment_tbl where dt=@dt and details='CHEQUE'";
                    SqlDataAdapter da = new SqlDataAdapter(query, DataBase.con);
                    da.SelectCommand.Parameters.AddWithValue("@dt", System.DateTime.Today.ToString("yyyy-MM-dd"));
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    dataGridView1.DataSource = dt;
                    // Column 0 is Supplier because of the column order in the select list above.
                    dataGridView1.Columns[0].Width = 230;                   
                }
                else
                {

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Shows the software version, then four counts of rows dated today: sales rounds, purchase
        /// rounds, income and outgo. Each count is formatted without decimals. Example: five
        /// SalesRound_tbl rows for today → Sales_lbl shows "5".
        /// </summary>
        private void get()
        {
            string query = "select * from SoftwareVersion_tbl";
            SqlCommand sqlcmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = sqlcmd.ExecuteReader();
            // With an empty SoftwareVersion_tbl the version label keeps its designer text.
            if (dr.Read())
            {
                this.SoftwareVersion_lbl.Text = dr["version"].ToString();
            }

            string q = "select count(*) from SalesRound_tbl where dt =@dt";
            SqlCommand c = new SqlCommand(q, DataBase.con);
            c.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd"));
            SqlDataReader d = c.ExecuteReader();

            // count(*) always returns one row, giving 0 when nothing matches, so this Read
            // succeeds whenever the query runs.
            if (d.Read())
            {
                string saless = d[0].ToString();

                if (saless == "")
                {
                    saless = "0";
                }

                // The count goes through decimal so the "0" format prints it as a plain whole
                // number.
                decimal sales = Convert.ToDecimal(saless);

                this.Sales_lbl.Text = sales.ToString("0");
            }

            // The label is forced to "0" if it is still empty after the query step.
            if (Sales_lbl.Text == "")
            {
                Sales_lbl.Text = "0";
            }
            //'-----------------------------
            string q1 = "select count(*) from PurchaseRound_tbl  where dt =@dt";
            SqlCommand c1 = new SqlCommand(q1, DataBase.con);
            c1.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd"));
            // The purchase, income and outgo blocks repeat the sales pattern, each writing to its
            // own label.
            SqlDataReader r1 = c1.ExecuteReader();

            if (r1.Read())
            {
                string purchasee = r1[0].ToString();

                if (purchasee == "")
                {
                    purchasee = "0";
                }

                decimal puchase = Convert.ToDecimal(purchasee);
                this.Purchase_lbl.Text = puchase.ToString("0");
            }

            if (Purchase_lbl.Text == "")
            {
                Purchase_lbl.Text = "0";
            }
            //-----------------------------
            string inc = "select count(*) from Income_tbl  where dt =@dt";
            SqlCommand i = new SqlCommand(inc, DataBase.con);
            i.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd"));
            SqlDataReader jose = i.ExecuteReader();

            if (jose.Read())
            {
                string income = jose[0].ToString();
                if (income == "")
                {
                    income = "0";
                }

                decimal inco = Convert.ToDecimal(income);
                this.Income_lbl.Text = inco.ToString("0");
            }

            if (Income_lbl.Text == "")
            {
                Income_lbl.Text = "0";
            }
            //-----------------------------
            string exp = "select count(*) from OutGo_tbl  where dt =@dt";
            SqlCommand exc = new SqlCommand(exp, DataBase.con);
            exc.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy-MM-dd"));
            SqlDataReader poi = exc.ExecuteReader();

            if (poi.Read())
            {
                string expess = poi[0].ToString();
                if (expess == "")
                {
                    expess = "0";
                }

                decimal expen = Convert.ToDecimal(expess);
                this.Expense_lbl.Text = expen.ToString("0");
            }

            if (Expense_lbl.Text == "")
            {
                Expense_lbl.Text = "0";
            }

        }



        /// <summary>
        /// Copies the first row of CompanyDetails_tbl into five text boxes; with an empty table
        /// they keep their current text.
        /// </summary>
        private void CompanyDetails()
        {
            string query = "select * from CompanyDetails_tbl";
            SqlCommand sqlcmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = sqlcmd.ExecuteReader();
            if (dr.Read())
            {
                TechPartner_txt.Text = dr["companyname"].ToString();
                CompanyAddress_txt.Text = dr["address"].ToString();
                companyContact_txt.Text = dr["contact"].ToString();
                CompanyMail_txt.Text = dr["mailid"].ToString();
                CompanyWebsite_txt.Text = dr["website"].ToString();
            }
        }

        /// <summary>
        /// Runs only when some network interface is up. It reads the first local AMC_tbl row, finds
        /// the matching registration on UpgradeDataBase.con1 by serial number and macid, and writes
        /// the remote status (into type) and, where needed, the dates back into Amc_tbl. A stored
        /// status of "Trail" looks in the trail table first and then in the payment table by
        /// trailid; any other status looks in the payment table by cusid.
        /// </summary>
        private void ExpiryUpdate()
        {
            // GetIsNetworkAvailable only reports that an interface is up, not that the remote
            // server answers. Connection failures end in the catch block below.
            bool internet = NetworkInterface.GetIsNetworkAvailable();
            if (internet == true)
            {
                try
                {
                    string serialno = "";
                    string macid = "";
                    string status = "";
                    string date1 = "";
                    string dt = "";
                    string enddt = "";
                    string type = "";
                    string cusid = "";

                    string query5 = "SELECT * FROM AMC_tbl ";
                    SqlCommand sqlcmd5 = new SqlCommand(query5, DataBase.con);
                    SqlDataReader dr5 = sqlcmd5.ExecuteReader();
                    if (dr5.Read())
                    {
                        serialno = dr5["serialno"].ToString();
                        // The local expiry is normalised to yyyy/MM/dd so it can be compared as a
                        // string with enddt, which uses the same format.
                        date1 = Convert.ToDateTime(dr5["expirydt"].ToString()).ToString("yyyy/MM/dd");
                        status = dr5["status"].ToString();
                        macid = dr5["macid"].ToString();
                        if (status == "Trail")
                        {
                            string query1 = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid =@serialno and macid=@macid and software='AccessoriesManagement' and trailstatus = 'Trail'";
                            SqlCommand sqlcmd1 = new SqlCommand(query1, UpgradeDataBase.con1);
                            sqlcmd1.Parameters.AddWithValue("@serialno", serialno);
                            sqlcmd1.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader dr1 = sqlcmd1.ExecuteReader();
                            if (dr1.Read())
                            {
                                type = dr1["status"].ToString();
                                dt = dr1["tarilstartdate"].ToString();
                                enddt = Convert.ToDateTime(dr1["trailenddate"].ToString()).ToString("yyyy/MM/dd");
                                string date = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd");
                                DateTime dob = DateTime.ParseExact(date, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime dob1 = DateTime.ParseExact(Convert.ToDateTime(enddt).ToString("yyyy/MM/dd"), "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                // A remote "Stop" copies the start date, end date and type into
                                // the local row and keeps its status as 'Trail'.
                                if (type == "Stop")
                                {
                                    string query2 = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand sqlcmd2 = new SqlCommand(query2, DataBase.con);
                                    sqlcmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy-MM-dd"));
                                    sqlcmd2.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddt).ToString("yyyy-MM-dd"));
                                    sqlcmd2.Parameters.AddWithValue("@type", type);
                                    sqlcmd2.Parameters.AddWithValue("@serialno", serialno);
                                    sqlcmd2.Parameters.AddWithValue("@macid", macid);
                                    sqlcmd2.ExecuteNonQuery();
                                }
                                else
                                {
                                    // In every non-Stop case the type is written first. Dates are
                                    // rewritten only when the local expiry string differs from the
                                    // remote end date; when they match, nothing beyond the type is
                                    // written.
                                    string query3 = "update Amc_tbl set type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand sqlcmd3 = new SqlCommand(query3, DataBase.con);
                                    sqlcmd3.Parameters.AddWithValue("@type", type);
                                    sqlcmd3.Parameters.AddWithValue("@serialno", serialno);
                                    sqlcmd3.Parameters.AddWithValue("@macid", macid);
                                    sqlcmd3.ExecuteNonQuery();
                                    if (date1 == enddt)
                                    {
                                        if (dob >= dob1)
                                        {

                                        }
                                        else
                                        {

                                        }
                                    }
                                    else
                                    {
                                        // Example: local expiry 2025/01/10, remote end 2025/02/10
                                        // → the strings differ, so the local start date, expiry
                                        // and status are replaced with the remote values.
                                        string query4 = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand sqlcmd4 = new SqlCommand(query4, DataBase.con);
                                        sqlcmd4.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy/MM/dd"));
                                        sqlcmd4.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddt).ToString("yyyy-MM-dd"));
                                        sqlcmd4.Parameters.AddWithValue("@type", type);
                                        sqlcmd4.Parameters.AddWithValue("@serialno", serialno);
                                        sqlcmd4.Parameters.AddWithValue("@macid", macid);
                                        sqlcmd4.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // No trail record was found, so the payment table is searched
                                // using the stored serial number as trailid.
                                string query6 = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid =@serialno and macid=@macid and software='AccessoriesManagement'  ";
                                SqlCommand sqlcmd6 = new SqlCommand(query6, UpgradeDataBase.con1);
                                sqlcmd6.Parameters.AddWithValue("@serialno", serialno);
                                sqlcmd6.Parameters.AddWithValue("@macid", macid);
                                SqlDataReader dr6 = sqlcmd6.ExecuteReader();
                                if (dr6.Read())
                                {
                                    type = dr6["status"].ToString();
                                    dt = dr6["startdate"].ToString();
                                    enddt = Convert.ToDateTime(dr6["enddate"].ToString()).ToString("yyyy/MM/dd");
                                    cusid = dr6["cusid"].ToString();

                                    string date = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd");
                                    DateTime dob = DateTime.ParseExact(date, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                    DateTime dob1 = DateTime.ParseExact(Convert.ToDateTime(enddt).ToString("yyyy/MM/dd"), "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                    if (type == "Stop")
                                    {
                                        string query2 = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand sqlcmd2 = new SqlCommand(query2, DataBase.con);
                                        sqlcmd2.Parameters.AddWithValue("@cusid", cusid);
                                        sqlcmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy-MM-dd"));
                                        sqlcmd2.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddt).ToString("yyyy-MM-dd"));
                                        sqlcmd2.Parameters.AddWithValue("@type", type);
                                        sqlcmd2.Parameters.AddWithValue("@serialno", serialno);
                                        sqlcmd2.Parameters.AddWithValue("@macid", macid);
                                        sqlcmd2.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        string query3 = "update Amc_tbl set type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand sqlcmd3 = new SqlCommand(query3, DataBase.con);
                                        sqlcmd3.Parameters.AddWithValue("@type", type);
                                        sqlcmd3.Parameters.AddWithValue("@serialno", serialno);
                                        sqlcmd3.Parameters.AddWithValue("@macid", macid);
                                        sqlcmd3.ExecuteNonQuery();
                                        if (date1 == enddt)
                                        {
                                            if (dob >= dob1)
                                            {

                                            }
                                            else
                                            {

                                            }
                                        }
                                        else
                                        {
                                            string query4 = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                            SqlCommand sqlcmd4 = new SqlCommand(query4, DataBase.con);
                                            sqlcmd4.Parameters.AddWithValue("@cusid", cusid);
                                            sqlcmd4.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy-MM-dd"));
                                            sqlcmd4.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddt).ToString("yyyy-MM-dd"));
                                            sqlcmd4.Parameters.AddWithValue("@type", type);
                                            sqlcmd4.Parameters.AddWithValue("@serialno", serialno);
                                            sqlcmd4.Parameters.AddWithValue("@macid", macid);
                                            sqlcmd4.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Non-Trail rows are matched on cusid, which the conversions above
                            // stored in serialno.
                            string query7 = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid =@serialno and macid=@macid and software='AccessoriesManagement' ";
                            SqlCommand sqlcmd7 = new SqlCommand(query7, UpgradeDataBase.con1);
                            sqlcmd7.Parameters.AddWithValue("@serialno", serialno);
                            sqlcmd7.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader dr7 = sqlcmd7.ExecuteReader();
                            if (dr7.Read())
                            {
                                type = dr7["status"].ToString();
                                dt = dr7["startdate"].ToString();
                                enddt = Convert.ToDateTime(dr7["enddate"].ToString()).ToString("yyyy/MM/dd");
                                string date = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd");
                                DateTime dob = DateTime.ParseExact(date, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                DateTime dob1 = DateTime.ParseExact(Convert.ToDateTime(enddt).ToString("yyyy/MM/dd"), "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                if (type == "Stop")
                                {
                                    // This Stop update keeps the status 'Payment' and does not
                                    // touch serialno.
                                    string query2 = "update Amc_tbl set  dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand sqlcmd2 = new SqlCommand(query2, DataBase.con);
                                    sqlcmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy-MM-dd"));
                                    sqlcmd2.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddt).ToString("yyyy-MM-dd"));
                                    sqlcmd2.Parameters.AddWithValue("@type", type);
                                    sqlcmd2.Parameters.AddWithValue("@serialno", serialno);
                                    sqlcmd2.Parameters.AddWithValue("@macid", macid);
                                    sqlcmd2.ExecuteNonQuery();
                                }
                                else
                                {
                                    string query8 = "update Amc_tbl set type = @type WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand sqlcmd8 = new SqlCommand(query8, DataBase.con);
                                    sqlcmd8.Parameters.AddWithValue("@type", type);
                                    sqlcmd8.Parameters.AddWithValue("@serialno", serialno);
                                    sqlcmd8.Parameters.AddWithValue("@macid", macid);
                                    sqlcmd8.ExecuteNonQuery();
                                    if (date1 == enddt)
                                    {
                                        if (dob >= dob1)
                                        {

                                        }
                                        else
                                        {

                                        }
                                    }
                                    else
                                    {
                                        // Unlike the trail branches, this update changes the dates
                                        // and type but not the status.
                                        string query4 = "update Amc_tbl set dt= @dt, expirydt=@expirydt,type = @type WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand sqlcmd4 = new SqlCommand(query4, DataBase.con);
                                        sqlcmd4.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy-MM-dd"));
                                        sqlcmd4.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddt).ToString("yyyy-MM-dd"));
                                        sqlcmd4.Parameters.AddWithValue("@type", type);
                                        sqlcmd4.Parameters.AddWithValue("@serialno", serialno);
                                        sqlcmd4.Parameters.AddWithValue("@macid", macid);
                                        sqlcmd4.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                    }
                    else
                    {

                    }
                }
                catch (Exception ex)
                {
                    // Any SQL, network or date-parse error is shown to the user. Updates already
                    // run before the error stay in the database.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {

            }


        }
        /// <summary>
        /// ExpiryUpdate runs first so the Amc_tbl row read here reflects the remote registration. A
        /// type of "Stop", or an expiry less than one rounded day away, opens ExpiryUpgradeForm and
        /// hides this window.
        /// </summary>
        private void notification()
        {
            try
            {

                ExpiryUpdate();
                string qry = "select * from Amc_tbl  ";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                // If Amc_tbl has no row, no check is made and the form stays usable.
                if (dr.Read())
                {
                    string type = dr["type"].ToString();
                    if (type == "Stop")
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        ExpiryUpgradeForm expiry = new ExpiryUpgradeForm();
                        expiry.Show();
                        // The main form is minimised, hidden and removed from the taskbar but not
                        // closed, so only the expiry form remains visible.
                        this.WindowState = FormWindowState.Minimized;
                        this.Hide();
                        this.ShowInTaskbar = false;
                    }
                    else
                    {
                        string exdate = dr["expirydt"].ToString();
                        DateTime dt = Convert.ToDateTime(exdate);
                        // Adding 0.5 before formatting with "0" rounds to the nearest whole day.
                        // Example: expiry at midnight, now 18:00 the day before → 0.25 + 0.5 =
                        // 0.75 → "1", so the app stays open; at 06:00 on the expiry day → -0.25 +
                        // 0.5 = 0.25 → "0", so the expiry form opens. The rounded string is kept
                        // in days.
                        Double result = (dt - DateTime.Now).TotalDays + 0.5;
                        days = result.ToString("0");
                        int resultInt = Convert.ToInt32(days);
                        // For an int this condition holds exactly when resultInt is 0 or below.
                        if (resultInt <= 0 || (resultInt >= 0 && resultInt < 1))
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            ExpiryUpgradeForm expiry = new ExpiryUpgradeForm();
                            expiry.Show();
                            this.WindowState = FormWindowState.Minimized;
                            this.Hide();
                            this.ShowInTaskbar = false;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// On each timer tick the date label is set to a two-digit day, the full month name and a
        /// four-digit year, and the time label to 12-hour time with seconds and the AM/PM
        /// designator. Both use the current culture.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Date_lbl.Text = System.DateTime.Now.ToString("dd MMMM yyyy");
            Time_lbl.Text = System.DateTime.Now.ToString("hh:mm:ss tt");
        }
    }
//-----------------------------
}
