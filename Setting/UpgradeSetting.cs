/*
 * Builds the upgrade form, which shows the paid plans and turns the chosen plan and user count
 * into a UPI payment QR code. The constructor sets up the local connection `DataBase.con` and the
 * remote connection `UpgradeDataBase.con1`, then `internet()` runs the loaders in a fixed order.
 * `trail()` sets the transaction note that `PaymentDetails()` later copies to a label. `Plan()`
 * fills the price labels and the per-plan status fields that the plan buttons check. Each plan
 * button multiplies the plan price by the number of users, encodes the result with `UPI`,
 * `MerchantName` and `TranNote` into a QR image, and shows it in `QR_panel`.
 */
#region 

using FontAwesome.Sharp;
using Guna.UI2.WinForms;
using QRCoder;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static QRCoder.QRCodeGenerator;
#endregion

namespace SalesShop.Setting
{
    public partial class UpgradeSetting : Form
    {  
        string tailid = "";
        string Tans = "";
        /// <summary>
        /// Plan status text taken from `PalnDetails_tbl` by `Plan()`. A click handler builds a QR
        /// code only when its plan's value equals "Active". These stay "" when no plan row matches,
        /// so that plan's button does nothing.
        /// </summary>
        string SilverStatus = "";
        string GoldStatus = "";
        string DiamondStatus = "";
        string PlatinumStatus = "";
        /// <summary>
        /// `UPI` and `MerchantName` are filled by `PaymentDetails()` and placed into every QR
        /// payload as the `pa` and `pn` parameters.
        /// </summary>
        string UPI = "";
        string MerchantName = "";
        /// <summary>
        /// `TranNote` is set by `trail()` from the serial number in `Amc_tbl`. It becomes the `tn`
        /// parameter of the QR payload and the text of `TransNote_lbl`.
        /// </summary>
        string TranNote = "";
        /// <summary>
        /// Amount of the most recently clicked plan, recalculated from zero on each click. It is
        /// written to `FinalAmount_lbl` and used as the `am` value in the QR payload.
        /// </summary>
        decimal total = 0;
        /// <summary>
        /// Name of the most recently clicked plan ("Silver", "Gold" or "Diamond"). Only the click
        /// handlers set it.
        /// </summary>
        string softplan = "";
        /// <summary>
        /// Value passed in by the caller. Inside the constructor it is stored here, apart from any
        /// loader's data.
        /// </summary>
        private string status;
        paymentwebviewform pwvf;
        string url = "";
        string AMCstatus = "";
        string TID = "";

