using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SalesShop
{
    /// <summary>
    /// The shop's database: one shared connection that every form reads and writes through.
    /// db() opens it once; later calls find it open and leave it as it is.
    /// </summary>
    public class DataBase
    {
        public static SqlConnection con;

        public void db()
        {
            if (con == null)
                con = new SqlConnection(ConfigurationManager.ConnectionStrings["SalesShop"].ConnectionString);
            if (con.State != ConnectionState.Open)
                con.Open();
        }
    }
}
