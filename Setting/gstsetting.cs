using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The GST settings the bill forms read: for each bill type (the 'Sales', 'Purchase' and
    /// 'Quotation' rows of GstDetails_tbl) whether it is a GST bill (status Gst / NonGst), whether
    /// prices include or exclude GST (gst Including / Excluding) and whether the tax breakdown is
    /// printed (gstprint True / False); and the TaxCalculationType of TaxSettings_tbl
    /// (ProductBased: each product's own rates; PriceBased: the rate follows the price). The
    /// purchase and sales forms find this window by its Name "gstsetting" and reload their GST
    /// state once it is closed. Each save writes one row to LogReport_tbl.
    /// </summary>
    public partial class gstsetting : Form
    {
        string role;
        string username;

        public gstsetting(string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
        }

        private void gstsetting_Load(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand("select SettingValue from TaxSettings_tbl where SettingName='TaxCalculationType'", DataBase.con);
            object mode = cmd.ExecuteScalar();
            TaxCalculation_combo.Text = mode == null ? "" : mode.ToString().Trim();
            list();
            BillType_combo.SelectedIndex = 0;
        }

        private void list()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select name as BillType,status as GstStatus,gst as GstMethod,gstprint as GstPrint from GstDetails_tbl order by name asc", DataBase.con);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// Shows the stored setting of the chosen bill type; a type with no row yet shows empty
        /// boxes.
        /// </summary>
        private void BillType_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            GstStatus_combo.SelectedIndex = -1;
            GstMethod_combo.SelectedIndex = -1;
            GstPrint_check.Checked = false;
            SqlCommand cmd = new SqlCommand("select * from GstDetails_tbl where name=@name", DataBase.con);
            cmd.Parameters.AddWithValue("@name", BillType_combo.Text);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    GstStatus_combo.Text = dr["status"].ToString();
                    GstMethod_combo.Text = dr["gst"].ToString();
                    GstPrint_check.Checked = dr["gstprint"].ToString() == "True";
                }
            }
        }

        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (BillType_combo.Text == "" || GstStatus_combo.Text == "" || GstMethod_combo.Text == "" || TaxCalculation_combo.Text == "")
                {
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string gstprint = GstPrint_check.Checked ? "True" : "False";
                SqlCommand up = new SqlCommand("update GstDetails_tbl set status=@status,gst=@gst,gstprint=@gstprint where name=@name", DataBase.con);
                up.Parameters.AddWithValue("@name", BillType_combo.Text);
                up.Parameters.AddWithValue("@status", GstStatus_combo.Text);
                up.Parameters.AddWithValue("@gst", GstMethod_combo.Text);
                up.Parameters.AddWithValue("@gstprint", gstprint);
                if (up.ExecuteNonQuery() == 0)
                {
                    SqlCommand ins = new SqlCommand("insert into GstDetails_tbl(name,status,gst,gstprint) values(@name,@status,@gst,@gstprint)", DataBase.con);
                    ins.Parameters.AddWithValue("@name", BillType_combo.Text);
                    ins.Parameters.AddWithValue("@status", GstStatus_combo.Text);
                    ins.Parameters.AddWithValue("@gst", GstMethod_combo.Text);
                    ins.Parameters.AddWithValue("@gstprint", gstprint);
                    ins.ExecuteNonQuery();
                }
                SqlCommand tax = new SqlCommand("update TaxSettings_tbl set SettingValue=@value where SettingName='TaxCalculationType'", DataBase.con);
                tax.Parameters.AddWithValue("@value", TaxCalculation_combo.Text);
                if (tax.ExecuteNonQuery() == 0)
                {
                    SqlCommand ins = new SqlCommand("insert into TaxSettings_tbl(SettingName,SettingValue) values('TaxCalculationType',@value)", DataBase.con);
                    ins.Parameters.AddWithValue("@value", TaxCalculation_combo.Text);
                    ins.ExecuteNonQuery();
                }
                SqlCommand log = new SqlCommand("insert into LogReport_tbl values(@log,'gstsetting',@date,@action)", DataBase.con);
                log.Parameters.AddWithValue("@log", "Role:" + role + " , UserName:" + username);
                log.Parameters.AddWithValue("@date", DateTime.Now.ToString());
                log.Parameters.AddWithValue("@action", "gstsetting : Update_  " + BillType_combo.Text + " " + GstStatus_combo.Text + " " + GstMethod_combo.Text + " " + TaxCalculation_combo.Text);
                log.ExecuteNonQuery();
                MessageBox.Show("Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