        private System.Windows.Forms.Panel panel1;
        private Guna2HtmlLabel guna2HtmlLabel20;
        private IconPictureBox iconPictureBox2;
        private Guna2HtmlLabel guna2HtmlLabel21;
        private Guna2HtmlLabel City_lbl;
        private Guna2HtmlLabel guna2HtmlLabel19;
        private Guna2HtmlLabel BName_lbl;
        private Guna2HtmlLabel guna2HtmlLabel12;
        private Guna2CirclePictureBox guna2CirclePictureBox1;
        private Guna2HtmlLabel FullName_lbl;
        private Guna2GradientButton Login_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel10;
        private Guna2HtmlLabel guna2HtmlLabel13;
        private Guna2CustomGradientPanel guna2CustomGradientPanel9;
        private Guna2HtmlLabel FinalAmount_lbl;
        private Guna2CustomGradientPanel QR_panel;
        private Guna2HtmlLabel TransNote_lbl;
        private Guna2HtmlLabel guna2HtmlLabel9;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Guna2HtmlLabel MerchantName_lbl;
        private Guna2HtmlLabel guna2HtmlLabel11;
        private Guna2HtmlLabel guna2HtmlLabel10;
        private Guna2HtmlLabel UPI_lbl;
        private Guna2CustomGradientPanel guna2CustomGradientPanel7;
        private Guna2CustomGradientPanel guna2CustomGradientPanel8;
        private Guna2HtmlLabel guna2HtmlLabel17;
        private Guna2GradientButton guna2GradientButton11;
        private Guna2GradientButton guna2GradientButton12;
        private Guna2GradientButton guna2GradientButton13;
        private Guna2GradientButton guna2GradientButton18;
        private Guna2GradientButton guna2GradientButton19;
        private Guna2GradientButton guna2GradientButton20;
        private Guna2ComboBox GoldUser_Combo;
        private Guna2GradientButton guna2GradientButton21;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Timer timer1;
        private Guna2HtmlLabel guna2HtmlLabel14;
        private Guna2CustomGradientPanel guna2CustomGradientPanel4;
        private Guna2GradientButton guna2GradientButton2;
        private Guna2GradientButton guna2GradientButton3;
        private Guna2GradientButton guna2GradientButton1;
        private Guna2GradientButton guna2GradientButton10;
        private Guna2GradientButton guna2GradientButton7;
        private Guna2GradientButton guna2GradientButton8;
        private Guna2ComboBox DiamondUser_Combo;
        private Guna2GradientButton guna2GradientButton9;
        private Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna2HtmlLabel GoldAmount_lbl;
        private Guna2HtmlLabel SilverAmount_lbl;
        private Guna2HtmlLabel guna2HtmlLabel6;
        private Guna2HtmlLabel guna2HtmlLabel3;
        private Guna2GradientButton Silver_btn;
        private Guna2HtmlLabel guna2HtmlLabel16;
        private Guna2GradientButton guna2GradientButton4;
        private Guna2GradientButton guna2GradientButton5;
        private Guna2GradientButton guna2GradientButton6;
        private Guna2GradientButton guna2GradientButton14;
        private System.Windows.Forms.Panel panel2;
        private Guna2CustomGradientPanel guna2CustomGradientPanel18;
        private Guna2HtmlLabel guna2HtmlLabel8;
        private Guna2HtmlLabel guna2HtmlLabel4;
        private Guna2HtmlLabel guna2HtmlLabel1;
        private Guna2GradientButton Gold_btn;
        private Guna2GradientButton guna2GradientButton15;
        private Guna2GradientButton guna2GradientButton16;
        private Guna2GradientButton guna2GradientButton17;
        private Guna2HtmlLabel guna2HtmlLabel15;
        private Guna2CustomGradientPanel guna2CustomGradientPanel5;
        private Guna2ComboBox SilverUser_combo;
        private Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private Guna2CustomGradientPanel guna2CustomGradientPanel1;
        private Guna2CustomGradientPanel guna2CustomGradientPanel6;
        private Guna2HtmlLabel DiamondAmount_lbl;
        private Guna2HtmlLabel guna2HtmlLabel7;
        private Guna2HtmlLabel guna2HtmlLabel5;
        private Guna2HtmlLabel guna2HtmlLabel2;
        private Guna2GradientButton Diamond_btn;
        private Guna2CustomGradientPanel guna2CustomGradientPanel12;
        private Guna2CustomGradientPanel guna2CustomGradientPanel13;
        private Guna2CustomGradientPanel guna2CustomGradientPanel14;
        private Guna2HtmlLabel guna2HtmlLabel29;
        private Guna2GradientButton guna2GradientButton22;
        private Guna2GradientButton guna2GradientButton23;
        private Guna2GradientButton guna2GradientButton24;
        private Guna2GradientButton guna2GradientButton25;
        private Guna2GradientButton guna2GradientButton26;
        private Guna2ComboBox guna2ComboBox1;
        private Guna2GradientButton guna2GradientButton27;
        private Guna2GradientButton guna2GradientButton28;
        private Guna2GradientButton guna2GradientButton29;
        private System.Windows.Forms.Panel panel4;
        private Guna2HtmlLabel Platinumamt_lbl;
        private Guna2HtmlLabel guna2HtmlLabel30;
        private Guna2HtmlLabel guna2HtmlLabel31;
        private Guna2HtmlLabel guna2HtmlLabel32;
        private Guna2GradientButton Platinum_btn;
        private Guna2HtmlLabel GoldCross_txt;
        private Guna2HtmlLabel guna2HtmlLabel22;
        private Guna2HtmlLabel DiamondCross_txt;
        private Guna2HtmlLabel guna2HtmlLabel27;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Guna2HtmlLabel guna2HtmlLabel26;
        private IconPictureBox iconPictureBox3;
        private IContainer components = null;

