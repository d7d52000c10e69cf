using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SalesShop
{
    static class Program
    {
        /// <summary>
        /// The start: opens the database, brings its tables up to date, runs the licence checks and
        /// shows the sign-in, or the upgrade screen alone where the licence has expired.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PrinterPageUnit.Install();
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new FontResolver();
            new DataBase().db();
            ApplySchema();
            new Script().Scripts();
            new StateScript().StateScripts();
            new ExpiryAndPaymentCheck().ExpiryChecks();
            Form expiry = Application.OpenForms["ExpiryUpgradeForm"];
            Application.Run(expiry ?? new LoginFrm());
        }

        /// <summary>
        /// Creates each base table of Schema.sql that the database does not hold yet. The file is a
        /// list of blocks separated by lines reading GO; a block starts with the CREATE TABLE of its
        /// table and may go on with the rows a fresh install needs.
        /// </summary>
        public static void ApplySchema()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql");
            foreach (string block in Regex.Split(File.ReadAllText(path), @"^\s*GO\s*$", RegexOptions.Multiline))
            {
                Match table = Regex.Match(block, @"CREATE TABLE \[dbo\]\.\[(\w+)\]");
                if (!table.Success)
                    continue;
                SqlCommand exists = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = @table", DataBase.con);
                exists.Parameters.AddWithValue("@table", table.Groups[1].Value);
                if (Convert.ToInt32(exists.ExecuteScalar()) == 0)
                    new SqlCommand(block, DataBase.con).ExecuteNonQuery();
            }
        }
    }
}
