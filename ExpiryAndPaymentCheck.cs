/*
 * Brings the local licence row in Amc_tbl up to date and locks the application once that licence
 * has run out. ExpiryChecks is the entry point. It opens both connections, then calls ExpiryUpdate
 * to copy start and end dates from the registration tables reached through UpgradeDataBase.con1.
 * Next it calls LinkPaymnetUpdate to apply any payment queued in PaymentQueueHistory, and only
 * after both does it test the expiry date. Both helpers act on the first row each query returns
 * and swallow every exception, so a failure leaves Amc_tbl as it was and the lock check still
 * runs.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Globalization;
using System.Net.NetworkInformation;

namespace SalesShop
{
    /// <summary>
    /// Holds no state of its own; every method works through the static connections DataBase.con
    /// and UpgradeDataBase.con1, so a new instance can be made wherever the check is needed.
    /// </summary>
    class ExpiryAndPaymentCheck
    {
        //Expiry Check for Lock if Expiry.
        public void ExpiryChecks()
        {
            // Both db() calls run before any query, since every command below uses DataBase.con or
            // UpgradeDataBase.con1.
            DataBase d = new DataBase();
            d.db();
            UpgradeDataBase ud = new UpgradeDataBase();
            bool _iresult2 = ud.db();
            // The two refreshes run before the expiry query so that it sees dates pulled from the
            // registration tables and any payment just applied; in the other order a renewed
            // licence would be locked until the next start.
            ExpiryUpdate();
            LinkPaymnetUpdate();

            // DATEDIFF counts day boundaries from now to expirydt, so "< 1" matches an expiry of
            // today or any earlier day: expiring today gives 0 and locks, expiring tomorrow gives
            // 1 and passes. TOP 1 1 only tests whether such a row exists.
            string amcres1 = "SELECT TOP 1 1 FROM Amc_tbl WHERE DATEDIFF(DAY, GETDATE(), expirydt) <1";
            using (SqlCommand amccmd1 = new SqlCommand(amcres1, DataBase.con))
            {
                using (SqlDataReader amcred1 = amccmd1.ExecuteReader())
                {
                    if (amcred1.Read())
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // The update has no WHERE clause, so every Amc_tbl row is marked 'Stop',
                        // not only the expired one.
                        string amcs1 = "update Amc_tbl set type= 'Stop'  ";
                        SqlCommand amccm1 = new SqlCommand(amcs1, DataBase.con);
                        amccm1.ExecuteNonQuery();

                        ExpiryUpgradeForm setsform = new ExpiryUpgradeForm();
                        // Shown without blocking, so ExpiryChecks returns at once; from here the
                        // form decides whether the application keeps running.
                        setsform.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the first Amc_tbl row from the server registration tables. Its status picks
        /// the source: 'Trail' looks in TrailUserRegistration_tbl, then in
        /// PaymentUserRegistration_tbl by trailid, while any other value looks in
        /// PaymentUserRegistration_tbl by cusid. When nothing matches, nothing is written.
        /// </summary>
        public void ExpiryUpdate()
        {
            // A true result only means some network interface is up, not that the server answers;
            // a failed query then lands in the empty catch and the stored dates stay in use.
            bool isconnected = NetworkInterface.GetIsNetworkAvailable();

            if (isconnected)
            {
                try
                {
                    string cus_id = "", cus_selected_plan = "", trdt = "", expdate_trail = "", expdate_payment = "", statss = "" ;
                    string amcqc = "SELECT * FROM AMC_tbl ";
                    SqlCommand amccmd = new SqlCommand(amcqc, DataBase.con);
                    SqlDataReader amcred = amccmd.ExecuteReader();
                    if (amcred.Read())
                    {
                        // serialno holds the trail id while the status is 'Trail' and the payment
                        // cusid after conversion; it is the key for every lookup below.
                        cus_id = amcred["serialno"].ToString();
                        expdate_payment = Convert.ToDateTime(amcred["expirydt"].ToString()).ToString("yyyy-MM-dd");
                        cus_selected_plan = amcred["status"].ToString();
                        // Exact, case-sensitive match: any other value, including an empty status,
                        // takes the payment lookup.
                        if (cus_selected_plan == "Trail")
                        {
                            //EXPIRY FOR TRAIL USER
                            string passupexptrail = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid =@trailid  and software='AccessoriesManagement' and trailstatus = 'Trail'";
                            SqlCommand cmdupexptrail = new SqlCommand(passupexptrail, UpgradeDataBase.con1);
                            cmdupexptrail.Parameters.AddWithValue("@trailid", cus_id);
                            SqlDataReader redupexptrial = cmdupexptrail.ExecuteReader();
                            // Still an active trail on the server: the local row takes its start
                            // date, end date and the server status text as type, keeping the same
                            // serialno.
                            if (redupexptrial.Read())
                            {
                                trdt = redupexptrial["tarilstartdate"].ToString();
                                statss = redupexptrial["status"].ToString();
                                expdate_trail = Convert.ToDateTime(redupexptrial["trailenddate"].ToString()).ToString("yyyy-MM-dd");

                                string amcup = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail',type = @type WHERE serialno =@serialno   ";
                                SqlCommand amcreppup = new SqlCommand(amcup, DataBase.con);
                                // Dates are parsed in the current culture and rewritten as
                                // yyyy-MM-dd, so the column gets one layout whatever the server
                                // returned.
                                amcreppup.Parameters.AddWithValue("@dt", Convert.ToDateTime(trdt).ToString("yyyy-MM-dd"));
                                amcreppup.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(expdate_trail).ToString("yyyy-MM-dd"));
                                amcreppup.Parameters.AddWithValue("@type", statss);
                                amcreppup.Parameters.AddWithValue("@serialno", cus_id);
                                amcreppup.ExecuteNonQuery();
                            }
                            else
                            {
                                // No row with trailstatus 'Trail' any more, so the payment
                                // registration created from this trail is looked up by the same
                                // trail id.
                                string passup = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid =@trailid and software='AccessoriesManagement'  ";
                                SqlCommand cmdup = new SqlCommand(passup, UpgradeDataBase.con1);
                                cmdup.Parameters.AddWithValue("@trailid", cus_id);
                                SqlDataReader redup = cmdup.ExecuteReader();
                                if (redup.Read())
                                {
                                    statss = redup["status"].ToString();
                                    trdt = redup["startdate"].ToString();
                                    expdate_trail = Convert.ToDateTime(redup["enddate"].ToString()).ToString("yyyy-MM-dd");
                                    string cus_idd = redup["cusid"].ToString();

                                    // Rekeys the local row from the trail id to the payment cusid
                                    // and sets status 'Payment', so later runs take the cusid
                                    // lookup in the else branch.
                                    string amcupe = "update Amc_tbl set serialno = @newserialno, dt= @dt,expirydt=@expirydt,status='Payment',type = @type WHERE serialno =@serialno  ";
                                    SqlCommand amcreppupe = new SqlCommand(amcupe, DataBase.con);
                                    amcreppupe.Parameters.AddWithValue("@newserialno", cus_idd);
                                    amcreppupe.Parameters.AddWithValue("@dt", Convert.ToDateTime(trdt).ToString("yyyy-MM-dd"));
                                    amcreppupe.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(expdate_trail).ToString("yyyy-MM-dd"));
                                    amcreppupe.Parameters.AddWithValue("@type", statss);
                                    amcreppupe.Parameters.AddWithValue("@serialno", cus_id);
                                    amcreppupe.ExecuteNonQuery();

                                }
                            }
                        }
                        else
                        {
                            // EXPIRY FOR PAYMENT USER
                            string passup1 = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid =@cusid and software='AccessoriesManagement' ";
                            // Paid licence: the registration is found by cusid, the value held in
                            // serialno since conversion.
                            SqlCommand cmdup1 = new SqlCommand(passup1, UpgradeDataBase.con1);
                            cmdup1.Parameters.AddWithValue("@cusid", cus_id);
                            SqlDataReader redup1 = cmdup1.ExecuteReader();
                            if (redup1.Read())
                            {
                                statss = redup1["status"].ToString();
                                trdt = redup1["startdate"].ToString();
                                expdate_trail = Convert.ToDateTime(redup1["enddate"].ToString()).ToString("yyyy-MM-dd");

                                // The status column is left as it is; only the dates and type
                                // follow the server.
                                string amcup1 = "update Amc_tbl set dt= @dt, expirydt=@expirydt,type = @type WHERE serialno =@serialno   ";
                                SqlCommand amcreppup1 = new SqlCommand(amcup1, DataBase.con);
                                amcreppup1.Parameters.AddWithValue("@dt", Convert.ToDateTime(trdt).ToString("yyyy-MM-dd"));
                                amcreppup1.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(expdate_trail).ToString("yyyy-MM-dd"));
                                amcreppup1.Parameters.AddWithValue("@type", statss);
                                amcreppup1.Parameters.AddWithValue("@serialno", cus_id);
                                amcreppup1.ExecuteNonQuery();

                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                }
              
            }
            else
            {
                //If No Internet
            }
        }

        //To update link payment from webpage serial
        public void LinkPaymnetUpdate()
        {
            // Applies the newest successful payment queued for this installation's trail id and
            // current licence status, then clears the queue entries. When only unsuccessful
            // entries are queued, it clears them and warns. A payment made while the status is
            // 'Trail' creates a payment registration with a new serial; any other status extends
            // the existing registration in place.
            try
            {
                // Opens the connections again, so the method also works when called on its own
                // rather than from ExpiryChecks.
                DataBase db = new DataBase();
                db.db();
                UpgradeDataBase ud = new UpgradeDataBase();
                bool _iresult2 = ud.db();

                string planchk = "";
                // The trail registration is read from the local copy on DataBase.con; its first
                // row supplies the customer id and every personal field copied into a new payment
                // registration.
                string dnnkr = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
                SqlCommand dncmdkr = new SqlCommand(dnnkr, DataBase.con);
                SqlDataReader dnredkr = dncmdkr.ExecuteReader();
                if (dnredkr.Read())
                {
                    // trailid keys the queue, the payment registration and both trail rows below,
                    // whether the licence is still a trail or already paid.
                    string cusidcmp = dnredkr["trailid"].ToString();
                    String status = "";

                    //Status if Payment or Trail
                    string amcquery = "select * from AMC_tbl ";
                    SqlCommand command = new SqlCommand(amcquery, DataBase.con);
                    SqlDataReader reader = command.ExecuteReader();
                    // The current status both filters the queue and picks the branch below; an
                    // empty AMC_tbl leaves it empty, so no queue entry matches.
                    if (reader.Read())
                    {
                        status = reader["status"].ToString();
                    }


                    //PaymentQueue
                    string passup1 = "Select * from PaymentQueueHistory where PaymentStatus='Success' and cusid=@cusid and status = @status order by id desc ";
                    // "order by id desc" puts the newest successful entry first, and only that
                    // entry is applied; the delete further down clears all entries for this
                    // customer and status.
                    SqlCommand cmdup1 = new SqlCommand(passup1, UpgradeDataBase.con1);
                    cmdup1.Parameters.AddWithValue("@cusid", cusidcmp);
                    cmdup1.Parameters.AddWithValue("@status", status);
                    SqlDataReader redup1 = cmdup1.ExecuteReader();
                    if (redup1.Read())
                    {
                        string plan = redup1["softplan"].ToString();
                        planchk = redup1["softplan"].ToString();
                        string amt = redup1["amount"].ToString();

                        //Trail Users
                        string fullname = dnredkr["fullname"].ToString();
                        string b_name = dnredkr["businessname"].ToString();
                        string phno = dnredkr["phoneno"].ToString();
                        string address = dnredkr["address"].ToString();
                        string trreg_serial_no = dnredkr["trailid"].ToString();
                        string district = dnredkr["district"].ToString();
                        string city = dnredkr["city"].ToString();
                        string gstno = dnredkr["businessgstno"].ToString();
                        string date = Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd");
                        string softname = dnredkr["software"].ToString();
                        string macid = dnredkr["macid"].ToString();
                        string installdate = dnredkr["installdate"].ToString();
                        string affiliateid = dnredkr["affiliateid"].ToString();
                        string version = "";
                        // Version of the installed software, stored with the payment registration;
                        // it stays empty if SoftwareVersion_tbl has no row.
                        string ver = "select * from SoftwareVersion_tbl ";
                        SqlCommand vcmd = new SqlCommand(ver, DataBase.con);
                        SqlDataReader vred = vcmd.ExecuteReader();
                        if (vred.Read())
                        {
                            version = vred["version"].ToString();
                        }

                        //Date Compare and Expiry Calc
                        string expdttrial = "";
                        // The current expiry is the candidate base date for the extension.
                        string extqueryamc = "Select * from AMC_tbl  ";
                        SqlCommand expqryamc = new SqlCommand(extqueryamc, DataBase.con);
                        SqlDataReader expamc = expqryamc.ExecuteReader();
                        if (expamc.Read())
                        {
                            expdttrial = expamc["expirydt"].ToString();
                        }
                            
                        //Expiry Check for Silver, Gold & Diamond Users
                        DateTime fromDateValue = Convert.ToDateTime(System.DateTime.Now);
                        String fromdateDMY = fromDateValue.ToString("yyyy/MM/dd");
                        string textdate1Trial = fromdateDMY;

                        DateTime fromDateValup = Convert.ToDateTime(expdttrial);
                        String fromdateupDMY = fromDateValup.ToString("yyyy/MM/dd");
                        string textdate1Upgde = fromdateupDMY;

                        // Both dates go through dd/MM/yyyy and back to drop the time of day, so
                        // the comparison below is by calendar date and an expiry later today does
                        // not count as past.
                        var today1Client = DateTime.Now;
                        String date1hh = today1Client.ToString("dd/MM/yyyy");
                        DateTime today3Client = DateTime.ParseExact(date1hh, "dd/MM/yyyy", null);

                        var today2Client = Convert.ToDateTime(expdttrial);
                        String date2hh = today2Client.ToString("dd/MM/yyyy");
                        DateTime today4Client = DateTime.ParseExact(date2hh, "dd/MM/yyyy", null);

                        string resulfinalday = "";
                        // The extension starts from whichever is later. If the licence has lapsed
                        // it starts today; otherwise it starts at the current expiry, so unused
                        // days are kept. Example: Gold with 10 days left ends 190 days from today,
                        // and Gold lapsed 5 days ago ends 180 days from today.
                        if (today3Client > today4Client)
                        {
                            DateTime date5Tr;
                            date5Tr = DateTime.ParseExact(textdate1Trial, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                            resulfinalday = Convert.ToDateTime(date5Tr).ToString("yyyy/MM/dd");
                        }
                        else
                        {
                            DateTime date6Tr;
                            date6Tr = DateTime.ParseExact(textdate1Upgde, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                            resulfinalday = Convert.ToDateTime(date6Tr).ToString("yyyy/MM/dd");
                        }

                        DateTime newdate1;
                        newdate1 = DateTime.ParseExact(resulfinalday, "yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);

                        String result00 = "";

                        // Plan names are matched exactly. Any other name leaves result00 empty, so
                        // the first Convert.ToDateTime on it throws before any write. The catch
                        // swallows the error, and the queue entry stays for the next run.
                        if (plan == "Silver")
                        {
                            result00 = newdate1.AddDays(30).ToString();
                        }
                        else if (plan == "Gold")
                        {
                            result00 = newdate1.AddDays(180).ToString();
                        }
                        else if (plan == "Diamond")
                        {
                            result00 = newdate1.AddDays(365).ToString();
                        }
                        else if (plan == "Platinum")
                        {
                            // Platinum adds a single day; in the Trail branch its licence status
                            // becomes 'Lifetime' instead of 'Payment'.
                            result00 = newdate1.AddDays(1).ToString();
                        }
                        // Closed so that UpgradeDataBase.con1 has no open reader when the next
                        // commands run on it; a SqlConnection without multiple active result sets
                        // refuses a new command while a reader is open.
                        redup1.Close();

                        // 'Trail' means no payment registration exists yet, so one is created; any
                        // other status extends the existing registration.
                        if (status == "Trail")
                        {
                            //Copy Payment Details to PaymentUserRegistration_tbl table which to stored in Database
                                string serialtr = "";
                                // The new payment serial is the newest PaymentRegID_tbl serialno
                                // plus one, so a last serial of 1045 gives 1046. With an empty
                                // table serialtr stays empty. The serial is recorded back only at
                                // the end of this branch.
                                string capiidtr = "select top 1 serialno from PaymentRegID_tbl order by id desc";
                                SqlCommand cmdapiitr = new SqlCommand(capiidtr, UpgradeDataBase.con1);
                                SqlDataReader iredapiitr = cmdapiitr.ExecuteReader();
                                if (iredapiitr.Read())
                                {
                                    string cccountitr = iredapiitr["serialno"].ToString();
                                    int idd = Convert.ToInt32(cccountitr);
                                    serialtr = (idd + 1).ToString(); //Serial No
                                }
                            iredapiitr.Close();


                            // Values are positional, so their order must match the column order of
                            // PaymentUserRegistration_tbl; @amount fills two columns with '0'
                            // between them, and status is written as 'Active'.
                            string ppchktr = "insert into PaymentUserRegistration_tbl values(@serialno,@cusid,@regdate,@fullname,@businessname,@phoneno,@address,@trailid,@district,@city,@gstno,@planname,@startdate,@enddate,@software,'Active',@macid,@amount,'0',@amount,@installdate,@updatedt,@affiliateid,@version)";
                            SqlCommand ppchkcmdtr = new SqlCommand(ppchktr, UpgradeDataBase.con1);
                            ppchkcmdtr.Parameters.AddWithValue("@serialno", serialtr);
                            ppchkcmdtr.Parameters.AddWithValue("@cusid", cusidcmp);
                            ppchkcmdtr.Parameters.AddWithValue("@regdate", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            ppchkcmdtr.Parameters.AddWithValue("@fullname", fullname);
                            ppchkcmdtr.Parameters.AddWithValue("@businessname", b_name);
                            ppchkcmdtr.Parameters.AddWithValue("@phoneno", phno);
                            ppchkcmdtr.Parameters.AddWithValue("@address", address);
                            ppchkcmdtr.Parameters.AddWithValue("@trailid", trreg_serial_no);
                            ppchkcmdtr.Parameters.AddWithValue("@district", district);
                            ppchkcmdtr.Parameters.AddWithValue("@city", city);
                            ppchkcmdtr.Parameters.AddWithValue("@gstno", gstno);
                            ppchkcmdtr.Parameters.AddWithValue("@planname", planchk);
                            // The start date is today even when the end date was counted from a
                            // later expiry.
                            ppchkcmdtr.Parameters.AddWithValue("@startdate", Convert.ToDateTime(date).ToString("yyyy/MM/dd"));
                            ppchkcmdtr.Parameters.AddWithValue("@enddate", Convert.ToDateTime(result00).ToString("yyyy/MM/dd"));
                            ppchkcmdtr.Parameters.AddWithValue("@software", softname);
                            ppchkcmdtr.Parameters.AddWithValue("@macid", macid);
                            ppchkcmdtr.Parameters.AddWithValue("@amount", amt);
                            ppchkcmdtr.Parameters.AddWithValue("@installdate", Convert.ToDateTime(installdate).ToString("yyyy/MM/dd"));
                            // "hh" with "tt" writes a 12-hour clock time followed by the AM/PM
                            // designator.
                            ppchkcmdtr.Parameters.AddWithValue("@updatedt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd hh:mm:ss tt"));
                            ppchkcmdtr.Parameters.AddWithValue("@affiliateid", affiliateid);
                            ppchkcmdtr.Parameters.AddWithValue("@version", version);
                            ppchkcmdtr.ExecuteNonQuery();

                            ////TrailUserRegistrationTable Also Needed to Update
                            string uotrtr = "update TrailUserRegistration_tbl set trailstatus='Payment',status = 'Stop' where trailid=@trailid";
                            // Setting trailstatus to 'Payment' on the server makes the trail
                            // lookup in ExpiryUpdate, which needs 'Trail', fall through to the
                            // payment lookup by trail id.
                            SqlCommand notrtr = new SqlCommand(uotrtr, UpgradeDataBase.con1);
                            notrtr.Parameters.AddWithValue("@trailid", cusidcmp);
                            notrtr.ExecuteNonQuery();

                            // The local copy gets only the new trailstatus; its status column
                            // keeps its value.
                            string notrr = "Update TrailUserRegistration_tbl set trailstatus='Payment'  where trailid=@trailid";
                            SqlCommand notrrr = new SqlCommand(notrr, DataBase.con);
                            notrrr.Parameters.AddWithValue("@trailid", cusidcmp);
                            notrrr.ExecuteNonQuery();
                            string planss = "";
                            if (plan == "Platinum")
                            {
                                planss = "Lifetime";
                            }
                            else
                            {
                                planss = "Payment";
                            }
                            //AMC Table Also Needed to Update
                            string amcuptr = "Update AMC_tbl set serialno = @newserialno, dt=@dt, expirydt=@expirydt, status=@status,type = 'Active' where serialno = @serialno";
                            // Rekeys the licence row from the trail id to the new serial and marks
                            // it Active with the plan-dependent status.
                            SqlCommand amcreuptr = new SqlCommand(amcuptr, DataBase.con);
                            amcreuptr.Parameters.AddWithValue("@newserialno", serialtr);
                            amcreuptr.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            amcreuptr.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(result00).ToString("yyyy/MM/dd"));
                            amcreuptr.Parameters.AddWithValue("@status", planss);
                            amcreuptr.Parameters.AddWithValue("@serialno", cusidcmp);
                            amcreuptr.ExecuteNonQuery();

                            // Recorded last, after the registration and licence writes, so the
                            // next allocation counts on from this serial.
                            string querytr = "insert into PaymentRegID_tbl values(@serialno)";
                            SqlCommand commandtr = new SqlCommand(querytr, UpgradeDataBase.con1);
                            commandtr.Parameters.AddWithValue("@serialno", serialtr);
                            commandtr.ExecuteNonQuery();
                        }
                        else
                        {
                            //Upgrade in Payment Table
                            string ppchkup = "update PaymentUserRegistration_tbl set startdate=@startdate,enddate=@enddate,planname=@planname, amount=@amount,noofusers=0,totalamount=@amount,version =@version,status = 'Active' where  trailid = @trailid ";
                            // The existing registration is found by trailid, the key held in
                            // cusidcmp; its period restarts today and ends at result00.
                            SqlCommand ppchkcmdup = new SqlCommand(ppchkup, UpgradeDataBase.con1);
                            ppchkcmdup.Parameters.AddWithValue("@startdate", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            ppchkcmdup.Parameters.AddWithValue("@enddate", Convert.ToDateTime(result00).ToString("yyyy/MM/dd"));
                            ppchkcmdup.Parameters.AddWithValue("@planname", planchk);
                            ppchkcmdup.Parameters.AddWithValue("@amount", amt);
                            ppchkcmdup.Parameters.AddWithValue("@version", version);
                            ppchkcmdup.Parameters.AddWithValue("@trailid", cusidcmp);
                            ppchkcmdup.ExecuteNonQuery();

                            //AMC Table Also Needed to Update
                            string uopt = "Update AMC_tbl set dt=@dt, expirydt=@expirydt,type = 'Active', status='Payment'  ";
                            // No WHERE clause: every AMC_tbl row takes the new dates and becomes
                            // Active with status 'Payment'.
                            SqlCommand nopt = new SqlCommand(uopt, DataBase.con);
                            nopt.Parameters.AddWithValue("@dt", Convert.ToDateTime(System.DateTime.Now).ToString("yyyy/MM/dd"));
                            nopt.Parameters.AddWithValue("@expirydt", result00);
                            nopt.ExecuteNonQuery();

                            // The local trail row is marked paid as well, matching the Trail
                            // branch.
                            string amcupdate = "Update TrailUserRegistration_tbl set trailstatus='Payment'  where trailid=@trailid";
                            SqlCommand amcreptr = new SqlCommand(amcupdate, DataBase.con);
                            amcreptr.Parameters.AddWithValue("@trailid", cusidcmp);
                            amcreptr.ExecuteNonQuery();
                        }

                        //Delete payment queue After updating
                        string ddpt = "Delete from PaymentQueueHistory where cusid=@cusid and status = @status ";
                        // status still holds the value read before the AMC update, so this delete
                        // matches the entries just queried; it removes all of them, not only the
                        // one applied.
                        SqlCommand ddpt1 = new SqlCommand(ddpt, UpgradeDataBase.con1);
                        ddpt1.Parameters.AddWithValue("@cusid", cusidcmp);
                        ddpt1.Parameters.AddWithValue("@status", status);
                        ddpt1.ExecuteNonQuery();

                        //Notify payment success
                        MessageBox.Show("Your Payment is Success.. App will restart now..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Closed for the same reason as above, before the next query on
                        // UpgradeDataBase.con1.
                        redup1.Close();

                        //If Payment Failed
                        string passup2 = "Select * from PaymentQueueHistory where  cusid=@cusid and status = @status and PaymentStatus!= 'Success' order by id desc ";
                        // Reached only when no successful entry exists; any other PaymentStatus
                        // queued for this customer and licence status counts as a failure.
                        SqlCommand cmdup2 = new SqlCommand(passup2, UpgradeDataBase.con1);
                        cmdup2.Parameters.AddWithValue("@cusid", cusidcmp);
                        cmdup2.Parameters.AddWithValue("@status", status);
                        SqlDataReader redup2 = cmdup2.ExecuteReader();
                        if (redup2.Read())
                        {
                            //Delete payment queue After updating
                            string ddpt12 = "Delete from PaymentQueueHistory where cusid=@cusid and status = @status  ";
                            // All entries for this customer and status are removed, so the warning
                            // appears once for them and not again on the next start.
                            SqlCommand ddptc12 = new SqlCommand(ddpt12, UpgradeDataBase.con1);
                            ddptc12.Parameters.AddWithValue("@cusid", cusidcmp);
                            ddptc12.Parameters.AddWithValue("@status", status);
                            ddptc12.ExecuteNonQuery();

                            //Notify payment failure
                            MessageBox.Show("Your Payment is Failed..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                        redup2.Close();
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }
    }
}
