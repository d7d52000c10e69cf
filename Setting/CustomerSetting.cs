/*
 * Maintains the customer table through one form whose fields serve both adding and editing, and
 * editid decides which: empty means the next Save inserts, while a row id means it updates that
 * row. Load fills the state list, shows the grid and resets the fields. Double-clicking a grid row
 * copies it into the fields and sets editid. Save and Delete write to the database, log the
 * change, reload the grid and call Clear, which empties editid again. Every query runs on the
 * shared DataBase.con, so each reader is closed before the next command on it starts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The customer master behind the sales and quotation customer lookups: adds a customer to
    /// CustomerDetails_tbl with a customer id (the card number the bills keep), contact, address,
    /// state, GST number and opening balance, lists the customers, and edits (double-click a row,
    /// change, Save) or deletes the selected one. Points and visits start at 0; the sales forms
    /// count them up. Each change writes one row to LogReport_tbl with the role and user name.
    /// </summary>
    public partial class CustomerSetting : Form
    {
        /// <summary>
        /// Role and user name are passed in by the opener and used only to label the log rows.
        /// </summary>
        string role;
        string username;
        // The id of the row loaded for editing; empty while a new customer is entered.
        string editid = "";

        public CustomerSetting(string role, string username)
        {
            InitializeComponent();
            this.role = role;
            this.username = username;
        }

        /// <summary>
        /// The using block closes the reader before list() and Clear() run their own commands on
        /// the same connection, which holds one open reader at a time unless multiple result sets
        /// are enabled.
        /// </summary>
        private void CustomerSetting_Load(object sender, EventArgs e)
        {
            State_combo.Items.Clear();
            SqlCommand cmd = new SqlCommand("select state from CodeState_tbl order by id asc", DataBase.con);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                {
                    State_combo.Items.Add(dr["state"].ToString());
                }
            }
            list();
            Clear();
        }

        /// <summary>
        /// The ID column stays in the grid's table though hidden, because double-click editing and
        /// Delete read the row's key from it; rows are sorted by name, not by id.
        /// </summary>
        private void list()
        {
            SqlDataAdapter sda = new SqlDataAdapter("select id as ID,cusid as CusID,name as Name,mobile as Contact,address as Address,state as State,statecode as StateCode,GstNo,email as Email,openingbalance as OpeningBalance,points as Points,visits as Visits from CustomerDetails_tbl order by name asc", DataBase.con);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            dataGridView1.DataSource = dt;
            dataGridView1.Columns["ID"].Visible = false;
        }

        /// <summary>
        /// Empties the fields and offers the next customer id: the last row's id plus one, or 1
        /// for an empty table.
        /// </summary>
        private void Clear()
        {
            // Resetting editid here turns the next Save back into an insert.
            editid = "";
            CustomerName_txt.Text = "";
            Mobile_txt.Text = "";
            Address_txt.Text = "";
            // Setting the index to -1 can raise SelectedIndexChanged, whose lookup with an empty
            // state finds nothing and leaves the state code blank.
            State_combo.SelectedIndex = -1;
            StateCode_txt.Text = "";
            GstNo_txt.Text = "";
            Email_txt.Text = "";
            OpeningBalance_txt.Text = "0";
            // The offer comes from the internal id column, not from cusid, so a hand-typed
            // customer id such as 500 does not move it; with 41 as the highest id, 42 is offered.
            SqlCommand cmd = new SqlCommand("select top 1 id from CustomerDetails_tbl order by id desc", DataBase.con);
            object last = cmd.ExecuteScalar();
            CusID_txt.Text = (last == null ? 1 : Convert.ToInt64(last) + 1).ToString();
            CustomerName_txt.Focus();
        }

        /// <summary>
        /// The insert fills columns by position, so the four values must match LogReport_tbl's
        /// column order: user label, form name, time stamp as text in the machine's culture format,
        /// then action.
        /// </summary>
        private void log(string action)
        {
            SqlCommand cmd = new SqlCommand("insert into LogReport_tbl values(@log,'CustomerSetting',@date,@action)", DataBase.con);
            cmd.Parameters.AddWithValue("@log", "Role:" + role + " , UserName:" + username);
            cmd.Parameters.AddWithValue("@date", DateTime.Now.ToString());
            cmd.Parameters.AddWithValue("@action", action);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Empties the code first, so a state with no code row leaves it blank rather than showing
        /// the previous state's code.
        /// </summary>
        private void State_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            StateCode_txt.Text = "";
            SqlCommand cmd = new SqlCommand("select code from CodeState_tbl where state=@state", DataBase.con);
            cmd.Parameters.AddWithValue("@state", State_combo.Text);
            object code = cmd.ExecuteScalar();
            if (code != null)
            {
                StateCode_txt.Text = code.ToString();
            }
        }

        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only name, customer id and contact are required; the other fields may be blank
                // and are saved as typed.
                if (CustomerName_txt.Text.Trim() == "" || CusID_txt.Text.Trim() == "" || Mobile_txt.Text.Trim() == "")
                {
                    MessageBox.Show("Kindly Check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    CustomerName_txt.Focus();
                    return;
                }
                if (OpeningBalance_txt.Text.Trim() == "")
                {
                    OpeningBalance_txt.Text = "0";
                }
                // A customer id names one customer only; the row being edited may keep its own.
                SqlCommand check = new SqlCommand("select * from CustomerDetails_tbl where cusid=@cusid and id<>@id", DataBase.con);
                check.Parameters.AddWithValue("@cusid", CusID_txt.Text.Trim());
                // When adding, editid is empty and 0 is passed, so the check covers every row
                // whose id is not 0; when editing, the edited row itself is excluded.
                check.Parameters.AddWithValue("@id", editid == "" ? 0 : Convert.ToInt64(editid));
                // The reader is disposed before the insert or update runs on the same connection.
                using (SqlDataReader dr = check.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        MessageBox.Show("Kindly check CustomerID,This CustomerID is already existing...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        CusID_txt.Focus();
                        return;
                    }
                }
                SqlCommand cmd;
                if (editid == "")
                {
                    // New rows set points and visits to 0 and dt to today as yyyy-MM-dd; the
                    // update below leaves points, visits and dt untouched, so editing keeps what
                    // the sales forms counted.
                    cmd = new SqlCommand("insert into CustomerDetails_tbl(cusid,name,mobile,points,visits,address,state,statecode,email,dt,GstNo,openingbalance) values(@cusid,@name,@mobile,0,0,@address,@state,@statecode,@email,@dt,@gstno,@openingbalance)", DataBase.con);
                    cmd.Parameters.AddWithValue("@dt", DateTime.Now.ToString("yyyy-MM-dd"));
                }
                else
                {
                    cmd = new SqlCommand("update CustomerDetails_tbl set cusid=@cusid,name=@name,mobile=@mobile,address=@address,state=@state,statecode=@statecode,email=@email,GstNo=@gstno,openingbalance=@openingbalance where id=@id", DataBase.con);
                    cmd.Parameters.AddWithValue("@id", Convert.ToInt64(editid));
                }
                cmd.Parameters.AddWithValue("@cusid", CusID_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@name", CustomerName_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@mobile", Mobile_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@address", Address_txt.Text);
                cmd.Parameters.AddWithValue("@state", State_combo.Text);
                cmd.Parameters.AddWithValue("@statecode", StateCode_txt.Text);
                cmd.Parameters.AddWithValue("@email", Email_txt.Text);
                cmd.Parameters.AddWithValue("@gstno", GstNo_txt.Text);
                cmd.Parameters.AddWithValue("@openingbalance", Convert.ToDouble(OpeningBalance_txt.Text));
                cmd.ExecuteNonQuery();
                // The log text and the message read editid before Clear empties it, so these lines
                // must stay ahead of Clear to report add versus update correctly.
                log((editid == "" ? "CustomerSetting : Add_  " : "CustomerSetting : Update_  ") + CustomerName_txt.Text.Trim() + "  ");
                MessageBox.Show(editid == "" ? "Successfully Saved..." : "Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
                Clear();
            }
            catch (Exception ex)
            {
                // Any database or conversion error is shown in full and leaves the fields and
                // editid as they were, so the user can correct them and save again.
                MessageBox.Show("Exception :" + ex);
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1 and carry no customer.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dataGridView1.Rows[e.RowIndex];
            // Storing the hidden ID switches the next Save to updating this row.
            editid = row.Cells["ID"].Value.ToString();
            CusID_txt.Text = row.Cells["CusID"].Value.ToString();
            CustomerName_txt.Text = row.Cells["Name"].Value.ToString();
            Mobile_txt.Text = row.Cells["Contact"].Value.ToString();
            Address_txt.Text = row.Cells["Address"].Value.ToString();
            // The state is set before its code: changing the state can fire the lookup, and the
            // stored code written next then replaces whatever the lookup put there.
            State_combo.Text = row.Cells["State"].Value.ToString();
            StateCode_txt.Text = row.Cells["StateCode"].Value.ToString();
            GstNo_txt.Text = row.Cells["GstNo"].Value.ToString();
            Email_txt.Text = row.Cells["Email"].Value.ToString();
            OpeningBalance_txt.Text = row.Cells["OpeningBalance"].Value.ToString();
            CustomerName_txt.Focus();
        }

        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows.
                if (dataGridView1.CurrentRow == null)
                {
                    MessageBox.Show("Kindly Select a Customer...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The name is read before the delete so the log can still record it.
                string name = dataGridView1.CurrentRow.Cells["Name"].Value.ToString();
                SqlCommand cmd = new SqlCommand("delete from CustomerDetails_tbl where id=@id", DataBase.con);
                // The hidden id is the key, so exactly the selected row is removed.
                cmd.Parameters.AddWithValue("@id", dataGridView1.CurrentRow.Cells["ID"].Value);
                cmd.ExecuteNonQuery();
                log("CustomerSetting : Delete_  " + name + "  ");
                MessageBox.Show("Successfully Deleted...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                list();
                // Clear also drops any edit in progress, since the loaded row may be the one just
                // deleted.
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Exception :" + ex);
            }
        }

        /// <summary>
        /// For example, with "12.5" in the box a second '.' is rejected, while Backspace passes as
        /// a control key; the sender is cast to TextBox, so only controls derived from TextBox may
        /// use this handler.
        /// </summary>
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
