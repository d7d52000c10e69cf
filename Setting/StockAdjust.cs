/*
 * Records stock adjustments through ListSetting. The grid lists StockAdjustment_tbl newest first,
 * and the form asks for a barcode chosen from StockMng_tbl, a quantity, and Add or Less. Before
 * the row is inserted, Saving looks up the barcode, copies the lot's product name, invoice number
 * and agent name plus today's date into the row, and applies the signed quantity through Change.
 * Deleting reads the stored row and applies the opposite amount.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Setting
{
    /// <summary>
    /// Stock Adjustment: adds to or takes from the stock of a stock lot found by its barcode
    /// (StockMng_tbl's stock left and the product's stock in Item_tbl), keeping a row of each
    /// adjustment in StockAdjustment_tbl; deleting the row undoes it.
    /// </summary>
    public class StockAdjust : ListSetting
    {
        /// <summary>
        /// oneRow is false, so each Save adds a new row. The list query keeps id so that a clicked
        /// row can be deleted.
        /// </summary>
        public StockAdjust(string role, string username)
            : base("Stock Adjustment", "StockAdjustment_tbl", "select id, dt as Date, productname, barcode, invoiceno, agentname, qty, status from StockAdjustment_tbl order by id desc", false,
                "barcode|Barcode|select barcode from StockMng_tbl order by id", "qty|Quantity", "status|Adjust|Add;Less")
        {
        }

        /// <summary>
        /// Adds qty to curstock of every lot with this barcode and to qty of every Item_tbl row
        /// with this name. A negative qty takes stock away, so Less 5 passes -5.
        /// </summary>
        private static void Change(string barcode, string product, decimal qty)
        {
            SqlCommand lot = new SqlCommand("update StockMng_tbl set curstock = curstock + @qty where barcode=@barcode", DataBase.con);
            lot.Parameters.AddWithValue("@qty", qty);
            lot.Parameters.AddWithValue("@barcode", barcode);
            lot.ExecuteNonQuery();
            SqlCommand item = new SqlCommand("update Item_tbl set qty = qty + @qty where name=@name", DataBase.con);
            item.Parameters.AddWithValue("@qty", qty);
            item.Parameters.AddWithValue("@name", product);
            item.ExecuteNonQuery();
        }

        protected override bool Saving(Dictionary<string, object> row)
        {
            SqlCommand cmd = new SqlCommand("select * from StockMng_tbl where barcode=@barcode", DataBase.con);
            cmd.Parameters.AddWithValue("@barcode", row["barcode"]);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (!dr.Read())
                {
                    MessageBox.Show("No stock has this Barcode..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // The lot's prodname is stored as productname so that Deleting can find the item
                // again later.
                row["productname"] = dr["prodname"].ToString();
                row["invoiceno"] = dr["invoiceno"].ToString();
                row["agentname"] = dr["agentname"].ToString();
            }
            // dt comes from the clock rather than a field, so it is always the day of saving.
            row["dt"] = DateTime.Today.ToString("yyyy-MM-dd");
            // A non-numeric quantity throws here, before Change runs, so neither the stock nor the
            // table changes.
            decimal qty = Convert.ToDecimal(row["qty"]);
            Change(row["barcode"].ToString(), row["productname"].ToString(), row["status"].ToString() == "Less" ? -qty : qty);
            return true;
        }

        protected override void Deleting(string id)
        {
            SqlCommand cmd = new SqlCommand("select * from StockAdjustment_tbl where id=@id", DataBase.con);
            cmd.Parameters.AddWithValue("@id", id);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                if (dr.Read())
                {
                    decimal qty = Convert.ToDecimal(dr["qty"]);
                    // Reverses the stored adjustment: a Less row adds its qty back and an Add row
                    // takes it away, so Add 3 becomes -3. When no row matches id, nothing changes.
                    Change(dr["barcode"].ToString(), dr["productname"].ToString(), dr["status"].ToString() == "Less" ? qty : -qty);
                }
            }
        }
    }
}
