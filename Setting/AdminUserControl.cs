/*
 * Grants or withdraws one user's access to sub-menus. A role from RoleSetting_tbl narrows the user
 * list drawn from pwd_tbl. A checked radio button picks one module, and its Menu_tbl sub-menus
 * fill a checked list. Picking a user then ticks the sub-menus that UserManagement_tbl marks
 * 'True' for that role, user and module. Save writes 'True' for ticked items and 'False' for
 * unticked ones, by update or insert, and logs each insert to LogReport_tbl. Every query runs on
 * the shared DataBase.con, and the checked list carries the state from loading to saving.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// Form that edits one role-and-user pair per module at a time; nothing is written until
    /// Save_btn is clicked, and closing the form discards any ticks made since the last save.
    /// </summary>
    public class AdminUserControl : Form
    {
        /// <summary>
        /// Role passed in by the caller, kept only for the "Role:" part of the log text; it is not
        /// the role being edited, which comes from Role_combo.
        /// </summary>
        private string role;
        /// <summary>
        /// Username passed in by the caller, used only in the log text written on inserts; the user
        /// being edited is UserName_combo.Text.
        /// </summary>
        private string username;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel1;
        /// <summary>
        /// Drop-down list of roles; its designer items are cleared and replaced by role1, so the
        /// list shown at run time comes from RoleSetting_tbl.
        /// </summary>
        private ComboBox Role_combo;
        /// <summary>
        /// Drop-down list of usernames for the chosen role, refilled by username0 whenever the role
        /// selection changes.
        /// </summary>
        private ComboBox UserName_combo;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel4;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel1;
        private Guna.UI2.WinForms.Guna2GradientButton Save_btn;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel2;
        private Guna.UI2.WinForms.Guna2GradientButton guna2GradientButton1;
        /// <summary>
        /// Holds the sub-menu names of the module whose radio button is checked; an item's index is
        /// used to set and read its tick, and its text is the submenu value in every query.
        /// </summary>
        private CheckedListBox checkedListBox1;
        private Guna.UI2.WinForms.Guna2HtmlLabel guna2HtmlLabel3;
        /// <summary>
        /// The nine radio buttons share one panel, so at most one is checked; each maps to one menu
        /// key: radioButton1 'Setting', 2 'Purchase', 3 'Sales', 4 'ledger', 5 'Report', 6
        /// 'DaySheet', 7 'Graph', 8 'Config', 9 'Add Stock'.
        /// </summary>
        private RadioButton radioButton8;
        private RadioButton radioButton2;
        private RadioButton radioButton7;
        private RadioButton radioButton6;
        private RadioButton radioButton5;
        private RadioButton radioButton3;
        private Guna.UI2.WinForms.Guna2CustomGradientPanel guna2CustomGradientPanel3;
        private RadioButton radioButton1;
        private RadioButton radioButton4;
        private RadioButton radioButton9;
        /// <summary>
        /// Designer container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Takes the caller's role and username for log text, builds the controls and fills the
        /// role list; the user and module lists stay empty until the user picks from them.
        /// </summary>
        public AdminUserControl(string role, string username)
        {
            // Must run before role1, which touches Role_combo; without it the combo field is still
            // null.
            InitializeComponent();
            this.role = role;
            this.username = username;
            // Replaces the designer's fixed role items with the roles stored in RoleSetting_tbl.
            role1();
        }
        /// <summary>
        /// Fills Role_combo from RoleSetting_tbl sorted by role name; any failure is shown in a
        /// message box, and the combo keeps whatever items were added before the failure.
        /// </summary>
        private void role1()
        {
            try
            {
                // Clearing first removes the three items added in InitializeComponent, so only
                // stored roles can be picked.
                Role_combo.Items.Clear();
                // Every column is selected, but only the "role" column is read below.
                string sql = "select * from RoleSetting_tbl order by role asc";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    // Adds the raw column value; later code uses Role_combo.Text, which is that
                    // value's string form.
                    Role_combo.Items.Add(sdr["role"]);
                }
            }
            catch (Exception ex)
            {
                // Reports the error and returns, so the constructor still completes and the form
                // can open with a partial or empty role list.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fills UserName_combo with the users in pwd_tbl whose role equals the selected role,
        /// sorted by name; errors are shown in a message box as in role1.
        /// </summary>
        private void username0()
        {
            try
            {
                // Clearing drops the previous role's users; the checked list is left as it was
                // until a new user is chosen.
                UserName_combo.Items.Clear();
                // DISTINCT lists a user once even if pwd_tbl holds several rows for that user and
                // role.
                string sql = "select distinct username from pwd_tbl where role=@role  order by username asc";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                // Passing the role as a parameter keeps quotes or other characters in a role name
                // from changing the query text.
                cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    // Reads the first and only selected column, the username.
                    UserName_combo.Items.Add(sdr[0]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Role choice drives the user list; picking a role does not reload or retick the checked
        /// list.
        /// </summary>
        private void Role_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            username0();
        }
        /// <summary>
        /// Loads the 'Sales' sub-menus into the checked list when radioButton3 is checked; called
        /// from radioButton3's handler and from the user-selection handler.
        /// </summary>
        private void checklist()
        {
            // CheckedChanged fires both on the button being unchecked and on the newly checked
            // one; this guard stops the unchecked button from clearing the list the other button
            // just loaded.
            if (radioButton3.Checked == true)
            {
                // Clearing removes every item and therefore every tick, so stored ticks must be
                // reapplied after any reload.
                checkedListBox1.Items.Clear();
                // There is no ORDER BY, so item order follows whatever the server returns; the
                // index-based ticking below stays consistent because ticks are applied right after
                // the reload.
                string sql = "select submenu from Menu_tbl where menu='Sales'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    // Reads the submenu column; the item text is later sent back as the @submenu
                    // parameter.
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }
        /// <summary>
        /// Loads the 'Setting' sub-menus when radioButton1 is checked, using the same
        /// clear-and-fill pattern as checklist.
        /// </summary>
        private void setting()
        {
            if (radioButton1.Checked == true)
            {
                checkedListBox1.Items.Clear();
                string sql = "select submenu from Menu_tbl where menu='Setting'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }

        private void guna2CustomGradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Switching to Settings lists its sub-menus unticked; stored ticks for the chosen user are
        /// applied only by UserName_combo_SelectedIndexChanged.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            setting();
        }

        /// <summary>
        /// Runs for both the check and the uncheck of radioButton3; checklist's guard makes the
        /// uncheck a no-op.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            checklist();
        }
        /// <summary>
        /// Loads the 'Purchase' sub-menus when radioButton2 is checked; the guard ignores the
        /// uncheck event.
        /// </summary>
        private void purchase()
        {
            if (radioButton2.Checked == true)
            {
                checkedListBox1.Items.Clear();
                string sql = "select submenu from Menu_tbl where menu='Purchase'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }

        /// <summary>
        /// Reloads the list for Purchase without reapplying the selected user's stored ticks.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            purchase();
        }
        /// <summary>
        /// Loads sub-menus whose menu is 'Report' when radioButton5 is checked.
        /// </summary>
        private void Report()
        {
            if (radioButton5.Checked == true)
            {
                checkedListBox1.Items.Clear();
                // The menu key is the literal 'Report', not the radio button's text "Reports";
                // only the literal is matched against Menu_tbl and UserManagement_tbl.
                string sql = "select submenu from Menu_tbl where menu='Report'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }
        /// <summary>
        /// Reloads the list for Report with every item unticked.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            Report();
        }
        /// <summary>
        /// Loads sub-menus of the 'DaySheet' menu when radioButton6 is checked.
        /// </summary>
        private void Daysheet()
        {
            if (radioButton6.Checked == true)
            {
                checkedListBox1.Items.Clear();
                // 'DaySheet' here must be the same string Save and the user handler use, otherwise
                // loaded items would never match stored rows.
                string sql = "select submenu from Menu_tbl where menu='DaySheet'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }

        /// <summary>
        /// Reloads the list for DaySheet; the guard in Daysheet skips the uncheck event.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            Daysheet();
        }
        /// <summary>
        /// Loads sub-menus of the 'Graph' menu when radioButton7 is checked.
        /// </summary>
        private void graph()
        {
            if (radioButton7.Checked == true)
            {
                checkedListBox1.Items.Clear();
                string sql = "select submenu from Menu_tbl where menu='Graph'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }

        /// <summary>
        /// Reloads the list for Graph with every item unticked.
        /// </summary>
        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            graph();
        }
        /// <summary>
        /// Loads sub-menus of the 'Config' menu when radioButton8 is checked.
        /// </summary>
        private void config()
        {
            if (radioButton8.Checked == true)
            {
                checkedListBox1.Items.Clear();
                string sql = "select submenu from Menu_tbl where menu='Config'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }

        /// <summary>
        /// Reloads the list for Config; stored ticks come only from the user handler.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            config();
        }
        /// <summary>
        /// Loads sub-menus of the menu keyed in lowercase as 'ledger' when radioButton4 is checked.
        /// </summary>
        private void Ledger()
        {
            if (radioButton4.Checked == true)
            {
                checkedListBox1.Items.Clear();
                // The lowercase key 'ledger' is also what Save stores and what the user handler
                // matches; the log detail text spells it "Ledger", but that text is never queried
                // here.
                string sql = "select submenu from Menu_tbl where menu='ledger'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);

                }
            }
        }

        /// <summary>
        /// Reloads the list for Ledger with every item unticked.
        /// </summary>
        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            Ledger();
        }

        /// <summary>
        /// Reloads the checked module's sub-menus and ticks those stored as granted for the
        /// selected role and user; one query runs per list item, so a module with 12 sub-menus
        /// costs one list query plus 12 lookups.
        /// </summary>
        private void UserName_combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the branch whose radio button is checked runs; with no module chosen, nothing
            // is loaded and the list stays as it was.
            if (radioButton3.Checked == true)
            {
                // Reload first so the list starts with no ticks; otherwise ticks left over from a
                // previously chosen user would survive.
                checklist();
                // The loop index matches the item just added at that position, so SetItemChecked
                // ticks the item whose text was queried.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // Despite its name, sql holds the sub-menu text of item i.
                    string sql = checkedListBox1.Items[i].ToString();
                    // Only rows with status 'True' tick an item; a row stored as 'False' and a
                    // missing row both leave it unticked. Example: rows for A 'True' and C 'False'
                    // with items A, B, C tick only A.
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    // One matching row is enough; duplicates for the same key tick the item just
                    // once.
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Same lookup for the Settings module, matching menu 'Setting'.
            if (radioButton1.Checked == true)
            {
                // Reloads the Setting sub-menus before reapplying ticks.
                setting();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    // Query differs from the Sales branch only in the menu literal.
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }

            }
            // Same lookup for the Purchase module.
            if (radioButton2.Checked == true)
            {
                purchase();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Same lookup for the Ledger module, keyed by lowercase 'ledger'.
            if (radioButton4.Checked == true)
            {
                Ledger();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Same lookup for the Reports module, keyed by 'Report'.
            if (radioButton5.Checked == true)
            {
                Report();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Same lookup for the DaySheet module.
            if (radioButton6.Checked == true)
            {
                Daysheet();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Same lookup for the Graph module.
            if (radioButton7.Checked == true)
            {
                graph();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Same lookup for the Config module.
            if (radioButton8.Checked == true)
            {
                config();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
            // Same lookup for the Add Stock module; Addstock is declared further down but is
            // callable from here.
            if (radioButton9.Checked == true)
            {
                Addstock();
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    string sql = checkedListBox1.Items[i].ToString();
                    // The key 'Add Stock' contains a space and must match Menu_tbl and the rows
                    // Save writes.
                    string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu=@submenu and status='True'";
                    SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                    cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                    cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                    cmd.Parameters.AddWithValue("@submenu", sql);
                    SqlDataReader sdr = cmd.ExecuteReader();
                    if (sdr.Read())
                    {
                        checkedListBox1.SetItemChecked(i, true);
                    }
                }
            }
        }
        /// <summary>
        /// Persists the ticks for the checked module in two passes: ticked items become 'True' and
        /// unticked items become 'False', each by update if a row exists or by insert with a log
        /// entry if not. Example with items A, B, C where A and B are ticked, A has a 'False' row,
        /// B has none and C has a 'True' row: A is updated to 'True', B is inserted as 'True' and
        /// logged, C is updated to 'False', giving one log row.
        /// </summary>
        private void Save_btn_Click(object sender, EventArgs e)
        {
            // This check runs before the role and user check. A save with every item unticked
            // writes 'False' for each of them in the second pass.
            if (checkedListBox1.Items.Count == (0))
            {
                // Warns and stops when no module's sub-menus are listed, and nothing is written.
                MessageBox.Show("Kindly add type in type setting..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (Role_combo.Text == "" || UserName_combo.Text == "")
            {
                // Both combos are drop-down lists, so an empty Text means nothing was picked;
                // focus goes back to the role list and nothing is written.
                MessageBox.Show("Kidnly choose Product Type..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Role_combo.Focus();
            }
            else
            {
                // First pass: only ticked items; the radio test inside runs once per item, and at
                // most one module branch matches.
                foreach (var item in checkedListBox1.CheckedItems)
                {
                    // sql holds the ticked sub-menu's text, used as @submenu in every command
                    // below.
                    string sql = item.ToString();
                    // Sales branch: existence is checked without a status filter, so a 'False' row
                    // is found and flipped rather than duplicated.
                    if (radioButton3.Checked == true)
                    {
                        // Any row for this role, user, menu and submenu counts as existing,
                        // whatever its status.
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        // Found means update; not found means insert plus log.
                        if (sdr.Read())
                        {
                            // The update sets every matching row, so duplicate rows for one key
                            // all receive the same status; updates add no log entry.
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Sales' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // The insert names no columns, so its five values fill the table's
                            // columns in declared order: role, username, menu, submenu, status are
                            // assumed to be that order.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'Sales',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            // Built from the fields passed to the constructor, not from the
                            // combos, so it records who made the change rather than who was
                            // changed.
                            string log = "Role:" + role + " , UserName:" + username;
                            // Four positional values: the log text, the fixed source
                            // 'UserManagement', the time and a detail string.
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            // The time is stored as DateTime.Now formatted as text in the current
                            // culture, not as a date value.
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            // Detail joins module and sub-menu with an apostrophe; a sub-menu
                            // "Invoice" gives "UserManagement: Sales'Invoice".
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Sales'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // Setting branch, identical in shape to the Sales branch with menu 'Setting'.
                    if (radioButton1.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Setting' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // Inserts a new grant with status 'True' under menu 'Setting'.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'Setting',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + "  , UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Setting'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // Purchase branch, with menu 'Purchase' in the lookup, update and insert.
                    if (radioButton2.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Purchase' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // New Purchase grant, written positionally like the other inserts.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'Purchase',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + " , UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Purchase'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // Ledger branch; lookup, update and insert all use lowercase 'ledger' so later
                    // loads find these rows.
                    if (radioButton4.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='ledger' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'ledger',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + ", UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            // The log detail spells the module "Ledger" even though the stored
                            // menu is 'ledger'.
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Ledger'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // Report branch, keyed by 'Report'.
                    if (radioButton5.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Report' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // New Report grant stored with status 'True'.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'Report',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + "  , UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Report'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // DaySheet branch, keyed by 'DaySheet'.
                    if (radioButton6.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='DaySheet' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // New DaySheet grant stored with status 'True'.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'DaySheet',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + " , UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: DaySheet'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // Graph branch, keyed by 'Graph'.
                    if (radioButton7.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Graph' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // New Graph grant stored with status 'True'.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'Graph',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + " , UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Graph'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // Config branch, keyed by 'Config'.
                    if (radioButton8.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Config' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // New Config grant stored with status 'True'.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'Config',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + " , UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Config'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                    // Add Stock branch, keyed by 'Add Stock' with its space.
                    if (radioButton9.Checked == true)
                    {
                        string sql1 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu=@submenu";
                        SqlCommand cmd = new SqlCommand(sql1, DataBase.con);
                        cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                        cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                        cmd.Parameters.AddWithValue("@submenu", sql);
                        SqlDataReader sdr = cmd.ExecuteReader();
                        if (sdr.Read())
                        {
                            string sql2 = "Update UserManagement_tbl set status='True' where role=@role and username=@username and menu='Add Stock' and submenu=@submenu  ";
                            SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                            cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd.Parameters.AddWithValue("@submenu", sql);
                            cnd.ExecuteNonQuery();
                        }
                        else
                        {
                            sdr.Close();
                            sdr.Dispose();
                            // New Add Stock grant stored with status 'True'.
                            string sql3 = "insert into UserManagement_tbl values(@role,@username,'Add Stock',@submenu,'True')";
                            SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                            cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd0.Parameters.AddWithValue("@submenu", sql);
                            cmd0.ExecuteNonQuery();
                            string log = "Role:" + role + "  , UserName:" + username;
                            string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                            SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                            cmd3.Parameters.AddWithValue("@log", log);
                            cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                            cmd3.Parameters.AddWithValue("@detail", "UserManagement: Add Stock'" + sql);
                            cmd3.ExecuteNonQuery();
                        }
                    }
                }
                // Second pass: walks all items by index so unticked ones can be found; ticked
                // items were handled above and are skipped here.
                for (int i = 0; i < checkedListBox1.Items.Count; i++)
                {
                    // Only unticked items are written in this pass, so each item is written once
                    // per save, in one pass or the other.
                    if (!checkedListBox1.GetItemChecked(i))
                    {
                        // sql1 holds the unticked sub-menu's text for the @submenu parameter.
                        string sql1 = checkedListBox1.Items[i].ToString();
                        // Sales branch of the withdrawal pass; mirrors the first pass with 'False'
                        // in place of 'True'.
                        if (radioButton3.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Sales' and submenu=@submenu";
                            SqlCommand cnd1 = new SqlCommand(sql6, DataBase.con);
                            cnd1.Parameters.AddWithValue("@role", Role_combo.Text);
                            cnd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cnd1.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr1 = cnd1.ExecuteReader();
                            // An existing row of either status is set to 'False'; only a missing
                            // row produces an insert and a log entry.
                            if (sdr1.Read())
                            {
                                // Withdraws access by updating status rather than deleting, so the
                                // row stays and a later save can flip it back.
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Sales' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr1.Close();
                                sdr1.Dispose();
                                // A sub-menu with no row yet gets an explicit 'False' row, so
                                // after a save every listed sub-menu of the module has a row for
                                // this role and user.
                                string sql4 = "insert into UserManagement_tbl values(@role,@username,'Sales',@submenu,'False')";
                                SqlCommand cmd1 = new SqlCommand(sql4, DataBase.con);
                                cmd1.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd1.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd1.Parameters.AddWithValue("@submenu", sql1);
                                cmd1.ExecuteNonQuery();
                                string log = "Role:" + role + " , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                // Detail text does not say whether the insert granted or withheld
                                // access; it reads the same as the first pass's log.
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Sales'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // Setting branch of the withdrawal pass.
                        if (radioButton1.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Setting' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Setting' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row for a Setting sub-menu that had none.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'Setting',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + " , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Setting'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // Purchase branch of the withdrawal pass.
                        if (radioButton2.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Purchase' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Purchase' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row for a Purchase sub-menu that had none.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'Purchase',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + " , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Purchase'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // Ledger branch of the withdrawal pass, keyed by lowercase 'ledger'.
                        if (radioButton4.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='ledger' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='ledger' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row under 'ledger'.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'ledger',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + " , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Ledger'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // Report branch of the withdrawal pass.
                        if (radioButton5.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Report' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Report' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row under 'Report'.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'Report',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + " , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Report'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // DaySheet branch of the withdrawal pass.
                        if (radioButton6.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='DaySheet' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='DaySheet' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row under 'DaySheet'.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'DaySheet',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + "  , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: DaySheet'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // Graph branch of the withdrawal pass.
                        if (radioButton7.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Graph' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Graph' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row under 'Graph'.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'Graph',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + " , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Graph'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // Config branch of the withdrawal pass.
                        if (radioButton8.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Config' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Config' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row under 'Config'.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'Config',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + " , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Config'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                        // Add Stock branch of the withdrawal pass.
                        if (radioButton9.Checked == true)
                        {
                            string sql6 = "select * from UserManagement_tbl where role=@role and username=@username and menu='Add Stock' and submenu=@submenu";
                            SqlCommand cmd = new SqlCommand(sql6, DataBase.con);
                            cmd.Parameters.AddWithValue("@role", Role_combo.Text);
                            cmd.Parameters.AddWithValue("@username", UserName_combo.Text);
                            cmd.Parameters.AddWithValue("@submenu", sql1);
                            SqlDataReader sdr = cmd.ExecuteReader();
                            if (sdr.Read())
                            {
                                string sql2 = "Update UserManagement_tbl set status='False' where role=@role and username=@username and menu='Add Stock' and submenu=@submenu  ";
                                SqlCommand cnd = new SqlCommand(sql2, DataBase.con);
                                cnd.Parameters.AddWithValue("@role", Role_combo.Text);
                                cnd.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cnd.Parameters.AddWithValue("@submenu", sql1);
                                cnd.ExecuteNonQuery();
                            }
                            else
                            {
                                sdr.Close();
                                sdr.Dispose();
                                // Inserts a 'False' row under 'Add Stock'.
                                string sql3 = "insert into UserManagement_tbl values(@role,@username,'Add Stock',@submenu,'False')";
                                SqlCommand cmd0 = new SqlCommand(sql3, DataBase.con);
                                cmd0.Parameters.AddWithValue("@role", Role_combo.Text);
                                cmd0.Parameters.AddWithValue("@username", UserName_combo.Text);
                                cmd0.Parameters.AddWithValue("@submenu", sql1);
                                cmd0.ExecuteNonQuery();
                                string log = "Role:" + role + "  , UserName:" + username;
                                string sql8 = "insert into LogReport_tbl values(@log,'UserManagement',@date,@detail)";
                                SqlCommand cmd3 = new SqlCommand(sql8, DataBase.con);
                                cmd3.Parameters.AddWithValue("@log", log);
                                cmd3.Parameters.AddWithValue("@date", System.DateTime.Now.ToString());
                                cmd3.Parameters.AddWithValue("@detail", "UserManagement: Add Stock'" + sql1);
                                cmd3.ExecuteNonQuery();
                            }
                        }
                    }
                }
                // Reached only when no command in either pass threw; rows written before a failure
                // stay written, since no transaction wraps the passes.
                MessageBox.Show("Successfully saved your  details...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Closes the form; any ticks changed since the last save are not written.
        /// </summary>
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads the 'Add Stock' sub-menus when radioButton9 is checked, with the same guard and
        /// clear-and-fill steps as the other module loaders.
        /// </summary>
        private void Addstock()
        {
            if (radioButton9.Checked == true)
            {
                checkedListBox1.Items.Clear();
                // The menu literal includes a space and must match how Menu_tbl stores it.
                string sql = "select submenu from Menu_tbl where menu='Add Stock'";
                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                SqlDataReader sdr = cmd.ExecuteReader();
                while (sdr.Read())
                {
                    checkedListBox1.Items.Add(sdr[0]);
                }
            }
        }

        /// <summary>
        /// Reloads the list for Add Stock with every item unticked.
        /// </summary>
        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            Addstock();
        }

        /// <summary>
        /// Releases the designer container when called from Dispose(), then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events: the role combo to username0, the user combo
        /// to the tick loader, each radio button to its module loader, Save to the two-pass writer
        /// and Close to the close handler; the three role items added here are replaced by role1 at
        /// run time.
        /// </summary>
        private void InitializeComponent()
        {
            this.guna2CustomGradientPanel1 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.Role_combo = new System.Windows.Forms.ComboBox();
            this.UserName_combo = new System.Windows.Forms.ComboBox();
            this.guna2HtmlLabel4 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.guna2HtmlLabel1 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.Save_btn = new Guna.UI2.WinForms.Guna2GradientButton();
            this.guna2CustomGradientPanel2 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.guna2GradientButton1 = new Guna.UI2.WinForms.Guna2GradientButton();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.guna2HtmlLabel3 = new Guna.UI2.WinForms.Guna2HtmlLabel();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.guna2CustomGradientPanel3 = new Guna.UI2.WinForms.Guna2CustomGradientPanel();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.guna2CustomGradientPanel1.SuspendLayout();
            this.guna2CustomGradientPanel2.SuspendLayout();
            this.guna2CustomGradientPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // guna2CustomGradientPanel1
            // 
            this.guna2CustomGradientPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel1.AutoScroll = true;
            this.guna2CustomGradientPanel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel1.BorderThickness = 1;
            this.guna2CustomGradientPanel1.Controls.Add(this.Role_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.UserName_combo);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel4);
            this.guna2CustomGradientPanel1.Controls.Add(this.guna2HtmlLabel1);
            this.guna2CustomGradientPanel1.Controls.Add(this.Save_btn);
            this.guna2CustomGradientPanel1.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel1.Location = new System.Drawing.Point(12, 61);
            this.guna2CustomGradientPanel1.Name = "guna2CustomGradientPanel1";
            this.guna2CustomGradientPanel1.Size = new System.Drawing.Size(1079, 84);
            this.guna2CustomGradientPanel1.TabIndex = 70;
            this.guna2CustomGradientPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.guna2CustomGradientPanel1_Paint);
            // 
            // Role_combo
            // 
            this.Role_combo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Role_combo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Role_combo.BackColor = System.Drawing.SystemColors.Control;
            this.Role_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Role_combo.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Role_combo.FormattingEnabled = true;
            this.Role_combo.IntegralHeight = false;
            this.Role_combo.Items.AddRange(new object[] {
            "Purchase",
            "Sales",
            "Estimate"});
            this.Role_combo.Location = new System.Drawing.Point(12, 36);
            this.Role_combo.Name = "Role_combo";
            this.Role_combo.Size = new System.Drawing.Size(195, 25);
            this.Role_combo.TabIndex = 0;
            this.Role_combo.SelectedIndexChanged += new System.EventHandler(this.Role_combo_SelectedIndexChanged);
            // 
            // UserName_combo
            // 
            this.UserName_combo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.UserName_combo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.UserName_combo.BackColor = System.Drawing.SystemColors.Control;
            this.UserName_combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UserName_combo.Font = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UserName_combo.FormattingEnabled = true;
            this.UserName_combo.IntegralHeight = false;
            this.UserName_combo.Location = new System.Drawing.Point(213, 37);
            this.UserName_combo.Name = "UserName_combo";
            this.UserName_combo.Size = new System.Drawing.Size(195, 25);
            this.UserName_combo.TabIndex = 1;
            this.UserName_combo.SelectedIndexChanged += new System.EventHandler(this.UserName_combo_SelectedIndexChanged);
            // 
            // guna2HtmlLabel4
            // 
            this.guna2HtmlLabel4.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel4.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel4.Location = new System.Drawing.Point(218, 7);
            this.guna2HtmlLabel4.Name = "guna2HtmlLabel4";
            this.guna2HtmlLabel4.Size = new System.Drawing.Size(78, 26);
            this.guna2HtmlLabel4.TabIndex = 1;
            this.guna2HtmlLabel4.TabStop = false;
            this.guna2HtmlLabel4.Text = "UserName";
            // 
            // guna2HtmlLabel1
            // 
            this.guna2HtmlLabel1.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel1.Location = new System.Drawing.Point(12, 6);
            this.guna2HtmlLabel1.Name = "guna2HtmlLabel1";
            this.guna2HtmlLabel1.Size = new System.Drawing.Size(36, 26);
            this.guna2HtmlLabel1.TabIndex = 1;
            this.guna2HtmlLabel1.TabStop = false;
            this.guna2HtmlLabel1.Text = "Role";
            // 
            // Save_btn
            // 
            this.Save_btn.BackColor = System.Drawing.Color.Transparent;
            this.Save_btn.BorderRadius = 10;
            this.Save_btn.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.Save_btn.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.Save_btn.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Save_btn.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.Save_btn.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.Save_btn.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Save_btn.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(151)))), ((int)(((byte)(220)))));
            this.Save_btn.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Save_btn.ForeColor = System.Drawing.Color.White;
            this.Save_btn.Location = new System.Drawing.Point(414, 34);
            this.Save_btn.Name = "Save_btn";
            this.Save_btn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.Save_btn.Size = new System.Drawing.Size(89, 30);
            this.Save_btn.TabIndex = 3;
            this.Save_btn.Text = "Save";
            this.Save_btn.Click += new System.EventHandler(this.Save_btn_Click);
            // 
            // guna2CustomGradientPanel2
            // 
            this.guna2CustomGradientPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2CustomGradientPanel2.AutoScroll = true;
            this.guna2CustomGradientPanel2.BackColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel2.BorderThickness = 1;
            this.guna2CustomGradientPanel2.Controls.Add(this.guna2GradientButton1);
            this.guna2CustomGradientPanel2.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel2.Location = new System.Drawing.Point(12, 617);
            this.guna2CustomGradientPanel2.Name = "guna2CustomGradientPanel2";
            this.guna2CustomGradientPanel2.Size = new System.Drawing.Size(1079, 50);
            this.guna2CustomGradientPanel2.TabIndex = 73;
            // 
            // guna2GradientButton1
            // 
            this.guna2GradientButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.guna2GradientButton1.BackColor = System.Drawing.Color.Transparent;
            this.guna2GradientButton1.BorderRadius = 10;
            this.guna2GradientButton1.DisabledState.BorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton1.DisabledState.CustomBorderColor = System.Drawing.Color.DarkGray;
            this.guna2GradientButton1.DisabledState.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.guna2GradientButton1.DisabledState.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.guna2GradientButton1.DisabledState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(141)))), ((int)(((byte)(141)))));
            this.guna2GradientButton1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(53)))), ((int)(((byte)(136)))));
            this.guna2GradientButton1.FillColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(53)))), ((int)(((byte)(136)))));
            this.guna2GradientButton1.Font = new System.Drawing.Font("Sitka Display", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2GradientButton1.ForeColor = System.Drawing.Color.White;
            this.guna2GradientButton1.Location = new System.Drawing.Point(974, 12);
            this.guna2GradientButton1.Name = "guna2GradientButton1";
            this.guna2GradientButton1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.guna2GradientButton1.Size = new System.Drawing.Size(89, 30);
            this.guna2GradientButton1.TabIndex = 1;
            this.guna2GradientButton1.Text = "Close";
            this.guna2GradientButton1.Click += new System.EventHandler(this.guna2GradientButton1_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.checkedListBox1.BackColor = System.Drawing.SystemColors.Control;
            this.checkedListBox1.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(240, 162);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(848, 446);
            this.checkedListBox1.TabIndex = 72;
            // 
            // guna2HtmlLabel3
            // 
            this.guna2HtmlLabel3.BackColor = System.Drawing.Color.Transparent;
            this.guna2HtmlLabel3.Font = new System.Drawing.Font("Sitka Display", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.guna2HtmlLabel3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.guna2HtmlLabel3.Location = new System.Drawing.Point(12, 12);
            this.guna2HtmlLabel3.Name = "guna2HtmlLabel3";
            this.guna2HtmlLabel3.Size = new System.Drawing.Size(208, 41);
            this.guna2HtmlLabel3.TabIndex = 71;
            this.guna2HtmlLabel3.TabStop = false;
            this.guna2HtmlLabel3.Text = "User Management";
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton8.Location = new System.Drawing.Point(58, 354);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(84, 32);
            this.radioButton8.TabIndex = 63;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Config";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(58, 72);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(102, 32);
            this.radioButton2.TabIndex = 62;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Purchase";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton7.Location = new System.Drawing.Point(58, 307);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(79, 32);
            this.radioButton7.TabIndex = 62;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Graph";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6.Location = new System.Drawing.Point(58, 260);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(105, 32);
            this.radioButton6.TabIndex = 62;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "DaySheet";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5.Location = new System.Drawing.Point(58, 166);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(94, 32);
            this.radioButton5.TabIndex = 62;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "Reports";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.Location = new System.Drawing.Point(58, 119);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(71, 32);
            this.radioButton3.TabIndex = 62;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Sales";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // guna2CustomGradientPanel3
            // 
            this.guna2CustomGradientPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.guna2CustomGradientPanel3.BorderColor = System.Drawing.Color.Black;
            this.guna2CustomGradientPanel3.BorderThickness = 1;
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton9);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton8);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton1);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton2);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton7);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton6);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton5);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton3);
            this.guna2CustomGradientPanel3.Controls.Add(this.radioButton4);
            this.guna2CustomGradientPanel3.FillColor = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor2 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor3 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.FillColor4 = System.Drawing.Color.Transparent;
            this.guna2CustomGradientPanel3.Location = new System.Drawing.Point(12, 151);
            this.guna2CustomGradientPanel3.Name = "guna2CustomGradientPanel3";
            this.guna2CustomGradientPanel3.Size = new System.Drawing.Size(225, 460);
            this.guna2CustomGradientPanel3.TabIndex = 74;
            // 
            // radioButton9
            // 
            this.radioButton9.AutoSize = true;
            this.radioButton9.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton9.Location = new System.Drawing.Point(58, 213);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(111, 32);
            this.radioButton9.TabIndex = 64;
            this.radioButton9.TabStop = true;
            this.radioButton9.Text = "Add Stock";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(58, 25);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(97, 32);
            this.radioButton1.TabIndex = 61;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Settings";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Font = new System.Drawing.Font("Sitka Display", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton4.Location = new System.Drawing.Point(58, 401);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(86, 32);
            this.radioButton4.TabIndex = 62;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "Ledger";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // AdminUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1103, 679);
            this.Controls.Add(this.guna2CustomGradientPanel1);
            this.Controls.Add(this.guna2CustomGradientPanel2);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.guna2HtmlLabel3);
            this.Controls.Add(this.guna2CustomGradientPanel3);
            this.Name = "AdminUserControl";
            this.Text = "AdminUserControl";
            this.guna2CustomGradientPanel1.ResumeLayout(false);
            this.guna2CustomGradientPanel1.PerformLayout();
            this.guna2CustomGradientPanel2.ResumeLayout(false);
            this.guna2CustomGradientPanel3.ResumeLayout(false);
            this.guna2CustomGradientPanel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