        /// <summary>
        /// Both `db()` calls come before `internet()` because every loader queries `DataBase.con`
        /// or `UpgradeDataBase.con1`.
        /// </summary>
        public UpgradeSetting(string status)
        {
            InitializeComponent();
            DataBase database = new DataBase();
            database.db();
            UpgradeDataBase updatedatabase = new UpgradeDataBase();
            bool result = updatedatabase.db();
            this.status = status;
            // Every loader and network check runs inside the constructor. If there is no network,
            // the form closes itself before it is ever shown.
            internet();          

        }

        /// <summary>
        /// `trail()` must run before `PaymentDetails()`, because `PaymentDetails()` copies
        /// `TranNote` into `TransNote_lbl` and would otherwise show an empty note. `Plan()` must
        /// finish before the user clicks a plan, because the click handlers depend on the status
        /// fields it sets.
        /// </summary>
        private void internet()
        {
            // `GetIsNetworkAvailable` only reports whether some network interface is up. A later
            // remote query can still fail and reach the loaders' catch blocks.
            bool isconn = NetworkInterface.GetIsNetworkAvailable();
            if (isconn == true)
            {
                paymenturl();
                trail();
                Plan();
                PaymentDetails();
                AffiliateUpdate();
            }
            else
            {
                MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Calling `Close` here runs during construction, so the caller's `Show` or
                // `ShowDialog` gets a form that has already closed.
                this.Close();
            }
        }

