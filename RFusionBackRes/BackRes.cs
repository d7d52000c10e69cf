using System.Data.SqlClient;
using System.Threading.Tasks;

namespace RFusionBackRes
{
    /// <summary>
    /// Backs up the database that a connection string names to a .bak file, through the server's
    /// own BACKUP DATABASE.
    /// </summary>
    public class BackRes
    {
        private readonly string connectionString;

        public BackRes(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public async Task BackupDatabaseAsync(string path)
        {
            using (SqlConnection con = new SqlConnection(connectionString))
            {
                await con.OpenAsync();
                SqlCommand cmd = new SqlCommand("BACKUP DATABASE [" + con.Database + "] TO DISK = @path", con);
                cmd.Parameters.AddWithValue("@path", path);
                await cmd.ExecuteNonQueryAsync();
            }
        }
    }
}
