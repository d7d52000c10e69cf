/*
 * Checks the entered credentials against pwd_tbl through the shared DataBase.con connection,
 * records each successful sign-in as a row in LogReport_tbl, then shows the role's main window.
 * The constructor calls db.db() before the form is shown, so that call has run before either
 * button handler can query.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop
{
    /// <summary>
    /// Sign-in: checks the user name and password against pwd_tbl and opens the main window of the
    /// user's role, AdminMainForm for Admin and UserMainForm for every other role.
    /// </summary>
    public partial class LoginFrm : Form
    {
        public LoginFrm()
        {
            InitializeComponent();
            DataBase db = new DataBase();
            db.db();
        }

        private void Login_btn_Click(object sender, EventArgs e)
        {
            // Only truly empty fields are rejected here; input made only of spaces still reaches
            // the query.
            if (UserName_txt.Text == "" || Password_txt.Text == "")
            {
                MessageBox.Show("Enter the user name and password..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SqlCommand cmd = new SqlCommand("select role from pwd_tbl where username=@username and password=@password", DataBase.con);
            cmd.Parameters.AddWithValue("@username", UserName_txt.Text);
            cmd.Parameters.AddWithValue("@password", Password_txt.Text);
            // ExecuteScalar returns null when no row matches, so null means a failed sign-in.
            object found = cmd.ExecuteScalar();
            if (found == null)
            {
                MessageBox.Show("Invalid user name or password..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The user name is kept so only the password must be retyped.
                Password_txt.Text = "";
                return;
            }
            string role = found.ToString();
            string username = UserName_txt.Text;

            SqlCommand log = new SqlCommand("insert into LogReport_tbl values(@login,'LoginFrm',@time,@des)", DataBase.con);
            log.Parameters.AddWithValue("@login", "Role:" + role + " , UserName:" + username);
            // The time is stored as text in the current culture's format.
            log.Parameters.AddWithValue("@time", DateTime.Now.ToString());
            log.Parameters.AddWithValue("@des", "Login");
            log.ExecuteNonQuery();

            // The role is compared exactly, so "admin" opens UserMainForm.
            Form main = role == "Admin" ? (Form)new AdminMainForm(role, username) : new UserMainForm(role, username);
            main.Show();
            this.Hide();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}
