using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The supplier (agent) master behind the purchase forms' agent box: adds a supplier to
    /// AgentInfo_tbl with its agent id, contact and opening balance, lists the suppliers, and
    /// edits (double-click a row, change, Save) or deletes the selected one. Each change writes
    /// one row to LogReport_tbl with the role and user name.
    /// </summary>
    public partial class AgentInfo : Form
    {
        string role;
        string username;
        // The id of the row loaded for editing; empty while a new supplier is entered.
        string editid = "";

        public AgentInfo(string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
        }

        private void AgentInfo_Load(object sender, EventArgs e)
        {
            list();
            Clear();
        }

        private void list()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select id as ID,agentname as AgentName,agentid as AgentId,mobile as Contact,openingbalance as OpeningBalance from AgentInfo_tbl order by agentname asc", DataBase.con);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Empties the fields and offers the next agent id: the last row's id plus one, or 1 for
        /// an empty table.
        /// </summary>
        private void Clear()
        {
            editid = "";
            AgentName_txt.Text = "";
            Mobile_txt.Text = "";
            OpeningBalance_txt.Text = "0";
            SqlCommand cmd = new SqlCommand("select top 1 id from AgentInfo_tbl order by id desc", DataBase.con);
            object last = cmd.ExecuteScalar();
            AgentID_txt.Text = (last == null ? 1 : Convert.ToInt64(last) + 1).ToString();
            AgentName_txt.Focus();
        }

        private void log(string action)
        {
            SqlCommand cmd = new SqlCommand("insert into LogReport_tbl values(@log,'AgentInfo',@date,@action)", DataBase.con);
            cmd.Parameters.AddWithValue("@log", "Role:" + role + " , UserName:" + username);
            cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@action", action);
            cmd.ExecuteNonQuery();
        }

        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (AgentName_txt.Text.Trim() == "" || AgentID_txt.Text.Trim() == "" || Mobile_txt.Text.Trim() == "")
                {
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    AgentName_txt.Focus();
                    return;
                }
                if (OpeningBalance_txt.Text.Trim() == "")
                {
                    OpeningBalance_txt.Text = "0";
                }
                // An agent id names one supplier only; the row being edited may keep its own.
                SqlCommand check = new SqlCommand("select * from AgentInfo_tbl where agentid=@agentid and id<>@id", DataBase.con);
                check.Parameters.AddWithValue("@agentid", AgentID_txt.Text.Trim());
                check.Parameters.AddWithValue("@id", editid == "" ? 0 : Convert.ToInt64(editid));
                using (SqlDataReader dr = check.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        MessageBox.Show("Kindly check AgentID,This AgentID is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        AgentID_txt.Focus();
                        return;
                    }
                }
                SqlCommand cmd;
                if (editid == "")
                {
                    cmd = new SqlCommand("insert into AgentInfo_tbl(agentname,agentid,mobile,openingbalance) values(@agentname,@agentid,@mobile,@openingbalance)", DataBase.con);
                }
                else
                {
                    cmd = new SqlCommand("update AgentInfo_tbl set agentname=@agentname,agentid=@agentid,mobile=@mobile,openingbalance=@openingbalance where id=@id", DataBase.con);
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt64(editid));
                }
                cmd.Parameters.AddWithValue("@agentname", AgentName_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@agentid", AgentID_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@mobile", Mobile_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@openingbalance", Convert.ToDouble(OpeningBalance_txt.Text));
                cmd.ExecuteNonQuery();
                log((editid == "" ? "AgentInfo : Add_  " : "AgentInfo : Update_  ") + AgentName_txt.Text.Trim() + "  ");
                MessageBox.Show(editid == "" ? "Successfully Saved..." : "Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            editid = row.Cells["ID"].Value.ToString();
            AgentName_txt.Text = row.Cells["AgentName"].Value.ToString();
            AgentID_txt.Text = row.Cells["AgentId"].Value.ToString();
            Mobile_txt.Text = row.Cells["Contact"].Value.ToString();
            OpeningBalance_txt.Text = row.Cells["OpeningBalance"].Value.ToString();
            AgentName_txt.Focus();
        }

        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("Kindly Select an Agent...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string name = dataGridView1.CurrentRow.Cells["AgentName"].Value.ToString();
                SqlCommand cmd = new SqlCommand("delete from AgentInfo_tbl where id=@id", DataBase.con);
                cmd.Parameters.AddWithValue("@id", dataGridView1.CurrentRow.Cells["ID"].Value);
                cmd.ExecuteNonQuery();
                log("AgentInfo : Delete_  " + name + "  ");
                MessageBox.Show("Successfully Deleted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void Number_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, one decimal point and control keys only.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.' || ((TextBox)sender).Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void Clear_btn_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
