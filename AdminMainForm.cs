/*
 * Runs the admin main window. It loads company and licence data from the database, toggles a group
 * of header panels, keeps a clock label current and saves the shop's print details. It also routes
 * menu buttons to child forms or separate windows. Database work goes through the shared
 * connections DataBase.con and UpgradeDataBase.con1, building a new SqlCommand for each query and
 * adding parameters by name. Top-level and second-level menu buttons follow one counter pattern:
 * each click raises that menu's counter, a value of exactly 2 calls Reset and Open (or SubOpen),
 * and any other value expands the menu and highlights the button. Exiting first backs up the
 * database to a chosen folder, then prunes old PDF files and closes every open form except this
 * one.
 */
using RFusionExport;
using Guna.UI2.WinForms;
using QRCoder;
using System;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Management;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.VisualStyles;

namespace SalesShop
{
    public partial class AdminMainForm : Form
    {
        /// <summary>
        /// Fills the five company text boxes from the first row of CompanyDetails_tbl. With no rows
        /// the boxes keep whatever text they already had. Each column goes through ToString, so a
        /// DBNull value shows as an empty string.
        /// </summary>
        private void CompanyDetails()
        {
            string query = "select * from CompanyDetails_tbl";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                TechPartner_txt.Text = rdr["companyname"].ToString();
                CompanyAddress_txt.Text = rdr["address"].ToString();
                companyContact_txt.Text = rdr["contact"].ToString();
                CompanyMail_txt.Text = rdr["mailid"].ToString();
                CompanyWebsite_txt.Text = rdr["website"].ToString();
            }
        }
        /// <summary>
        /// Brings the local licence row in AMC_tbl into line with the registration records reached
        /// through UpgradeDataBase.con1. It runs only when GetIsNetworkAvailable reports an
        /// available network interface. The remote status is always written into type. Start and
        /// expiry dates are rewritten only when the remote status is "Stop" or the remote end date
        /// differs from the stored expiry. Without a network or a local row, nothing happens.
        /// </summary>
        private void ExpiryUpdate()
        {
            bool ret = NetworkInterface.GetIsNetworkAvailable();
            if (ret == true)
            {
                // Any exception, such as an unparsable date column or a failed query, is caught
                // and discarded, ending the sync at that point. Updates already executed before
                // the failure stay written, because nothing here wraps them in a transaction.
                try
                {
                    string serialno = "";
                    string macid = "";
                    string status = "";
                    string sexpiry = "";                    
                    string startdate = "";
                    string enddate = "";
                    string statusNew = "";
                    // Only the first row returned is read, so a single licence row drives the
                    // whole sync.
                    string query = "SELECT * FROM AMC_tbl ";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        serialno = rdr["serialno"].ToString();
                        // sexpiry is reduced to a yyyy/MM/dd string so it can be compared as text
                        // with enddate, which is formatted with the same pattern. The slash stands
                        // for the current culture's date separator, but both sides use the same
                        // pattern, so equal dates still give equal strings. Changing either format
                        // alone would make every comparison differ and force a date rewrite on
                        // each run.
                        sexpiry = Convert.ToDateTime(rdr["expirydt"].ToString()).ToString("yyyy/MM/dd");
                        status = rdr["status"].ToString();
                        macid = rdr["macid"].ToString();
                        // The exact, case-sensitive status "Trail" selects the trial path, which
                        // looks serialno up as a trailid. Any other status takes the paid path
                        // below, which looks serialno up as a cusid.
                        if (status == "Trail")
                        {
                            // Matches only registrations for this software whose trailstatus is
                            // still 'Trail'. If none matches, the else branch looks for a payment
                            // registration under the same trial id.
                            string query1 = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid = @trailid and macid=@macid and software='AccessoriesManagement' and trailstatus = 'Trail'";
                            SqlCommand cmd1 = new SqlCommand(query1, UpgradeDataBase.con1);
                            cmd1.Parameters.AddWithValue("@trailid", serialno);
                            cmd1.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader rdr1 = cmd1.ExecuteReader();
                            if (rdr1.Read())
                            {
                                statusNew = rdr1["status"].ToString();
                                // startdate is kept as the raw column text and parsed again with
                                // Convert.ToDateTime when written, so it must hold text that
                                // parses as a date, or the whole sync stops in the catch.
                                startdate = rdr1["tarilstartdate"].ToString();
                                enddate = Convert.ToDateTime(rdr1["trailenddate"].ToString()).ToString("yyyy/MM/dd");
                                string sdate = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                                // A remote status of "Stop" always overwrites the local start and
                                // expiry dates, sets status to 'Trail' and stores "Stop" as type,
                                // even when the dates have not changed.
                                if (statusNew == "Stop")
                                {
                                    string query2 = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno = @serialno and macid=@macid  ";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    // Dates are sent as yyyy-MM-dd strings rather than DateTime
                                    // values, leaving the conversion to the database.
                                    cmd2.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                    cmd2.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                    cmd2.Parameters.AddWithValue("@type", statusNew);
                                    cmd2.Parameters.AddWithValue("@serialno", serialno);
                                    cmd2.Parameters.AddWithValue("@macid", macid);
                                    cmd2.ExecuteNonQuery();
                                }
                                else
                                {
                                    // For any other remote status, type is updated first. The
                                    // dates are rewritten afterwards only if the remote end date
                                    // no longer matches the local expiry.
                                    string query2 = "update Amc_tbl set type = @type WHERE serialno = @serialno and macid=@macid  ";
                                    SqlCommand cmd2 = new SqlCommand(query2, DataBase.con);
                                    cmd2.Parameters.AddWithValue("@type", statusNew);
                                    cmd2.Parameters.AddWithValue("@serialno", serialno);
                                    cmd2.Parameters.AddWithValue("@macid", macid);
                                    cmd2.ExecuteNonQuery();
                                    // Equal strings mean the stored expiry is already current, so
                                    // the empty branch leaves dt and expirydt untouched.
                                    if (sexpiry == enddate)
                                    {

                                    }
                                    else
                                    {
                                        string query3 = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno = @serialno and macid=@macid  ";
                                        SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                                        cmd3.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy/MM/dd"));
                                        cmd3.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                        cmd3.Parameters.AddWithValue("@type", statusNew);
                                        cmd3.Parameters.AddWithValue("@serialno", serialno);
                                        cmd3.Parameters.AddWithValue("@macid", macid);
                                        cmd3.ExecuteNonQuery();
                                    }
                                }
                            }
                            else
                            {
                                // No active trial registration exists, so the same serialno is
                                // looked up as a trailid among the payment registrations for this
                                // software and macid. If none is found, the local row is left
                                // unchanged.
                                string query2 = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid = @trailid and macid=@macid and software='AccessoriesManagement'  ";
                                SqlCommand cmd2 = new SqlCommand(query2, UpgradeDataBase.con1);
                                cmd2.Parameters.AddWithValue("@trailid", serialno);
                                cmd2.Parameters.AddWithValue("@macid", macid);
                                SqlDataReader rdr2 = cmd2.ExecuteReader();
                                if (rdr2.Read())
                                {
                                    statusNew = rdr2["status"].ToString();
                                    startdate = rdr2["startdate"].ToString();
                                    enddate = Convert.ToDateTime(rdr2["enddate"].ToString()).ToString("yyyy/MM/dd");
                                    // cusid replaces serialno in AMC_tbl in both branches below
                                    // that rewrite dates, and status becomes 'Payment'. After
                                    // that, later runs take the paid path, which matches serialno
                                    // against cusid.
                                    string cusid = rdr2["cusid"].ToString();
                                    string sdate = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                                    if (statusNew == "Stop")
                                    {
                                        // On "Stop", the row is converted to the paid licence with
                                        // the remote dates. The WHERE clause still matches the old
                                        // trial serialno and macid, which is why cusid travels in
                                        // its own parameter.
                                        string query3 = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno = @serialno and macid=@macid  ";
                                        SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                                        cmd3.Parameters.AddWithValue("@cusid", cusid);
                                        cmd3.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                        cmd3.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                        cmd3.Parameters.AddWithValue("@type", statusNew);
                                        cmd3.Parameters.AddWithValue("@serialno", serialno);
                                        cmd3.Parameters.AddWithValue("@macid", macid);
                                        cmd3.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        // This type update runs before the date check and matches
                                        // the old trial serialno, because serialno is only
                                        // replaced by the query4 update that follows.
                                        string query3 = "update Amc_tbl set type = @type WHERE serialno = @serialno and macid=@macid  ";
                                        SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                                        cmd3.Parameters.AddWithValue("@type", statusNew);
                                        cmd3.Parameters.AddWithValue("@serialno", serialno);
                                        cmd3.Parameters.AddWithValue("@macid", macid);
                                        cmd3.ExecuteNonQuery();
                                        // Identical end dates leave the row on its trial serialno
                                        // and trial status, with only type refreshed.
                                        if (sexpiry == enddate)
                                        {

                                        }
                                        else
                                        {
                                            string query4 = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno = @serialno and macid=@macid  ";
                                            SqlCommand cmd4 = new SqlCommand(query4, DataBase.con);
                                            cmd4.Parameters.AddWithValue("@cusid", cusid);
                                            cmd4.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                            cmd4.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                            cmd4.Parameters.AddWithValue("@type", statusNew);
                                            cmd4.Parameters.AddWithValue("@serialno", serialno);
                                            cmd4.Parameters.AddWithValue("@macid", macid);
                                            cmd4.ExecuteNonQuery();
                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Paid path: serialno already holds the customer id here, so it is
                            // matched against cusid together with macid. No matching row means
                            // nothing is updated.
                            string query5 = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid = @cusid and macid=@macid and software='AccessoriesManagement' ";
                            SqlCommand cmd5 = new SqlCommand(query5, UpgradeDataBase.con1);
                            cmd5.Parameters.AddWithValue("@cusid", serialno);
                            cmd5.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader rdr5 = cmd5.ExecuteReader();
                            if (rdr5.Read())
                            {
                                statusNew = rdr5["status"].ToString();
                                startdate = rdr5["startdate"].ToString();
                                enddate = Convert.ToDateTime(rdr5["enddate"].ToString()).ToString("yyyy/MM/dd");
                                string sdate = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                                if (statusNew == "Stop")
                                {
                                    // Unlike the trial-to-payment conversion, serialno is not
                                    // rewritten, because it already equals cusid.
                                    string query6 = "update Amc_tbl set  dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno = @serialno and macid=@macid  ";
                                    SqlCommand cmd6 = new SqlCommand(query6, DataBase.con);
                                    cmd6.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                    cmd6.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                    cmd6.Parameters.AddWithValue("@type", statusNew);
                                    cmd6.Parameters.AddWithValue("@serialno", serialno);
                                    cmd6.Parameters.AddWithValue("@macid", macid);
                                    cmd6.ExecuteNonQuery();
                                }
                                else
                                {
                                    string query6 = "update Amc_tbl set type = @type WHERE serialno = @serialno and macid=@macid  ";
                                    SqlCommand cmd6 = new SqlCommand(query6, DataBase.con);
                                    cmd6.Parameters.AddWithValue("@type", statusNew);
                                    cmd6.Parameters.AddWithValue("@serialno", serialno);
                                    cmd6.Parameters.AddWithValue("@macid", macid);
                                    cmd6.ExecuteNonQuery();
                                    if (sexpiry == enddate)
                                    {

                                    }
                                    else
                                    {
                                        // When the end date has changed, dt, expirydt and type are
                                        // rewritten, while status is left as stored.
                                        string query7 = "update Amc_tbl set dt= @dt, expirydt=@expirydt,type = @type WHERE serialno = @serialno and macid=@macid  ";
                                        SqlCommand cmd7 = new SqlCommand(query7, DataBase.con);
                                        cmd7.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                        cmd7.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                        cmd7.Parameters.AddWithValue("@type", statusNew);
                                        cmd7.Parameters.AddWithValue("@serialno", serialno);
                                        cmd7.Parameters.AddWithValue("@macid", macid);
                                        cmd7.ExecuteNonQuery();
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

                }
            }
            else
            {
               
            }
        }
        /// <summary>
        /// On each tick, rewrites the date label with the full month name of the current culture
        /// and the time label in 12-hour form with an AM/PM designator. How often this happens
        /// depends on the timer's Interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Date_lbl.Text = DateTime.Now.ToString("dd MMMM yyyy");
            Time_lbl.Text = DateTime.Now.ToString("hh:mm:ss tt");
        }

        /// <summary>
        /// Calls shopinfo, Reset, Open, ChequeDetails, IncomeGraph, ExpenseGraph and get in that
        /// order, then hides all four header panels, so a refresh also closes any panel left open.
        /// </summary>
        private void Refresh_pic_Click(object sender, EventArgs e)
        {
            shopinfo();
            Reset();
            Open();
            ChequeDetails();
            IncomeGraph();
            ExpenseGraph();
            get();
            InfoPanel_pnl.Visible = false;
            Help_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Setting_pnl.Visible = false;
        }
        /// <summary>
        /// Each header icon first hides the other three panels and then toggles its own. A second
        /// click on the same icon closes its panel, and switching icons never leaves two of these
        /// panels open together.
        /// </summary>
        private void Notification_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Setting_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (Notifications_pnl.Visible == false)
            {
                Notifications_pnl.Visible = true;
            }
            else
            {
                Notifications_pnl.Visible = false;
            }
        }
        /// <summary>
        /// Same hide-the-others-then-toggle pattern as Notification_pic_Click, applied to the help
        /// panel.
        /// </summary>
        private void help_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            if (Help_pnl.Visible == false)
            {
                Help_pnl.Visible = true;
            }
            else
            {
                Help_pnl.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as the other header icons, applied to the settings panel.
        /// </summary>
        private void Setting_pic_Click(object sender, EventArgs e)
        {
            InfoPanel_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (Setting_pnl.Visible == false)
            {
                Setting_pnl.Visible = true;
            }
            else
            {
                Setting_pnl.Visible = false;
            }
        }

        /// <summary>
        /// Same pattern as the other header icons, applied to the info panel.
        /// </summary>
        private void InfoPic_pic_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Notifications_pnl.Visible = false;
            Help_pnl.Visible = false;
            if (InfoPanel_pnl.Visible == false)
            {
                InfoPanel_pnl.Visible = true;
            }
            else
            {
                InfoPanel_pnl.Visible = false;
            }
        }

        private void Help_pnl_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Saves the shop's print header. If PrintInfo_tbl has any row, the details are updated;
        /// otherwise one row is inserted. Both branches then write an audit row to LogReport_tbl
        /// before showing a success message. Any exception is shown in a message box with its full
        /// text.
        /// </summary>
        private void ShopInfoUpdate_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only shop name, GST number and contact are required. The check is for exactly
                // empty text, so a field holding only spaces passes, and the remaining fields may
                // be saved as empty strings.
                if (ShopName_txt.Text == "" || GST_txt.Text == "" || Contact_txt.Text == "")
                {
                    MessageBox.Show("Kindly fill all details..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    string query = "select * from PrintInfo_tbl ";
                    SqlCommand cmd = new SqlCommand(query, DataBase.con);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    // The select only decides between update and insert. The update has no WHERE
                    // clause, so if the table held several rows, every row would receive the same
                    // values.
                    if (rdr.Read())
                    {

                        string query1 = "update PrintInfo_tbl set  shopname=@shopname,doorno=@doorno,area=@area,area2=@area2,city=@city,pincode=@pincode,contact=@contact,gstno=@gstno,Shopname1 = @Shopname1,licenseno = @licenseno  ";
                        SqlCommand cmd2 = new SqlCommand(query1, DataBase.con);
                        cmd2.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        cmd2.Parameters.AddWithValue("@doorno", DlNo_txt.Text);
                        cmd2.Parameters.AddWithValue("@area", Area_txt.Text);
                        cmd2.Parameters.AddWithValue("@area2", Area2_txt.Text);
                        cmd2.Parameters.AddWithValue("@city", City_txt.Text);
                        cmd2.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                        cmd2.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd2.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd2.Parameters.AddWithValue("@Shopname1", Shopname1_txt.Text);
                        cmd2.Parameters.AddWithValue("@licenseno", licenseno_txt.Text);
                        cmd2.ExecuteNonQuery();


                        // The audit user text combines the role and username fields. The insert
                        // lists no column names, so its four values must stay in the table's
                        // column order: user, form name, date text, action.
                        string loguser = "Role:" + role + " , UserName:" + username + "";
                        string sql1 = "insert into LogReport_tbl values(@loguser,'AdminMainForm',@logdate,@logaction)";
                        SqlCommand com1 = new SqlCommand(sql1, DataBase.con);
                        com1.Parameters.AddWithValue("@loguser", loguser);
                        // logdate is DateTime.Now converted to text in the current culture's
                        // format, not a typed date.
                        com1.Parameters.AddWithValue("@logdate", System.DateTime.Now.ToString());
                        com1.Parameters.AddWithValue("@logaction", "AdminMainForm: ShopInfo Update_" + ShopName_txt.Text);
                        com1.ExecuteNonQuery();


                        // After an update the handler calls get, whereas the insert branch below
                        // calls shopinfo instead.
                        MessageBox.Show("Successfully updated printer information..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        get();
                        ShopName_txt.Focus();
                    }
                    else
                    {
                        // This insert also lists no column names, so the ten values must follow
                        // the column order of PrintInfo_tbl exactly.
                        string query2 = "insert into PrintInfo_tbl values(@shopname,@doorno,@area,@area2,@city,@pincode,@contact,@gstno,@Shopname1,@licenseno)";
                        SqlCommand cmd3 = new SqlCommand(query2, DataBase.con);
                        cmd3.Parameters.AddWithValue("@shopname", ShopName_txt.Text);
                        cmd3.Parameters.AddWithValue("@doorno", DlNo_txt.Text);
                        cmd3.Parameters.AddWithValue("@area", Area_txt.Text);
                        cmd3.Parameters.AddWithValue("@area2", Area2_txt.Text);
                        cmd3.Parameters.AddWithValue("@city", City_txt.Text);
                        cmd3.Parameters.AddWithValue("@pincode", Pincode_txt.Text);
                        cmd3.Parameters.AddWithValue("@contact", Contact_txt.Text);
                        cmd3.Parameters.AddWithValue("@gstno", GST_txt.Text);
                        cmd3.Parameters.AddWithValue("@Shopname1", Shopname1_txt.Text);
                        cmd3.Parameters.AddWithValue("@licenseno", licenseno_txt.Text);
                        cmd3.ExecuteNonQuery();

                        string loguser = "Role:" + role + " , UserName:" + username + "";
                        string sql1 = "insert into LogReport_tbl values(@loguser,'AdminMainForm',@logdate,@logaction)";
                        SqlCommand com1 = new SqlCommand(sql1, DataBase.con);
                        com1.Parameters.AddWithValue("@loguser", loguser);
                        com1.Parameters.AddWithValue("@logdate", System.DateTime.Now.ToString());
                        com1.Parameters.AddWithValue("@logaction", "AdminMainForm: ShopInfo Add_" + ShopName_txt.Text);
                        com1.ExecuteNonQuery();
                        MessageBox.Show("Successfully updated your shop details..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        shopinfo();

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception" + ex);
            }
        }
        /// <summary>
        /// Closes every open form whose Name is not "AdminMainForm". The loop walks
        /// Application.OpenForms backwards because closing a form removes it from the collection.
        /// For example, with three forms at indexes 0 to 2, closing index 2 first leaves indexes 0
        /// and 1 pointing at the same forms, while a forward loop would skip one. This form itself
        /// stays open.
        /// </summary>
        private void FormClose()
        {
            try
            {
                for (var i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Name != "AdminMainForm")
                        Application.OpenForms[i].Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception" + ex);
            }
        }

        /// <summary>
        /// Deletes .bak files in a fixed backup folder once their last write time falls before
        /// midnight ten days ago. A file that cannot be deleted is skipped silently. GetFiles
        /// throws if the folder is missing, and nothing in this method catches that.
        /// </summary>
        private void delete()
        {
            DirectoryInfo dir = new DirectoryInfo("D:/VELNOMEX/Software/Dropbox/Databack/");
            FileSystemInfo[] info = dir.GetFiles();
            foreach (FileInfo f in info)
            {
                // The extension check is case-sensitive, so a file ending in ".BAK" is kept.
                if (f.Extension == ".bak")
                {

                    // The cutoff is today's midnight minus ten days. A backup last written eleven
                    // days ago falls before it and is deleted. One written ten days ago at noon is
                    // later than the cutoff and stays.
                    DateTime dt = DateTime.Today.AddDays(-10);
                    if (dt > f.LastWriteTime)
                    {
                        try
                        {
                            f.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes sure the PDF folder exists, then deletes .pdf files last written before
        /// yesterday's midnight. A file that fails to delete is ignored.
        /// </summary>
        private void DeletePdf()
        {
            Cursor.Current = Cursors.WaitCursor;
            string dir_name = @"C:/Velnomex/Software/PdfFiles/";
            // Creating the folder when it is missing keeps the GetFiles call below from throwing
            // on a machine where it was never created.
            if (Directory.Exists(dir_name))
            {

            }
            else
            {
                DirectoryInfo di = Directory.CreateDirectory(dir_name);
            }
            DirectoryInfo dir = new DirectoryInfo("C:/Velnomex/Software/PdfFiles/");
            FileSystemInfo[] info = dir.GetFiles();
            foreach (FileInfo f in info)
            {
                if (f.Extension == ".pdf")
                {

                    // The cutoff is Today.AddDays(-1), the start of yesterday. A PDF written
                    // yesterday afternoon survives, while one from two days ago is deleted. As
                    // with the backups, ".PDF" in upper case does not match.
                    DateTime dt = DateTime.Today.AddDays(-1);
                    if (dt > f.LastWriteTime)
                    {
                        try
                        {
                            f.Delete();
                        }
                        catch
                        {
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Confirmed exit: chooses a backup folder and awaits a full database backup into a
        /// timestamped .bak file. Only after that does it prune PDFs and close the other forms,
        /// leaving this form open. Because the method is async void, an exception from the backup
        /// is raised on the UI thread rather than returned to a caller, and DeletePdf and FormClose
        /// are then skipped.
        /// </summary>
        private async void Yesclose_btn_ClickAsync(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string pathdir = "";
            string pathD = "D:/";
            string qry = "select * from DatabasePath_tbl ";
            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
            SqlDataReader rdr = cmd.ExecuteReader();
            // The first row of DatabasePath_tbl takes priority, with a backslash appended to
            // storepath. Nothing here creates that folder if it does not exist.
            if (rdr.Read())
            {
                string path = rdr["storepath"].ToString();
                pathdir = path + @"\";
            }
            else
            {
                // Without a stored path, the backup folder is placed on the first drive among D:,
                // E: and C: whose root directory exists. On that drive a fixed Backup subfolder is
                // created if missing.
                if (Directory.Exists(pathD))
                {
                    pathdir = @"D:/Velnomex/Software/AccessoriesManagement/Backup/";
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
                        pathdir = @"E:/Velnomex/Software/AccessoriesManagement/Backup/";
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
                        pathdir = @"C:/Velnomex/Software/AccessoriesManagement/Backup/";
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
            // BackRes is built from the connect value. Awaiting BackupDatabaseAsync means the
            // cleanup and closing below run only after the backup has finished without throwing.
            RFusionBackRes.BackRes bak = new RFusionBackRes.BackRes(connect);
            // The name carries the local day, month, year, hour and minute. For example, a backup
            // taken at 14:05 ends in "14-05 AccessoriesManagement.bak". Hyphens keep colons out of
            // the file name, and two exits within the same minute produce the same name.
            string Backuppath = pathdir + DateTime.Now.ToString("dd-MM-yyyy HH-mm") + " AccessoriesManagement.bak";
            await bak.BackupDatabaseAsync(Backuppath);
            DeletePdf();
            FormClose();
        }

        private void Noclose_btn_Click(object sender, EventArgs e)
        {
            // Cancelling only hides the confirmation panel, because nothing has been backed up or
            // closed before confirmation.
            Closing_pnl.Visible = false;
        }

        private void Theme_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the settings panel, minimises this form, then sets every form in
        /// Application.OpenForms to Minimized so open windows go down together. Any exception is
        /// swallowed.
        /// </summary>
        private void Minimize_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Setting_pnl.Visible = false;
                WindowState = FormWindowState.Minimized;
                if (WindowState == FormWindowState.Minimized)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        frm.WindowState = FormWindowState.Minimized;
                    }
                }
                else if (WindowState == FormWindowState.Normal)
                {
                    foreach (Form frm in Application.OpenForms)
                    {
                        frm.WindowState = FormWindowState.Normal;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Logging out does not close anything by itself. It raises the confirmation panel above
        /// other controls and focuses the Yes button, so the keyboard can confirm the
        /// backup-and-close path.
        /// </summary>
        private void LogOut_btn_Click(object sender, EventArgs e)
        {
            Setting_pnl.Visible = false;
            Closing_pnl.Visible = true;
            Closing_pnl.BringToFront();
            Yesclose_btn.Focus();
        }

        /// <summary>
        /// Each top-level menu keeps its own click counter. The first click makes File 1, which
        /// expands FileMenu, highlights the button and collapses others through allbutton. Exactly
        /// 2 calls Reset and Open instead. This handler never lowers File, so with no other change
        /// a third click makes it 3 and takes the expand branch again.
        /// </summary>
        private void File_btn_Click(object sender, EventArgs e)
        {
            File++;
            if (File == 2)
            {
                Reset();
                Open();
            }
            else
            {
                allbutton();
                FileMenu.AutoSize = true;
                showsubmenu(FileMenu);
                ActivateButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Same counter pattern using purchase. The expand branch also writes "Purchase" into
        /// Search_txt.
        /// </summary>
        private void Purchase_btn_Click(object sender, EventArgs e)
        {
            purchase = purchase + 1;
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
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Purchase";
            }
        }

        /// <summary>
        /// Same counter pattern using Sales, writing "Sales" into Search_txt when the menu expands.
        /// </summary>
        private void Sales_btn_Click(object sender, EventArgs e)
        {
            Sales = Sales + 1;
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
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Sales";
            }
        }

        private void Order_btn_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Second-level menus use the counter pattern too, but at 2 they call SubOpen rather than
        /// Reset and Open. Expanding keeps the parent PurchaseMenu auto-sized and shows
        /// configpurmenu through showsubsubmenu with its own highlight.
        /// </summary>
        private void PurchaseConfig_btn_Click(object sender, EventArgs e)
        {
            PurchaseConfig = PurchaseConfig + 1;
            if (PurchaseConfig == 2)
            {
                SubOpen();
            }
            else
            {
                PurchaseMenu.AutoSize = true;
                configpurmenu.AutoSize = true;
                showsubsubmenu(configpurmenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Same counter pattern using Setting, writing "Settings" into Search_txt on expansion.
        /// </summary>
        private void Setting_btn_Click(object sender, EventArgs e)
        {
            Setting = Setting + 1;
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
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Settings";
            }
        }

        /// <summary>
        /// Same counter pattern using Report, writing "Reports" into Search_txt on expansion.
        /// </summary>
        private void Report_btn_Click(object sender, EventArgs e)
        {
            Report = Report + 1;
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
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Reports";
            }
        }

        /// <summary>
        /// Same counter pattern using DaySheet, writing "Daysheet" into Search_txt on expansion.
        /// </summary>
        private void Daysheet_btn_Click(object sender, EventArgs e)
        {
            DaySheet = DaySheet + 1;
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
                ActivateButton(sender, RGBColors.color1);
                Search_txt.Text = "Daysheet";
            }
        }

        /// <summary>
        /// Second-level counter for the sales report submenu. At 2 it calls SubOpen; otherwise it
        /// expands SubSalesReportMenu inside the auto-sized ReportMenu.
        /// </summary>
        private void MainSalesReport_btn_Click(object sender, EventArgs e)
        {
            ReportSalesConfig = ReportSalesConfig + 1;
            if (ReportSalesConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubSalesReportMenu.AutoSize = true;
                showsubsubmenu(SubSalesReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Despite the _Click_1 name, this handler drives the stock report submenu through
        /// ReportStockConfig and SubStockReportMenu, with the same SubOpen-at-2 rule.
        /// </summary>
        private void MainSalesReport_btn_Click_1(object sender, EventArgs e)
        {
            ReportStockConfig = ReportStockConfig + 1;
            if (ReportStockConfig == 2)
            {
                SubOpen();
            }
            else
            {
                ReportMenu.AutoSize = true;
                SubStockReportMenu.AutoSize = true;
                showsubsubmenu(SubStockReportMenu);
                ActivateSubSubButton(sender, RGBColors.color1);
            }
        }

        /// <summary>
        /// Shows the same confirmation panel as logout, but leaves Setting_pnl as it is and does
        /// not move focus to the Yes button.
        /// </summary>
        private void Exit_btn_Click(object sender, EventArgs e)
        {
            Closing_pnl.Visible = true;
            Closing_pnl.BringToFront();
        }


        /// <summary>
        /// Keeps one purchase entry window. A new one is created only when none exists or the
        /// previous one was disposed. Otherwise the click toggles it: Minimized becomes Maximized,
        /// and any other state, including Normal, becomes Minimized.
        /// </summary>
        private void NewPurchase_btn_Click(object sender, EventArgs e)
        {
            if (purchaseEntryForm == null || purchaseEntryForm.IsDisposed)
            {
                purchaseEntryForm = new Purchase.PurchaseEntryGst(role, username);
                purchaseEntryForm.Show();
            }
            else
            {
                if (purchaseEntryForm.WindowState == FormWindowState.Minimized)
                {
                    purchaseEntryForm.WindowState = FormWindowState.Maximized;
                }
                else
                {
                    purchaseEntryForm.WindowState = FormWindowState.Minimized;

                }
            }
        }
        /// <summary>
        /// Unlike the purchase entry window, each click opens another separate edit window.
        /// </summary>
        private void EditPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Purchase.PurchaseEditfrm PE = new Purchase.PurchaseEditfrm(role, username);
            PE.Show();
        }

        /// <summary>
        /// Submenu buttons highlight themselves with ActivateSubButton and pass a new form instance
        /// to openChildForm. Role and username are passed wherever the form's constructor takes
        /// them.
        /// </summary>
        private void PaymentDetailsPurchase_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.PurchasePaymentFrm(role, username));
        }


        /// <summary>
        /// Opens Purchase.DummyPurchaseEry, whose constructor here takes no role or username.
        /// </summary>
        private void ProductCategory_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.DummyPurchaseEry());
        }

        /// <summary>
        /// Opens Purchase.DPurchaseEdit, again constructed without role or username.
        /// </summary>
        private void ProductDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new Purchase.DPurchaseEdit());
        }

        /// <summary>
        /// Opens SalesShop.Report.DPurchaseReport inside the main window, without role or username.
        /// </summary>
        private void PurchaseCustomer_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Report.DPurchaseReport());
        }

        /// <summary>
        /// Each click creates a new, separate sales entry window from this form's current login,
        /// role, username, recno, cusname, contact, cuscard and salesstatus values. Earlier sales
        /// windows stay open.
        /// </summary>
        private void NewSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SalesShop.Sales.SalesEntryNew sn = new SalesShop.Sales.SalesEntryNew(login, role, username, recno, cusname, contact, cuscard, salesstatus);          
            sn.Show();
        }
        /// <summary>
        /// Clears the SEN reference when that form closes, so a null check on SEN treats the closed
        /// form as gone. This runs only where the handler is attached to that form's FormClosed
        /// event.
        /// </summary>
        private void SEN_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SEN = null;

        }
        private void PaymentDetailsSales_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Sales.SalesPayment(role, username));
        }

        /// <summary>
        /// Opens SalesShop.Setting.CategorySetting as a child form with role and username.
        /// </summary>
        private void StaffDetails_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.CategorySetting(role, username));
        }

        /// <summary>
        /// Product setup opens as its own window rather than through openChildForm, and
        /// ActivateSubButton is not called for it. Each click creates another instance.
        /// </summary>
        private void productset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SalesShop.Setting.AddProductNew product = new SalesShop.Setting.AddProductNew(role, username);
            product.Show();
        }

        /// <summary>
        /// Opens the agent settings form as a child form with role and username.
        /// </summary>
        private void Agentset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.AgentInfo(role, username));
        }

        /// <summary>
        /// Opens the customer settings form as a child form with role and username.
        /// </summary>
        private void Customerset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.CustomerSetting(role, username));
        }

        /// <summary>
        /// Opens the barcode generation form as a child form with role and username.
        /// </summary>
        private void Barcodegenset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.BarcodeGenNew(role, username));
        }
        /// <summary>
        /// Opens SalesShop.Setting.InCatFrm as a child form with role and username.
        /// </summary>
        private void Incomeset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.InCatFrm(role, username));
        }

        /// <summary>
        /// Opens SalesShop.Setting.OutGoCatSetting as a child form with role and username.
        /// </summary>
        private void Expenseset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.OutGoCatSetting(role, username));
        }
        /// <summary>
        /// Opens the print settings form as a child form. The shop print header itself is saved
        /// separately by ShopInfoUpdate_btn_Click.
        /// </summary>
        private void Printerset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.PrintSetting(role, username));
        }
        /// <summary>
        /// Opens the payment settings form as a child form with role and username.
        /// </summary>
        private void Paymentset_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ActivateSubButton(sender, RGBColors.color1);
            openChildForm(new SalesShop.Setting.PaymentSetting(role, username));
        }
    }
}
