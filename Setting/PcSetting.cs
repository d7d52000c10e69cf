using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SalesShop.Setting
{
    /// <summary>
    /// PC Setting: the name and bill-number prefix of each computer (PcSetting_tbl), which the bill
    /// and quotation screens look up by the machine's name; they number from the PC's own serial
    /// tables ("Sales" / "Quotation" + PC name + "Serial_tbl").
    /// </summary>
    public class PcSetting : ListSetting
    {
        public PcSetting()
            : base("PC Setting", "PcSetting_tbl", null, false, "machine|Machine Name", "pcname|PC Name", "code|Bill Prefix")
        {
            fields["machine"].Text = System.Environment.MachineName;
        }

        /// <summary>
        /// Creates the PC's serial tables where missing, as SalesSerial_tbl and QuotationSerial_tbl
        /// are made (seeded at 0).
        /// </summary>
        protected override bool Saving(Dictionary<string, object> row)
        {
            foreach (string kind in new[] { "Sales", "Quotation" })
            {
                string table = kind + row["pcname"] + "Serial_tbl";
                SqlCommand exists = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = @table", DataBase.con);
                exists.Parameters.AddWithValue("@table", table);
                if (Convert.ToInt32(exists.ExecuteScalar()) == 0)
                    new SqlCommand("CREATE TABLE [dbo].[" + table + "]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL) insert into " + table + " values(0)", DataBase.con).ExecuteNonQuery();
            }
            return true;
        }
    }
}