        /// <summary>
        /// Keeps the local affiliate id of this installation the same as the remote one. The remote
        /// trail registration is checked first, then the remote payment registration. The local row
        /// is written only when the two values differ. An exception is swallowed by the empty
        /// catch, so the local value stays as it was and the form keeps loading.
        /// </summary>
        private void AffiliateUpdate()
        {
            try
            {
                bool isconn = NetworkInterface.GetIsNetworkAvailable();
                if (isconn == true)
                {
                    string trailid = "";
                    string oldaffiliate = "";
                    string newaffiliate = "";
                    string status = "";
                    string macid = "";
                    // Reads only the first local registration row. Its `trailid` and `macid` are
                    // the keys for the remote lookups below. If there is no row, nothing is
                    // updated.
                    string q1 = "SELECT * FROM TrailUserRegistration_tbl ";
                    SqlCommand cmd = new SqlCommand(q1, DataBase.con);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        trailid = rdr["trailid"].ToString();
                        oldaffiliate = rdr["affiliateid"].ToString();
                        macid = rdr["macid"].ToString();
                        // The remote match must have the same `trailid` and `macid`, the software
                        // name shown here, and the status 'Trail'. That means this branch only
                        // covers installations that are still on trial.
                        string q = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid = @trailid  and software='AccessoriesManagement' and trailstatus = 'Trail' and macid = @macid";
                        SqlCommand com = new SqlCommand(q, UpgradeDataBase.con1);
                        com.Parameters.AddWithValue("@trailid", trailid);
                        com.Parameters.AddWithValue("@macid", macid);
                        SqlDataReader read = com.ExecuteReader();
                        if (read.Read())
                        {
                            newaffiliate = read["AffiliateId"].ToString();
                            // The empty branch is a deliberate no-op. Equal ids need no write.
                            // Example: local "A1" and remote "A1" skip the update, while local ""
                            // and remote "A1" write "A1".
                            if (oldaffiliate == newaffiliate)
                            {

                            }
                            else
                            {
                                // The `WHERE` clause of the local update also needs `trailstatus`
                                // = 'Trail'. If the local row has a different status, nothing is
                                // changed.
                                string q2 = "update TrailUserRegistration_tbl set affiliateid = @affiliateid  WHERE trailid = @trailid and macid = @macid and  software='AccessoriesManagement' and trailstatus = 'Trail' ";
                                SqlCommand cmd1 = new SqlCommand(q2, DataBase.con);
                                cmd1.Parameters.AddWithValue("@affiliateid", newaffiliate);
                                cmd1.Parameters.AddWithValue("@trailid", trailid);
                                cmd1.Parameters.AddWithValue("@macid", macid);
                                cmd1.ExecuteNonQuery();
                            }
                            read.Close();

                        }
                        else
                        {
                            // The first remote reader is closed before `com1` runs on the same
                            // `con1`, because a connection can hold only one open reader unless
                            // multiple active result sets are enabled.
                            read.Close();
                            // Fallback used when no remote trial row matched. It looks the
                            // installation up among the paid registrations, matching on the same
                            // `trailid` and `macid` and without a status filter.
                            string q3 = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid = @trailid and macid = @macid and software='AccessoriesManagement'  ";
                            SqlCommand com1 = new SqlCommand(q3, UpgradeDataBase.con1);
                            com1.Parameters.AddWithValue("@trailid", trailid);
                            com1.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader read1 = com1.ExecuteReader();
                            if (read1.Read())
                            {
                                newaffiliate = read1["AffiliateId"].ToString();
                                if (oldaffiliate == newaffiliate)
                                {

                                }
                                else
                                {
                                    // A paid installation's affiliate id is still written only to
                                    // a local row whose `trailstatus` is 'Trail'. This is the same
                                    // statement as the trial branch.
                                    string q2 = "update TrailUserRegistration_tbl set affiliateid = @affiliateid  WHERE trailid = @trailid and macid = @macid and software='AccessoriesManagement' and trailstatus = 'Trail' ";
                                    SqlCommand cmd1 = new SqlCommand(q2, DataBase.con);
                                    cmd1.Parameters.AddWithValue("@affiliateid", newaffiliate);
                                    cmd1.Parameters.AddWithValue("@trailid", trailid);
                                    cmd1.Parameters.AddWithValue("@macid", macid);
                                    cmd1.ExecuteNonQuery();
                                }

                            }
                            read1.Close();
                        }
                    }
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds `TranNote` from the first row of the local `Amc_tbl`. If the table is empty,
        /// `TranNote` stays "" and the QR payload carries an empty note.
        /// </summary>
        private void trail()
        {
            string q = "select * from Amc_tbl ";
            SqlCommand cmd = new SqlCommand(q, DataBase.con);
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                string status = rd["status"].ToString();
                string macid1 = rd["macid"].ToString();
                string serial = rd["serialno"].ToString();
                // Only the exact text "Trail" gives the "Trail ID" prefix. Any other status,
                // including an empty one, gives "Registered ID". Example: serial "X9" with status
                // "Paid" becomes "Registered ID : X9".
                if (status == "Trail")
                {
                    TranNote = "Trail ID : " + serial;
                }
                else
                {
                    TranNote = "Registered ID : " + serial;
                }
            }
        }

        /// <summary>
        /// Loads price and status for the four plans from the remote `PalnDetails_tbl`. For each
        /// plan it picks the row whose `fromdt`–`todt` range contains the local install date, so
        /// the price depends on when the software was installed. Errors are shown in a message box
        /// and the form stays open with whatever was loaded before the failure.
        /// </summary>
        private void Plan()
        {
            try
            {
                bool isconn1 = NetworkInterface.GetIsNetworkAvailable();
                if (isconn1 == true)
                {
                    string installdate = "";
                    string q1 = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
                    SqlCommand cmd1 = new SqlCommand(q1, DataBase.con);
                    SqlDataReader rdr1 = cmd1.ExecuteReader();
                    if (rdr1.Read())
                    {
                        installdate = rdr1["installdate"].ToString();
                        decimal silveramount = 0;
                        // The install date is parsed with the current culture and then
                        // re-formatted as yyyy-MM-dd inside the SQL literal. An unparsable
                        // `installdate` throws here, and none of the four plans gets loaded.
                        string st = "select * from PalnDetails_tbl where planname = 'Silver'and '" + Convert.ToDateTime(installdate).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                        SqlCommand cmd = new SqlCommand(st, UpgradeDataBase.con1);
                        SqlDataReader rdr = cmd.ExecuteReader();
                        if (rdr.Read())
                        {
                            SilverAmount_lbl.Text = rdr["planamount"].ToString();
                            SilverStatus = rdr["status"].ToString();
                            // `silveramount` is parsed from the label text just set. If no Silver
                            // row matches, it stays 0, and the Gold and Diamond comparison figures
                            // below become 0.
                            silveramount = Convert.ToDecimal(SilverAmount_lbl.Text);

                            // The button is recoloured to show whether the plan can be bought. The
                            // click handler makes its own separate check against `SilverStatus`,
                            // so the grey colour alone does not block a purchase.
                            if (SilverStatus == "Active")
                            {
                                Silver_btn.FillColor = Color.FromArgb(0, 151, 220);
                                Silver_btn.FillColor2 = Color.FromArgb(0, 151, 220);
                                Silver_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                                Silver_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);
                            }
                            else
                            {
                                Silver_btn.FillColor = Color.Gray;
                                Silver_btn.FillColor2 = Color.Gray;
                                Silver_btn.HoverState.FillColor = Color.Transparent;
                                Silver_btn.HoverState.FillColor2 = Color.Transparent;
                            }
                        }
                        rdr.Close();
                        // Each reader is closed before the next command runs on `con1`, for the
                        // same one-reader-per-connection reason. Dropping any `Close` call would
                        // make the next `ExecuteReader` throw.
                        string st1 = "select * from PalnDetails_tbl where planname='Gold' and '" + Convert.ToDateTime(installdate).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                        SqlCommand cmd1s = new SqlCommand(st1, UpgradeDataBase.con1);
                        SqlDataReader rdr1s = cmd1s.ExecuteReader();
                        if (rdr1s.Read())
                        {
                            GoldAmount_lbl.Text = rdr1s["planamount"].ToString();
                            GoldStatus = rdr1s["status"].ToString();
                            // The Gold comparison figure is six times the Silver price, not the
                            // Gold price. Example: Silver 1200 gives `GoldCross_txt` 7200.
                            decimal twentyfour = silveramount * 6;
                            GoldCross_txt.Text = twentyfour.ToString();
                            if (GoldStatus == "Active")
                            {
                                Gold_btn.FillColor = Color.FromArgb(0, 151, 220);
                                Gold_btn.FillColor2 = Color.FromArgb(0, 151, 220);
                                Gold_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                                Gold_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);
                            }
                            else
                            {
                                Gold_btn.FillColor = Color.Gray;
                                Gold_btn.FillColor2 = Color.Gray;
                                Gold_btn.HoverState.FillColor = Color.Transparent;
                                Gold_btn.HoverState.FillColor2 = Color.Transparent;
                            }
                        }
                        rdr1s.Close();
                        string st2 = "select * from PalnDetails_tbl where planname='Diamond' and '" + Convert.ToDateTime(installdate).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                        SqlCommand cmd2 = new SqlCommand(st2, UpgradeDataBase.con1);
                        SqlDataReader rdr2 = cmd2.ExecuteReader();
                        if (rdr2.Read())
                        {
                            DiamondAmount_lbl.Text = rdr2["planamount"].ToString();
                            DiamondStatus = rdr2["status"].ToString();
                            // The Diamond comparison figure is twelve times the Silver price.
                            // Example: Silver 1200 gives `DiamondCross_txt` 14400.
                            decimal thirtysix = silveramount * 12;
                            DiamondCross_txt.Text = thirtysix.ToString();
                            if (DiamondStatus == "Active")
                            {
                                Diamond_btn.FillColor = Color.FromArgb(0, 151, 220);
                                Diamond_btn.FillColor2 = Color.FromArgb(0, 151, 220);
                                Diamond_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                                Diamond_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);
                            }
                            else
                            {
                                Diamond_btn.FillColor = Color.Gray;
                                Diamond_btn.FillColor2 = Color.Gray;
                                Diamond_btn.HoverState.FillColor = Color.Transparent;
                                Diamond_btn.HoverState.FillColor2 = Color.Transparent;
                            }
                        }
                        rdr2.Close();
                        // Platinum gets a price and a button colour but no comparison figure. No
                        // click handler here checks `PlatinumStatus`.
                        string st3 = "select * from PalnDetails_tbl where planname='Platinum' and '" + Convert.ToDateTime(installdate).ToString("yyyy-MM-dd") + "' BETWEEN fromdt AND todt";
                        SqlCommand cmd3 = new SqlCommand(st3, UpgradeDataBase.con1);
                        SqlDataReader rdr3 = cmd3.ExecuteReader();
                        if (rdr3.Read())
                        {
                            Platinumamt_lbl.Text = rdr3["planamount"].ToString();
                            PlatinumStatus = rdr3["status"].ToString();
                            if (PlatinumStatus == "Active")
                            {
                                Platinum_btn.FillColor = Color.FromArgb(0, 151, 220);
                                Platinum_btn.FillColor2 = Color.FromArgb(0, 151, 220);
                                Platinum_btn.HoverState.FillColor = Color.FromArgb(0, 100, 146);
                                Platinum_btn.HoverState.FillColor2 = Color.FromArgb(0, 100, 146);

                            }
                            else
                            {
                                Platinum_btn.FillColor = Color.Gray;
                                Platinum_btn.FillColor2 = Color.Gray;
                                Platinum_btn.HoverState.FillColor = Color.Transparent;
                                Platinum_btn.HoverState.FillColor2 = Color.Transparent;
                            }
                        }
                        rdr3.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Please check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning..!!");
            }

        }

