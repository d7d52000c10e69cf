/*
 * Builds an entry form from field specs: the constructor makes one input per spec, keys it by
 * column in fields, and lists the table's rows into the grid. Save and Update read every field
 * through Values, let a subclass add to or veto the row through Saving, then build parameterized
 * insert or update SQL from the row's keys. A grid click stores the row's id, which Update and
 * Delete require. Clear resets that id and the text inputs and re-lists the rows after each
 * successful write. Every command runs on DataBase.con.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Setting
{
    /// <summary>
    /// The one entry form that the menu's setting and entry screens share: a box for each field the
    /// screen names ("column|Label", "column|Label|date" for a date, "column|Label|select ..." or
    /// "column|Label|A;B" for a list), Save (every field must be filled, else nothing is saved),
    /// the rows of its table in a grid, Delete for the row clicked, and Update where a screen lets
    /// a row be changed. A screen whose table holds one row (oneRow) replaces it on Save.
    /// </summary>
    public partial class ListSetting : Form
    {
        /// <summary>
        /// Maps each column name to its input control. The keys become the column names of the
        /// insert and update statements, so a spec's first part must be a column of table. A
        /// repeated column replaces the earlier control here, while both controls stay on screen.
        /// </summary>
        protected readonly Dictionary<string, Control> fields = new Dictionary<string, Control>();
        private readonly string table;
        /// <summary>
        /// This is the grid's query. When it is null, the constructor falls back to every column of
        /// table ordered by id.
        /// </summary>
        private readonly string list;
        private readonly bool oneRow;
        /// <summary>
        /// Holds the clicked grid row's id as text. Empty means no row is chosen, and Update and
        /// Delete refuse to run then.
        /// </summary>
        protected string id = "";

        public ListSetting(string title, string table, string list, bool oneRow, params string[] specs)
        {
            InitializeComponent();
            DataBase dp = new DataBase();
            dp.db();
            this.table = table;
            // For example, table "Unit_tbl" with a null list gives "select * from Unit_tbl order
            // by id".
            this.list = list ?? "select * from " + table + " order by id";
            this.oneRow = oneRow;
            Text = Title_lbl.Text = title;
            foreach (string spec in specs)
            {
                // For example, "status|Adjust|Add;Less" splits into column "status", label
                // "Adjust" and items "Add;Less". Each spec needs at least a column and a label,
                // because p[1] is read.
                string[] p = spec.Split('|');
                Control c;
                // A third part chooses the control: exactly "date" gives a short-format date
                // picker, any other value gives a combo box filled from it, and no third part
                // gives a text box.
                if (p.Length > 2 && p[2] == "date")
                {
                    c = new DateTimePicker { Format = DateTimePickerFormat.Short };
                }
                else if (p.Length > 2)
                {
                    Guna2ComboBox cb = new Guna2ComboBox();
                    Fill(cb, p[2]);
                    c = cb;
                }
                else
                {
                    c = new Guna2TextBox();
                }
                c.Name = p[0] + "_txt";
                c.Font = new Font("Tahoma", 9F);
                c.Size = new Size(220, 24);
                Fields_pnl.Controls.Add(new Label { Text = p[1], Font = c.Font, Size = new Size(130, 24), TextAlign = ContentAlignment.MiddleLeft });
                Fields_pnl.Controls.Add(c);
                // The flow break ends the line after the input, so each label and its input sit on
                // a row of their own.
                Fields_pnl.SetFlowBreak(c, true);
                fields[p[0]] = c;
            }
            // Runs after the loop, so the grid is filled once every field exists.
            ListRows();
        }

        /// <summary>
        /// A string starting with "select" runs as a query, and the first column of each result row
        /// becomes an item. Any other non-empty string is split on ';', so "Add;Less" gives two
        /// items, and an empty string leaves the box empty. The prefix check is case-sensitive, so
        /// "Select ..." is split as a literal list.
        /// </summary>
        protected static void Fill(ComboBox cb, string items)
        {
            cb.Items.Clear();
            if (items.StartsWith("select"))
            {
                SqlDataReader dr = new SqlCommand(items, DataBase.con).ExecuteReader();
                while (dr.Read())
                    cb.Items.Add(dr[0].ToString());
                // Closing the reader frees the shared connection for the next command.
                dr.Close();
            }
            else if (items != "")
            {
                cb.Items.AddRange(items.Split(';'));
            }
        }

        protected void ListRows()
        {
            SqlDataAdapter sda = new SqlDataAdapter(list, DataBase.con);
            DataTable dt = new DataTable();
            sda.Fill(dt);
            // Rebinding raises DataBindingComplete, which hides the id column again after every
            // refresh.
            dataGridView1.DataSource = dt;
        }

        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The id column stays in the data so CellClick can read it, but the user does not see
            // it.
            if (dataGridView1.Columns.Contains("id"))
                dataGridView1.Columns["id"].Visible = false;
        }

        /// <summary>
        /// The fields' values by column, or null (after a warning) when one is empty.
        /// </summary>
        private Dictionary<string, object> Values()
        {
            Dictionary<string, object> row = new Dictionary<string, object>();
            foreach (KeyValuePair<string, Control> f in fields)
            {
                DateTimePicker date = f.Value as DateTimePicker;
                // Date pickers give their date as yyyy-MM-dd and are never empty, so only text
                // boxes and combo boxes can fail this check. Text is trimmed, so a field holding
                // only spaces counts as empty.
                string value = date != null ? date.Value.ToString("yyyy-MM-dd") : f.Value.Text.Trim();
                if (value == "")
                {
                    MessageBox.Show("Please check Your Informations...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The first empty field in enumeration order gets focus, and the whole save or
                    // update is dropped.
                    f.Value.Focus();
                    return null;
                }
                row[f.Key] = value;
            }
            return row;
        }

        /// <summary>
        /// Runs before a row is saved or updated: a screen may add columns to the row, do what the
        /// saved row stands for elsewhere, or refuse it by returning false.
        /// </summary>
        protected virtual bool Saving(Dictionary<string, object> row)
        {
            // The base form accepts every row unchanged.
            return true;
        }

        /// <summary>
        /// Runs before the clicked row is deleted.
        /// </summary>
        protected virtual void Deleting(string id)
        {
        }

        private void Save_btn_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<string, object> row = Values();
                // Saving may add columns to row, such as a date, and those columns then go into
                // the insert as well.
                if (row == null || !Saving(row))
                    return;
                if (oneRow)
                    new SqlCommand("delete from " + table, DataBase.con).ExecuteNonQuery();
                // For example, keys barcode, qty and status give "insert into T
                // (barcode,qty,status) values (@barcode,@qty,@status)", with each value bound to
                // the parameter of the same name.
                SqlCommand cmd = new SqlCommand("insert into " + table + " (" + string.Join(",", row.Keys) + ") values (@" + string.Join(",@", row.Keys) + ")", DataBase.con);
                foreach (KeyValuePair<string, object> kv in row)
                    cmd.Parameters.AddWithValue("@" + kv.Key, kv.Value);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Successfully Saved...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Clear();
            }
            catch (Exception ex)
            {
                // Any failure only shows its message here. Steps that ran before it, such as the
                // oneRow delete or Saving's own work, stay done.
                MessageBox.Show(ex.Message);
            }
        }

        private void Update_btn_Click(object sender, EventArgs e)
        {
            try
            {
                // An update needs a row chosen by a grid click first.
                if (id == "")
                {
                    MessageBox.Show("Please Select GridCells..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                Dictionary<string, object> row = Values();
                if (row == null || !Saving(row))
                    return;
                // For example, keys qty and status give "update T set qty=@qty,status=@status
                // where id=@id".
                List<string> set = new List<string>();
                foreach (string column in row.Keys)
                    set.Add(column + "=@" + column);
                SqlCommand cmd = new SqlCommand("update " + table + " set " + string.Join(",", set) + " where id=@id", DataBase.con);
                foreach (KeyValuePair<string, object> kv in row)
                    cmd.Parameters.AddWithValue("@" + kv.Key, kv.Value);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Successfully Updated...", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Delete_btn_Click(object sender, EventArgs e)
        {
            try
            {
                if (id == "")
                {
                    MessageBox.Show("Please Select GridCells..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Deleting runs before the delete, so a subclass can still read the row it is
                // about to lose.
                Deleting(id);
                SqlCommand cmd = new SqlCommand("delete from " + table + " where id=@id", DataBase.con);
                cmd.Parameters.AddWithValue("@id", id);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Record Deleted..", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// A clicked row is the one Delete and Update act on; its values fill the fields.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header report RowIndex -1, and they are ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow dr = dataGridView1.Rows[e.RowIndex];
            // This requires the list query to return an "id" column.
            id = dr.Cells["id"].Value.ToString();
            foreach (KeyValuePair<string, Control> f in fields)
            {
                // Fields whose column the list query does not return keep their current value.
                if (!dataGridView1.Columns.Contains(f.Key))
                    continue;
                if (f.Value is DateTimePicker date)
                    date.Value = Convert.ToDateTime(dr.Cells[f.Key].Value);
                else
                    f.Value.Text = dr.Cells[f.Key].Value.ToString();
            }
        }

        private void Clear()
        {
            // Clearing id means Update and Delete need a new grid click.
            id = "";
            foreach (Control c in fields.Values)
            {
                // Date pickers keep their date; only text boxes and combo boxes are blanked.
                if (!(c is DateTimePicker))
                    c.Text = "";
            }
            ListRows();
        }

        private void Close_btn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
