using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SalesShop
{
    /// <summary>
    /// The registration server's database, where trials, payments and plans are checked.
    /// db() tries to open it and says whether it could.
    /// </summary>
    public class UpgradeDataBase
    {
        public static SqlConnection con1 = new SqlConnection(ConfigurationManager.ConnectionStrings["Registration"]?.ConnectionString);

        public bool db()
        {
            try
            {
                if (con1.State != ConnectionState.Open)
                    con1.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