        /// <summary>
        /// Reads the payee details from the first row of the remote `PaymentDetails_tbl` into both
        /// fields and labels. If no row exists, `UPI` and `MerchantName` stay "" and the QR
        /// payloads carry empty payee values.
        /// </summary>
        private void PaymentDetails()
        {
            try
            {
                bool isconn1 = NetworkInterface.GetIsNetworkAvailable();
                if (isconn1 == true)
                {
                    string cs = "select * from PaymentDetails_tbl ";
                    SqlCommand cmd = new SqlCommand(cs, UpgradeDataBase.con1);
                    SqlDataReader rdr = cmd.ExecuteReader();
                    if (rdr.Read())
                    {
                        UPI = rdr["upi"].ToString();
                        MerchantName = rdr["merchantname"].ToString();
                        UPI_lbl.Text = UPI;
                        MerchantName_lbl.Text = MerchantName;
                        // `TranNote` was already set by `trail()`, which is why `internet()` calls
                        // `trail()` first.
                        TransNote_lbl.Text = TranNote;
                    }
                    rdr.Close();
                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Warning..!!");
            }
        }
        
        /// <summary>
        /// Closes the form with no further action.
        /// </summary>
        private void iconPictureBox1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the customer name, business name and city labels on the QR panel from the first
        /// local registration row. It is called from each plan click just before the panel is
        /// shown.
        /// </summary>
        private void Paybtn()
        {
            string q = "Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ";
            SqlCommand cmd = new SqlCommand(q, DataBase.con);
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                FullName_lbl.Text = rdr["fullname"].ToString();
                BName_lbl.Text = rdr["businessname"].ToString();
                City_lbl.Text = rdr["city"].ToString();
            }
        }

