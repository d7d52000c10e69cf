/*
 * Runs a plan upgrade from choosing the plan to updating the licence, using two connections,
 * DataBase.con and UpgradeDataBase.con1. The Platinum button prices the plan into the softplan and
 * total fields and shows a UPI QR code. The Login button then queues that payment under the first
 * AccessoriesManagement registration, opens a payment web view and starts timer1. Each tick calls
 * update, which checks PaymentQueueHistory for that customer: a success writes or extends the paid
 * registration and AMC_tbl, a failure exits the application, and no entry leaves the timer
 * polling. Form fields such as TID, AMCstatus, softplan, total, url, pwvf and status carry state
 * between these handlers, so the plan must be priced before Login is used.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace SalesShop.Setting
{
   public partial class UpgradeSetting: Form
    {
        /// <summary>
        /// Clicking either user combo box resets the background of its paired label to transparent.
        /// </summary>
        private void SilverUser_combo_Click(object sender, EventArgs e)
        {
            guna2HtmlLabel16.BackColor = Color.Transparent;
        }

        private void GoldUser_Combo_Click(object sender, EventArgs e)
        {
            guna2HtmlLabel17.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Clears this customer's earlier PaymentQueue rows for the current status, so each Login
        /// click leaves one pending row for the insert that follows. It reads TID and AMCstatus, so
        /// Login_btn_Click sets both just before calling it.
        /// </summary>
        void TruncateEntity()
        {
            SqlCommand cmd = new SqlCommand("Delete from PaymentQueue where cusid = @cusid and status = @status", UpgradeDataBase.con1);
            // Null fields are sent as empty strings; a parameter whose value is null would count
            // as not supplied and the command would fail.
            cmd.Parameters.AddWithValue("@cusid", TID ?? "");
            cmd.Parameters.AddWithValue("@status", AMCstatus ?? "");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failed delete is only reported, and Login_btn_Click goes on to insert its new
                // queue row anyway.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads the base payment address into the url field, which Login_btn_Click later prefixes
        /// to its payment link.
        /// </summary>
        void paymenturl()
        {
            // Any error here, such as a closed connection or a missing column, is swallowed, and
            // url keeps whatever value it already had.
            try
            {
                string query1 = "select * from LivePaymentURL_tbl ";
                SqlCommand cmd = new SqlCommand(query1, UpgradeDataBase.con1);
                SqlDataReader dr = cmd.ExecuteReader();
                // Only the first row is read; with an empty table url is left unchanged.
                if (dr.Read())
                {
                    url = dr["url"].ToString();
                }
                dr.Close();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Queues a payment for the plan and amount priced by Platinum_btn_Click, then opens the
        /// payment page and starts polling for its result.
        /// </summary>
        private void Login_btn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string query = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
            SqlCommand cmd = new SqlCommand(query, DataBase.con);
            SqlDataReader dr = cmd.ExecuteReader();
            // With no AccessoriesManagement registration row nothing is queued, and the button
            // stays enabled.
            if (dr.Read())
            {
                // Disabling the button stops a second click from queueing another payment while
                // this one is open; Platinum_btn_Click turns it back on.
                Login_btn.Enabled = false;
                string cusid = dr["trailid"].ToString(); TID = dr["trailid"].ToString();
                string name = dr["fullname"].ToString();
                string companyname = dr["businessname"].ToString();
                string phoneno = dr["phoneno"].ToString();
                string city = dr["city"].ToString();
                string startdate = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd");
                string gstno = dr["businessgstno"].ToString();
                string status = dr["trailstatus"].ToString();
                // TID and AMCstatus must be set before TruncateEntity runs, because that delete
                // filters on them.
                AMCstatus = dr["trailstatus"].ToString();
                TruncateEntity();
                string serial1="";
                // The next queue serial is the highest stored serial plus one: if the top row
                // holds 41, serial1 becomes "42". With an empty table serial1 stays empty.
                string query2 = "Select * from PaymentQueueSerilno order by serialno desc ";
                SqlCommand cmd2 = new SqlCommand(query2, UpgradeDataBase.con1);
                SqlDataReader dr2 = cmd2.ExecuteReader();
                if(dr2.Read())
                {
                    string serial = dr2["serialno"].ToString();
                    int serial2 = Convert.ToInt32(serial);
                    serial1 = (serial2 + 1).ToString();
                }
                dr2.Close();
                // The values are positional, so their order must match the PaymentQueue columns;
                // the last column is always the literal 'Online'.
                SqlCommand cmd3 = new SqlCommand("Insert into PaymentQueue values(@cusid,@serialno,@name,@companyname,@phoneno,@city,@softplan,@total,@status,@startdate,'Online')", UpgradeDataBase.con1);
                cmd3.Parameters.AddWithValue("@cusid", cusid);
                cmd3.Parameters.AddWithValue("@serialno", serial1);
                cmd3.Parameters.AddWithValue("@name", name);
                cmd3.Parameters.AddWithValue("@companyname", companyname);
                cmd3.Parameters.AddWithValue("@phoneno", phoneno);
                cmd3.Parameters.AddWithValue("@city", city);
                cmd3.Parameters.AddWithValue("@softplan", softplan ?? "");
                cmd3.Parameters.AddWithValue("@total", total);
                cmd3.Parameters.AddWithValue("@status", status);
                cmd3.Parameters.AddWithValue("@startdate", startdate);
                try
                {
                    cmd3.ExecuteNonQuery();
                    // The serial just used is stored only after the queue insert succeeds, so the
                    // next click counts on from it.
                    string query3 = "insert into PaymentQueueSerilno values(@serialno)";
                    SqlCommand cmd1 = new SqlCommand(query3, UpgradeDataBase.con1);
                    cmd1.Parameters.AddWithValue("@serialno", serial1);
                    cmd1.ExecuteNonQuery();

                    // The link is url followed by customer/total/plan: customer T7 with a total of
                    // 1500 on Platinum gives url + "T7/1500/Platinum".
                    string PaymentURL = url+ cusid + "/" + total.ToString() + "/" + softplan;
                    pwvf = new paymentwebviewform(PaymentURL, TID,serial1);
                    pwvf.Show();
                    // From here timer1_Tick calls update on each tick until a success or failure
                    // entry is found.
                    timer1.Start();

                }
                catch (Exception ex)
                {
                    // If either insert fails, the message is shown and no web view is opened. The
                    // timer is not started, so no result is ever polled for this attempt.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// Checks whether the queued payment has finished and applies the result. It reads the
        /// registration, the current AMC status and the software version, then looks for a
        /// successful history entry before looking for a failed one.
        /// </summary>
        public void update()
        {
            // Every exception is swallowed with no message, so a bad date or a null web view form
            // just ends this tick and the timer tries again next time.
            try
            {
                string query = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
                SqlCommand cmd = new SqlCommand(query, DataBase.con);
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    string cusid = dr["trailid"].ToString();
                    string name = dr["fullname"].ToString();
                    string companyname = dr["businessname"].ToString();
                    string phoneno = dr["phoneno"].ToString();
                    string address1 = dr["address"].ToString();
                    string address3 = dr["trailid"].ToString();
                    string address4 = dr["district"].ToString();
                    string address2 = dr["city"].ToString();
                    string gstno = dr["businessgstno"].ToString();
                    string softwareplan = softplan;
                    string starteddate = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd");
                    string software = dr["software"].ToString();
                    string macid = dr["macid"].ToString();
                    string installdate = dr["installdate"].ToString();
                    string affiliateid = dr["affiliateid"].ToString();
                    string amcstatus = "";
                    // The first AMC_tbl row's status, not the registration's trailstatus that
                    // Login_btn_Click queued with, is what both history lookups below filter on.
                    string query1 = "select * from AMC_tbl ";
                    SqlCommand cmd1 = new SqlCommand(query1, DataBase.con);
                    SqlDataReader dr1 = cmd1.ExecuteReader();
                    if (dr1.Read())
                    {
                        amcstatus = dr1["status"].ToString();
                    }
                    string version = "";

                    string query3= "select * from SoftwareVersion_tbl ";
                    SqlCommand cmd3 = new SqlCommand(query3, DataBase.con);
                    SqlDataReader dr3 = cmd3.ExecuteReader();
                    if (dr3.Read())
                    {
                        version = dr3["version"].ToString();
                    }

                    // Ordering by id descending makes the newest successful entry for this
                    // customer and status the one that is read.
                    string query2 = "Select * from PaymentQueueHistory where PaymentStatus='Success' and cusid=@cusid and status = @status order by id desc ";
                    SqlCommand cmd2 = new SqlCommand(query2, UpgradeDataBase.con1);
                    cmd2.Parameters.AddWithValue("@cusid", cusid);
                    cmd2.Parameters.AddWithValue("@status", amcstatus);
                    SqlDataReader dr2 = cmd2.ExecuteReader();
                    if (dr2.Read())
                    {
                        string paidplan = dr2["softplan"].ToString();
                        string tdtto = "";
                        string query11 = "Select * from AMC_tbl  ";
                        SqlCommand cmd11 = new SqlCommand(query11, DataBase.con);
                        SqlDataReader dr11 = cmd11.ExecuteReader();
                        if (dr11.Read())
                        {
                            tdtto = dr11["expirydt"].ToString();                            
                        }
                        // The dd/MM/yyyy format and parse round trips below strip the time of day,
                        // so today and the stored expiry are compared by calendar day only.
                        string tdtfrom = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd");
                        string tdtfrom1 = tdtfrom;
                        string tdtto1 = Convert.ToDateTime(tdtto).ToString("yyyy/MM/dd");

                        string tdtfromone = Convert.ToDateTime(System.DateTime.Now).ToString("dd/MM/yyyy");
                        DateTime tdtfrom2 = DateTime.ParseExact(tdtfromone, "dd/MM/yyyy", null);
                        string tdttoone = Convert.ToDateTime(tdtto).ToString("dd/MM/yyyy");
                        DateTime tdtto2 = DateTime.ParseExact(tdttoone, "dd/MM/yyyy", null);
                            string ffdt = "";
                            // The new period starts at the later of today and the current expiry.
                            // If the stored expiry is ten days ahead, the start is that expiry
                            // day, so Gold ends 190 days from today. If the expiry has already
                            // passed, the start is today.
                            if (tdtfrom2 > tdtto2)
                            {
                                DateTime fdt = DateTime.ParseExact(tdtfrom1, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                 ffdt = Convert.ToDateTime(fdt).ToString("yyyy/MM/dd");

                            }
                            else
                            {
                                DateTime fdt = DateTime.ParseExact(tdtto1, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                                 ffdt = Convert.ToDateTime(fdt).ToString("yyyy/MM/dd");
                            }

                        DateTime startdate1 = DateTime.ParseExact(ffdt, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                        string enddate="";
                        // Plan lengths are Silver 30, Gold 180, Diamond 365 and Platinum 1 day.
                        // Any other plan name leaves enddate empty, so the date conversions below
                        // throw and the catch ends the tick.
                        if (paidplan == "Silver")
                        {
                            enddate = startdate1.AddDays(30).ToString();
                        }
                        else if (paidplan == "Gold")
                        {
                            enddate = startdate1.AddDays(180).ToString();
                        }
                        else if (paidplan == "Diamond")
                        {
                            enddate = startdate1.AddDays(365).ToString();
                        }
                        else if (paidplan == "Platinum")
                        {
                            enddate = startdate1.AddDays(1).ToString();
                        }

                        // A customer still on Trail gets a new paid registration; any other status
                        // updates the existing paid registration instead.
                        if (amcstatus == "Trail")
                        {
                            string versionfromtodate = "";
                            // The new registration id is the last PaymentRegID_tbl serial plus
                            // one: 107 becomes "108". With no row it stays empty.
                            string query4 = "select top 1 serialno from PaymentRegID_tbl order by id desc";
                            SqlCommand cmd4 = new SqlCommand(query4, UpgradeDataBase.con1);
                            SqlDataReader dr4 = cmd4.ExecuteReader();
                            if (dr4.Read())
                            {
                                string serial = dr4["serialno"].ToString();
                                int serial1 = Convert.ToInt32(serial);
                                versionfromtodate = (serial1 + 1).ToString();
                            }
                            // The values are positional: amount and total amount both take total,
                            // the user count is '0' and the status is 'Active'. The start date is
                            // today rather than the computed period start, while the end date is
                            // the computed one.
                            string query7 = "insert into PaymentUserRegistration_tbl values(@regid,@cusid,@regdate,@name,@companyname,@phoneno,@address1,@address3,@address4,@address2,@gstno,@softwareplan,@startdate,@enddate,@software,'Active',@macid,@total,'0',@total,@installdate,@entrytime,@affiliateid,@version)";
                            SqlCommand cmd7 = new SqlCommand(query7, UpgradeDataBase.con1);
                            cmd7.Parameters.AddWithValue("@regid", versionfromtodate);
                            cmd7.Parameters.AddWithValue("@cusid", cusid);
                            cmd7.Parameters.AddWithValue("@regdate", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            cmd7.Parameters.AddWithValue("@name", name);
                            cmd7.Parameters.AddWithValue("@companyname", companyname);
                            cmd7.Parameters.AddWithValue("@phoneno", phoneno);
                            cmd7.Parameters.AddWithValue("@address1", address1);
                            cmd7.Parameters.AddWithValue("@address3", address3);
                            cmd7.Parameters.AddWithValue("@address4", address4);
                            cmd7.Parameters.AddWithValue("@address2", address2);
                            cmd7.Parameters.AddWithValue("@gstno", gstno);
                            cmd7.Parameters.AddWithValue("@softwareplan", softwareplan ?? "");
                            cmd7.Parameters.AddWithValue("@startdate", Convert.ToDateTime(starteddate).ToString("yyyy/MM/dd"));
                            cmd7.Parameters.AddWithValue("@enddate", Convert.ToDateTime(enddate).ToString("yyyy/MM/dd"));
                            cmd7.Parameters.AddWithValue("@software", software);
                            cmd7.Parameters.AddWithValue("@macid", macid);
                            cmd7.Parameters.AddWithValue("@total", total);
                            cmd7.Parameters.AddWithValue("@installdate", Convert.ToDateTime(installdate).ToString("yyyy/MM/dd"));
                            cmd7.Parameters.AddWithValue("@entrytime", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd hh:mm:ss tt"));
                            cmd7.Parameters.AddWithValue("@affiliateid", affiliateid);
                            cmd7.Parameters.AddWithValue("@version", version);
                            cmd7.ExecuteNonQuery();
                            // The registration row is marked paid on both connections: trailstatus
                            // and status through con1, and trailstatus alone through con.
                            string query8 = "update TrailUserRegistration_tbl set trailstatus='Payment',status = 'Stop' where trailid=@cusid";
                            SqlCommand cmd8 = new SqlCommand(query8, UpgradeDataBase.con1);
                            cmd8.Parameters.AddWithValue("@cusid", cusid);
                            cmd8.ExecuteNonQuery();
                            string query12 = "Update TrailUserRegistration_tbl set trailstatus='Payment'  where trailid=@cusid";
                            SqlCommand cmd12 = new SqlCommand(query12, DataBase.con);
                            cmd12.Parameters.AddWithValue("@cusid", cusid);
                            cmd12.ExecuteNonQuery();

                            string status1 = "";

                            // A Platinum payment is stored with status Lifetime; every other plan
                            // gets Payment.
                            if(paidplan=="Platinum") {
                              status1 = "Lifetime";
                            }
                            else
                            {
                              status1 = "Payment";
                            }

                            // The AMC row is found by the old trail id and re-keyed to the new
                            // registration id, so later lookups by serialno use that id.
                            string query13 = "Update AMC_tbl set serialno = @serialno, dt=@dt, expirydt=@expirydt, status=@status,type = 'Active' where serialno = @cusid";
                            SqlCommand cmd13 = new SqlCommand(query13, DataBase.con);
                            cmd13.Parameters.AddWithValue("@serialno", versionfromtodate);
                            cmd13.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            cmd13.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy/MM/dd"));
                            cmd13.Parameters.AddWithValue("@status", status1);
                            cmd13.Parameters.AddWithValue("@cusid", cusid);
                            cmd13.ExecuteNonQuery();
                            // Recording the id here lets the next registration count on from it.
                            string query14 = "insert into PaymentRegID_tbl values(@serialno)";
                             SqlCommand cmd14 = new SqlCommand(query14, UpgradeDataBase.con1);
                             cmd14.Parameters.AddWithValue("@serialno", versionfromtodate);
                             cmd14.ExecuteNonQuery();
                        }
                        else
                        {
                            // The existing paid registration is found by trailid and given the new
                            // dates, plan, amount and version, with its user count reset to 0.
                            string query4 = "update PaymentUserRegistration_tbl set startdate=@startdate,enddate=@enddate,planname=@planname, amount=@total,noofusers=0,totalamount=@total,version =@version,status = 'Active' where  trailid = @cusid ";
                            SqlCommand cmd4 = new SqlCommand(query4, UpgradeDataBase.con1);
                            cmd4.Parameters.AddWithValue("@startdate", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            cmd4.Parameters.AddWithValue("@enddate", Convert.ToDateTime(enddate).ToString("yyyy/MM/dd"));
                            cmd4.Parameters.AddWithValue("@planname", softplan ?? "");
                            cmd4.Parameters.AddWithValue("@total", total);
                            cmd4.Parameters.AddWithValue("@version", version);
                            cmd4.Parameters.AddWithValue("@cusid", cusid);
                            cmd4.ExecuteNonQuery();
                            // This update has no WHERE clause, so it changes every row in AMC_tbl.
                            // The expiry is passed as enddate's default DateTime text rather than
                            // reformatted.
                            string query5 = "Update AMC_tbl set dt=@dt, expirydt=@expirydt,type = 'Active', status='Payment'  ";
                            SqlCommand cmd5 = new SqlCommand(query5, DataBase.con);
                            cmd5.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            cmd5.Parameters.AddWithValue("@expirydt", enddate);
                            cmd5.ExecuteNonQuery();
                            string query6 = "Update TrailUserRegistration_tbl set trailstatus='Payment'  where trailid=@cusid";
                            SqlCommand cmd6= new SqlCommand(query6, DataBase.con);
                            cmd6.Parameters.AddWithValue("@cusid", cusid);
                            cmd6.ExecuteNonQuery();
                        }
                        // Removing the processed history entries stops the next tick from applying
                        // the same payment twice.
                        string query9 = "Delete from PaymentQueueHistory where cusid=@cusid and status = @status ";
                        SqlCommand cmd9 = new SqlCommand(query9, UpgradeDataBase.con1);
                        cmd9.Parameters.AddWithValue("@cusid", cusid);
                        cmd9.Parameters.AddWithValue("@status", amcstatus);
                        cmd9.ExecuteNonQuery();
                        dr2.Close();
                        // The order matters: AMC_tbl is refreshed first, then the timer is stopped
                        // before the modal message box, so no further tick can run update again.
                        ExpiryUpdate();
                        timer1.Stop();
                        pwvf.Close();
                        MessageBox.Show("Your Payment is Success.. App will restart now..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // When the status field is "Expiry", a fresh login form is opened before
                        // this form hides.
                        if (status == "Expiry")
                        {
                            LoginFrm login = new LoginFrm();
                            login.Show();
                        }
                        this.Hide();
                    }
                    else
                    {
                        // The success reader is closed here because this branch never reaches the
                        // Close call in the success branch.
                        dr2.Close();
                        string query31 = "Select * from PaymentQueueHistory where  cusid=@cusid and status = @status and PaymentStatus!= 'Success' order by id desc ";
                        SqlCommand cmd31 = new SqlCommand(query31, UpgradeDataBase.con1);
                        cmd31.Parameters.AddWithValue("@cusid", cusid);
                        cmd31.Parameters.AddWithValue("@status", amcstatus);
                        SqlDataReader dr31 = cmd31.ExecuteReader();
                        // Any non-success entry counts as a failed payment. AMC_tbl is refreshed,
                        // the history entries are cleared, polling stops, the web view closes and
                        // the application exits.
                        if (dr31.Read())
                        {
                            ExpiryUpdate();
                            string query32 = "Delete from PaymentQueueHistory where cusid=@cusid and status = @status  ";
                            SqlCommand cmd32 = new SqlCommand(query32, UpgradeDataBase.con1);
                            cmd32.Parameters.AddWithValue("@cusid", cusid);
                            cmd32.Parameters.AddWithValue("@status", amcstatus);
                            cmd32.ExecuteNonQuery();
                            timer1.Stop();
                            pwvf.Close();
                            MessageBox.Show("Your Payment is Failed..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            Application.Exit();
                        }
                        else
                        {

                        }
                        // With no history entry at all the payment is still pending, so nothing
                        // changes and the next tick looks again.
                        dr31.Close();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the registration's start date, end date and status into AMC_tbl when the stored
        /// expiry differs. The lookup depends on the AMC row's status: Trail rows are looked up
        /// among trail registrations first, and other rows among paid registrations by cusid.
        /// </summary>
        public void ExpiryUpdate()
        {
            // With no active network interface nothing is checked or changed.
            bool isInternetAvailable = NetworkInterface.GetIsNetworkAvailable();
            if (isInternetAvailable)
            {
                try
                {
                    string serialno = ""; string macid = ""; string status = ""; string expdt = "";
                    string startdate = ""; string enddate = "";
                    string type = "";
                    string selAMC = "SELECT * FROM AMC_tbl ";
                    SqlCommand Cmd = new SqlCommand(selAMC, DataBase.con);
                    SqlDataReader Sdr = Cmd.ExecuteReader();
                    if (Sdr.Read())
                    {
                        serialno = Sdr["serialno"].ToString();
                        // Both dates are reduced to yyyy-MM-dd strings so that the equality checks
                        // below compare calendar days.
                        expdt = Convert.ToDateTime(Sdr["expirydt"].ToString()).ToString("yyyy-MM-dd");
                        status = Sdr["status"].ToString();
                        macid = Sdr["macid"].ToString();
                        // The AMC serialno holds the trail id here, matched against trailid rows
                        // still marked Trail.
                        if (status == "Trail")
                        {
                            string query19 = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid =@serialno and software='AccessoriesManagement' and trailstatus = 'Trail'";
                            SqlCommand cmd19 = new SqlCommand(query19, UpgradeDataBase.con1);
                            cmd19.Parameters.AddWithValue("@serialno", serialno);
                            SqlDataReader dr19 = cmd19.ExecuteReader();
                            if (dr19.Read())
                            {
                                startdate = dr19["tarilstartdate"].ToString();
                                type = dr19["status"].ToString();
                                enddate = Convert.ToDateTime(dr19["trailenddate"].ToString()).ToString("yyyy-MM-dd");
                                // Matching expiry dates mean AMC_tbl is already in step, so
                                // nothing is written.
                                if (expdt == enddate)
                                {

                                }
                                else
                                {
                                    string AmcTable = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno =@serialno   ";
                                    SqlCommand CmdAmc = new SqlCommand(AmcTable, DataBase.con);
                                    CmdAmc.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                    CmdAmc.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                    CmdAmc.Parameters.AddWithValue("@type", type);
                                    CmdAmc.Parameters.AddWithValue("@serialno", serialno);
                                    CmdAmc.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // If no Trail registration matches, the paid registration with
                                // that trailid is used, and the AMC row is moved to status
                                // Payment.
                                string query20 = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid =@serialno  and software='AccessoriesManagement'  ";
                                SqlCommand cmd20 = new SqlCommand(query20, UpgradeDataBase.con1);
                                cmd20.Parameters.AddWithValue("@serialno", serialno);
                                SqlDataReader dr20 = cmd20.ExecuteReader();
                                if (dr20.Read())
                                {
                                    type = dr20["status"].ToString();
                                    startdate = dr20["startdate"].ToString();
                                    enddate = Convert.ToDateTime(dr20["enddate"].ToString()).ToString("yyyy-MM-dd");
                                    string cusid = dr20["cusid"].ToString();
                                    if (expdt == enddate)
                                    {

                                    }
                                    else
                                    {
                                        // The AMC serialno is replaced by the paid row's cusid, so
                                        // later calls take the non-Trail path and look it up by
                                        // cusid.
                                        string AmcTable = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno  ";
                                        SqlCommand CmdAmc = new SqlCommand(AmcTable, DataBase.con);
                                        CmdAmc.Parameters.AddWithValue("@cusid", cusid);
                                        CmdAmc.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                        CmdAmc.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                        CmdAmc.Parameters.AddWithValue("@type", type);
                                        CmdAmc.Parameters.AddWithValue("@serialno", serialno);
                                        CmdAmc.ExecuteNonQuery();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // For any status other than Trail, the AMC serialno is looked up as a
                            // paid registration's cusid.
                            string query19 = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid =@serialno and  software='AccessoriesManagement' ";
                            SqlCommand cmd19 = new SqlCommand(query19, UpgradeDataBase.con1);
                            cmd19.Parameters.AddWithValue("@serialno", serialno);
                            SqlDataReader dr19 = cmd19.ExecuteReader();
                            if (dr19.Read())
                            {
                                type = dr19["status"].ToString();
                                startdate = dr19["startdate"].ToString();
                                enddate = Convert.ToDateTime(dr19["enddate"].ToString()).ToString("yyyy-MM-dd");

                            }
                            // If no paid row matched, enddate is still empty and differs from
                            // expdt. Converting the empty startdate then throws, and the catch
                            // shows the message.
                            if (expdt == enddate)
                            {

                            }
                            else
                            {
                                // This path rewrites the dates and type but leaves the AMC status
                                // as it is.
                                string AmcTable = "update Amc_tbl set dt= @dt, expirydt=@expirydt,type = @type WHERE serialno =@serialno   ";
                                SqlCommand CmdAmc = new SqlCommand(AmcTable, DataBase.con);
                                CmdAmc.Parameters.AddWithValue("@dt", Convert.ToDateTime(startdate).ToString("yyyy-MM-dd"));
                                CmdAmc.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(enddate).ToString("yyyy-MM-dd"));
                                CmdAmc.Parameters.AddWithValue("@type", type);
                                CmdAmc.Parameters.AddWithValue("@serialno", serialno);
                                CmdAmc.ExecuteNonQuery();
                            }
                        }
                    }
                    else
                    {

                    }
                }
                catch (Exception ex)
                {
                    // Unlike update, this method reports its errors in a message box.
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {

            }
        }

        /// <summary>
        /// Each tick polls update; timer1 is started by Login_btn_Click and stopped once update
        /// finds a success or failure entry.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            update();
        }

        /// <summary>
        /// Closing this form ends the whole application only when the status field is "Expiry";
        /// otherwise just this form closes.
        /// </summary>
        private void UpgradeSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit closes every form, this one too: under Mono that raises this event again.
            if (status == "Expiry" && e.CloseReason != CloseReason.ApplicationExitCall)
            {
                Application.Exit();
            }
            else
            {

            }
        }
        /// <summary>
        /// Prices the Platinum plan, shows a UPI QR code for the amount and enables the Login
        /// button that queues the payment.
        /// </summary>
        private void Platinum_btn_Click(object sender, EventArgs e)
        {
            try
            {
                bool isInternetAvailable = NetworkInterface.GetIsNetworkAvailable();
                if (isInternetAvailable)
                {
                    // Unless PlatinumStatus is "Active", the click does nothing.
                    if (PlatinumStatus == "Active")
                    {
                        // An empty user count is treated as 0, so the total is just the one plan
                        // rate.
                        if (guna2ComboBox1.Text == "")
                        {
                            guna2ComboBox1.Text = "0";
                        }

                        softplan = "Platinum";
                        string silverrate = Platinumamt_lbl.Text;
                        string silverusers = guna2ComboBox1.Text;
                        // Total is rate × (users + 1): a rate of 500 with 2 in the combo box gives
                        // 500 × 3 = 1500. Non-numeric text throws, and the catch shows the
                        // message.
                        total = Convert.ToDecimal(silverrate) * (Convert.ToDecimal(silverusers) + 1);
                        FinalAmount_lbl.Text = total.ToString();
                        var QRGenerator = new QRCoder.QRCodeGenerator();

                        // The QR code holds a UPI payment URI carrying the payee address, payee
                        // name, amount and transaction note, encoded with error correction level
                        // Q.
                        var QRCodeData = QRGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCoder.QRCodeGenerator.ECCLevel.Q);
                        var QRCode = new QRCoder.QRCode(QRCodeData);
                        // GetGraphic(3) draws each QR module as a 3-pixel square.
                        pictureBox1.Image = QRCode.GetGraphic(3);


                        Paybtn();


                        QR_panel.Visible = true;
                        // Login is enabled only after softplan and total are set, because
                        // Login_btn_Click queues and links the payment with those fields.
                        Login_btn.Enabled = true;
                    }
                }
                else
                {
                    // With no network interface up, the plan is not priced and the Login button is
                    // left as it was.
                    MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form when disposing is true,
        /// then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
