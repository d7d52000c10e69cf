using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace SalesShop.Setting
{
    /// <summary>
    /// Migration: brings the products or customers of another program in from a CSV file (one a
    /// line, a header line first; Product: name, category, barcode, MRP, purchase price, sales
    /// price, stock; Customer: name, mobile, address) and keeps a row for each file taken in
    /// (Migration_tbl: template, path, status, date).
    /// </summary>
    public class Migration : ListSetting
    {
        public Migration()
            : base("Migration", "Migration_tbl", null, false, "template|Template|Product;Customer", "path|CSV File")
        {
        }

        protected override bool Saving(Dictionary<string, object> row)
        {
            string[] lines = File.ReadAllLines(row["path"].ToString());
            int count = 0;
            for (int i = 1; i < lines.Length; i++)
            {
                string[] v = lines[i].Split(',');
                if (v[0].Trim() == "")
                    continue;
                SqlCommand cmd;
                if (row["template"].ToString() == "Product")
                {
                    cmd = new SqlCommand("insert into Item_tbl (name, cat, barcode, mrp, puramount, rtsaleamount, qty, status) values (@name, @cat, @barcode, @mrp, @puramount, @rtsaleamount, @qty, 'GST')", DataBase.con);
                    cmd.Parameters.AddWithValue("@cat", v[1].Trim());
                    cmd.Parameters.AddWithValue("@barcode", v[2].Trim());
                    cmd.Parameters.AddWithValue("@mrp", Convert.ToDecimal(v[3]));
                    cmd.Parameters.AddWithValue("@puramount", Convert.ToDecimal(v[4]));
                    cmd.Parameters.AddWithValue("@rtsaleamount", Convert.ToDecimal(v[5]));
                    cmd.Parameters.AddWithValue("@qty", Convert.ToDecimal(v[6]));
                }
                else
                {
                    cmd = new SqlCommand("insert into CustomerDetails_tbl (name, mobile, address) values (@name, @mobile, @address)", DataBase.con);
                    cmd.Parameters.AddWithValue("@mobile", v[1].Trim());
                    cmd.Parameters.AddWithValue("@address", v[2].Trim());
                }
                cmd.Parameters.AddWithValue("@name", v[0].Trim());
                cmd.ExecuteNonQuery();
                count++;
            }
            row["status"] = count + " rows migrated";
            row["date"] = DateTime.Today.ToString("yyyy-MM-dd");
            return true;
        }
    }
}