        /// <summary>
        /// Opens `url` in the default handler. It first tries a plain `Process.Start`, which can
        /// throw on runtimes where shell execution is off by default. It then retries in the
        /// platform's own way and rethrows on any other OS.
        /// </summary>
        public void callurl(string url)
        {
            try
            {
                System.Diagnostics.Process.Start(url);
            }
            catch
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    // Each `&` is replaced with `^&` before the retry starts the URL through the
                    // shell with `UseShellExecute` set.
                    url = url.Replace("&", "^&");
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    System.Diagnostics.Process.Start("xdg-open", url);
                }
                else if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    System.Diagnostics.Process.Start("open", url);
                }
                else
                {
                    // A bare `throw` rethrows the original exception from the first
                    // `Process.Start` with its stack trace kept.
                    throw;
                }
            }
        }
        /// <summary>
        /// Silver purchase. The amount is the plan price multiplied by the user count plus one. A
        /// QR code is built for that amount and shown together with the customer details. A plan
        /// whose status is not "Active" gets no response.
        /// </summary>
        private void Silver_btn_Click(object sender, EventArgs e)
        {
            bool isconn = NetworkInterface.GetIsNetworkAvailable();
            if (isconn == true)
            {
                if (SilverStatus == "Active")
                {
                    // An empty user box is treated as zero extra users and written back so the
                    // user sees it. Any other text must parse as a decimal, or `Convert.ToDecimal`
                    // below throws.
                    if (SilverUser_combo.Text == "")
                    {
                        SilverUser_combo.Text = "0";
                    }
                    softplan = "Silver";
                    string planamount = SilverAmount_lbl.Text;
                    string user = SilverUser_combo.Text;
                    total = 0;
                    // Example: price "1000" with user box "2" gives 1000 × (2 + 1) = 3000. An
                    // empty box gives 1000 × 1 = 1000.
                    total = Convert.ToDecimal(planamount) * (Convert.ToDecimal(user) + 1);
                    FinalAmount_lbl.Text = total.ToString();
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    // The UPI payment URI carries payee address, payee name, amount and note as
                    // query values joined without URL encoding. The note is wrapped in single
                    // quotes and followed by a space. Error correction level Q lets the code
                    // survive some damage at the cost of a denser symbol.
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    // The 3 is the number of pixels per QR module, so the image size grows with
                    // the length of the payload.
                    pictureBox1.Image = qrCode.GetGraphic(3);
                    // `Paybtn` runs after the QR image is set and before the panel is made
                    // visible, so the panel appears with both the code and the customer details
                    // filled in.
                    Paybtn();
                    QR_panel.Visible = true;
                    Login_btn.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Hides the QR panel again. `Login_btn` stays enabled, as each plan click also leaves it.
        /// </summary>
        private void iconPictureBox2_Click(object sender, EventArgs e)
        {
            QR_panel.Visible = false;
            Login_btn.Enabled = true;
        }

        /// <summary>
        /// Clears the highlight on `guna2HtmlLabel14` that `DiamondUser_Combo_MouseMove` sets.
        /// </summary>
        private void guna2ComboBox1_Click(object sender, EventArgs e)
        {
            guna2HtmlLabel14.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Diamond purchase. It follows the same steps as Silver but uses the Diamond price label,
        /// the Diamond user box and `DiamondStatus`.
        /// </summary>
        private void Diamond_btn_Click(object sender, EventArgs e)
        {
            bool isconn = NetworkInterface.GetIsNetworkAvailable();
            if (isconn == true)
            {
                if (DiamondStatus == "Active")
                {
                    if (DiamondUser_Combo.Text == "")
                    {
                        DiamondUser_Combo.Text = "0";
                    }
                    softplan = "Diamond";
                    string planamount = DiamondAmount_lbl.Text;
                    string user = DiamondUser_Combo.Text;
                    total = 0;
                    // Example: Diamond price "5000" with "1" extra user gives 5000 × 2 = 10000,
                    // which becomes the `am` value in the QR code.
                    total = Convert.ToDecimal(planamount) * (Convert.ToDecimal(user) + 1);
                    FinalAmount_lbl.Text = total.ToString();
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    pictureBox1.Image = qrCode.GetGraphic(3);
                    Paybtn();
                    QR_panel.Visible = true;
                    Login_btn.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Gold purchase. It follows the same steps as Silver but uses the Gold price label, the
        /// Gold user box and `GoldStatus`.
        /// </summary>
        private void Gold_btn_Click(object sender, EventArgs e)
        {
            bool isconn = NetworkInterface.GetIsNetworkAvailable();
            if (isconn == true)
            {
                if (GoldStatus == "Active")
                {
                    if (GoldUser_Combo.Text == "")
                    {
                        GoldUser_Combo.Text = "0";
                    }
                    softplan = "Gold";
                    string planamount = GoldAmount_lbl.Text;
                    string user = GoldUser_Combo.Text;
                    total = 0;
                    // Example: Gold price "2500" with an empty user box, replaced by "0", gives
                    // 2500 × 1 = 2500.
                    total = Convert.ToDecimal(planamount) * (Convert.ToDecimal(user) + 1);
                    FinalAmount_lbl.Text = total.ToString();
                    QRCodeGenerator qrGenerator = new QRCodeGenerator();
                    QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCodeGenerator.ECCLevel.Q);
                    QRCode qrCode = new QRCode(qrCodeData);
                    pictureBox1.Image = qrCode.GetGraphic(3);
                    Paybtn();
                    QR_panel.Visible = true;
                    Login_btn.Enabled = true;
                }
            }
            else
            {
                MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each plan's hint label is hidden once a user count is picked from that plan's list.
        /// Typing a value into the box does not raise this event.
        /// </summary>
        private void SilverUser_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            guna2HtmlLabel16.Visible = false;
        }

        private void DiamondUser_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            guna2HtmlLabel14.Visible = false;
        }

        private void GoldUser_Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            guna2HtmlLabel17.Visible = false;
        }

        private void guna2HtmlLabel14_MouseLeave(object sender, EventArgs e)
        {
         
        }

        private void guna2HtmlLabel14_MouseMove(object sender, MouseEventArgs e)
        {
         
        }

        /// <summary>
        /// Hover highlight. Moving over the Diamond user box tints its hint label light grey, and
        /// the matching `MouseLeave` handler below makes it transparent again. The Gold and Silver
        /// pairs work the same way.
        /// </summary>
        private void DiamondUser_Combo_MouseMove(object sender, MouseEventArgs e)
        {
            guna2HtmlLabel14.BackColor = Color.FromArgb(245, 245, 245);
        }

        /// <summary>
        /// Resets the tint set on mouse move so the hint label does not stay highlighted after the
        /// pointer leaves the box.
        /// </summary>
        private void DiamondUser_Combo_MouseLeave(object sender, EventArgs e)
        {
            guna2HtmlLabel14.BackColor = Color.Transparent;
        }

        private void GoldUser_Combo_MouseLeave(object sender, EventArgs e)
        {
            guna2HtmlLabel17.BackColor = Color.Transparent;
        }

        private void GoldUser_Combo_MouseMove(object sender, MouseEventArgs e)
        {
            guna2HtmlLabel17.BackColor = Color.FromArgb(245, 245, 245);
        }

        private void SilverUser_combo_MouseLeave(object sender, EventArgs e)
        {
            guna2HtmlLabel16.BackColor = Color.Transparent;
        }

        private void SilverUser_combo_MouseMove(object sender, MouseEventArgs e)
        {
            guna2HtmlLabel16.BackColor = Color.FromArgb(245, 245, 245);
        }
    }
}
