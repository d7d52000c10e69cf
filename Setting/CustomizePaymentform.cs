/*
 * Queues one payment on the registration server and opens the payment page for it. A click needs a
 * non-empty amount and a reachable server. It then reads the payment page address from the server
 * and the registration row from the local database, takes the next queue serial number, writes the
 * queue row and the serial, and builds the page address from the customer id, amount and purpose.
 * Two connections are in use: UpgradeDataBase.con1 for the server and DataBase.con for local data.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// A payment to the software's maker for something a lifetime licence does not cover (the
    /// main window opens it for a software update): the amount agreed for the purpose shown is
    /// queued on the registration server's PaymentQueue, as the plan upgrade does, and paid in
    /// the payment page. Where the registration server cannot be reached, nothing is queued.
    /// </summary>
    public partial class CustomizePaymentform : Form
    {
        string role;
        string username;

        /// <summary>
        /// The text passed in is shown read-only and becomes both the queued plan and the last part
        /// of the page address.
        /// </summary>
        public CustomizePaymentform(string forupdate, string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
            Purpose_txt.Text = forupdate;
        }

        private void Pay_btn_Click(object sender, EventArgs e)
        {
            // Only emptiness is checked; the amount goes to the queue and into the address as
            // typed.
            if (Amount_txt.Text.Trim() == "")
            {
                MessageBox.Show("Kindly Enter the Amount...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Amount_txt.Focus();
                return;
            }
            // A false result from db() ends the click before any read or write on con1.
            if (!new UpgradeDataBase().db())
            {
                MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Stays empty when the address table has no row, so the page address then starts
                // with the customer id.
                string url = "";
                SqlDataReader dr1 = new SqlCommand("select * from LivePaymentURL_tbl ", UpgradeDataBase.con1).ExecuteReader();
                if (dr1.Read())
                    url = dr1["url"].ToString();
                dr1.Close();
                SqlDataReader dr = new SqlCommand("Select * from TrailUserRegistration_tbl where software='AccessoriesManagement' ", DataBase.con).ExecuteReader();
                // Without a registration row, the click ends silently with nothing queued.
                if (!dr.Read())
                {
                    dr.Close();
                    return;
                }
                // Registration fields are copied into parameters while the reader is open, since
                // they cannot be read after Close.
                string cusid = dr["trailid"].ToString();
                SqlCommand cmd3 = new SqlCommand("Insert into PaymentQueue values(@cusid,@serialno,@name,@companyname,@phoneno,@city,@softplan,@total,@status,@startdate,'Online')", UpgradeDataBase.con1);
                cmd3.Parameters.AddWithValue("@cusid", cusid);
                cmd3.Parameters.AddWithValue("@name", dr["fullname"].ToString());
                cmd3.Parameters.AddWithValue("@companyname", dr["businessname"].ToString());
                cmd3.Parameters.AddWithValue("@phoneno", dr["phoneno"].ToString());
                cmd3.Parameters.AddWithValue("@city", dr["city"].ToString());
                cmd3.Parameters.AddWithValue("@status", dr["trailstatus"].ToString());
                dr.Close();
                string serial1 = "1";
                // The next serial is the highest stored one plus one, or 1 if there is none: with
                // 57 as the highest, 58 is used.
                SqlDataReader dr2 = new SqlCommand("Select * from PaymentQueueSerilno order by serialno desc ", UpgradeDataBase.con1).ExecuteReader();
                if (dr2.Read())
                    serial1 = (Convert.ToInt32(dr2["serialno"]) + 1).ToString();
                dr2.Close();
                cmd3.Parameters.AddWithValue("@serialno", serial1);
                cmd3.Parameters.AddWithValue("@softplan", Purpose_txt.Text);
                cmd3.Parameters.AddWithValue("@total", Amount_txt.Text.Trim());
                cmd3.Parameters.AddWithValue("@startdate", DateTime.Now.ToString("yyyy/MM/dd"));
                cmd3.ExecuteNonQuery();
                // Recording the serial after the queue insert lets the next payment take the
                // following number.
                SqlCommand cmd1 = new SqlCommand("insert into PaymentQueueSerilno values(@serialno)", UpgradeDataBase.con1);
                cmd1.Parameters.AddWithValue("@serialno", serial1);
                cmd1.ExecuteNonQuery();
                // For customer id T12, amount 500 and purpose Update, the address is the stored
                // url followed by T12/500/Update; the customer id and serial also go to the
                // payment form.
                paymentwebviewform pwvf = new paymentwebviewform(url + cusid + "/" + Amount_txt.Text.Trim() + "/" + Purpose_txt.Text, cusid, serial1);
                pwvf.Show();
            }
            catch (Exception ex)
            {
                // Any failure after the checks shows only its message and leaves this form open
                // for another try.
                MessageBox.Show(ex.Message);
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
