/*
 * Keeps each stock line, its invoice round and its product's quantity in step. Saving runs for
 * each new line and Deleting for each removed one, and both apply their effect through Change, so
 * a delete undoes exactly what its save added. Deleting reads the stored line, so it must run
 * while that line still exists.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SalesShop.Stock
{
    /// <summary>
    /// Add Stock: stock taken in from an add-stock agent, line by line. Each line goes to
    /// StockDetails_tbl and adds to the product's stock (Item_tbl); the lines of one invoice of one
    /// agent share a record in StockRound_tbl (the add stock report's rows), which counts them and
    /// totals their amount. Deleting a line takes it back out.
    /// </summary>
    public class AddStock : SalesShop.Setting.ListSetting
    {
        /// <summary>
        /// The field specs after the grid query are pipe-separated: column, label, then a lookup
        /// query or a type. Their column names are the row keys that Saving reads.
        /// </summary>
        public AddStock()
            : base("Add Stock", "StockDetails_tbl", "select id, serialno, agentname, invoiceno, dt as Date, productname, qty, unitprice, amount from StockDetails_tbl order by id desc", false,
                "agentname|Agent|select agentname from StockAgent_tbl order by agentname", "invoiceno|Invoice No", "dt|Date|date",
                "productname|Product|select name from Item_tbl order by name", "qty|Qty", "unitprice|Price")
        {
        }

        /// <summary>
        /// Adds deltas: items to the round's count, amount to both its amount and its taxable, and
        /// qty to the product's stock. A save passes 5, 62.50 and 1; deleting that same line passes
        /// -5, -62.50 and -1, so the two cancel.
        /// </summary>
        private static void Change(object serialno, string product, decimal qty, decimal amount, int items)
        {
            SqlCommand round = new SqlCommand("update StockRound_tbl set itemscount = itemscount + @items, amount = amount + @amount, taxable = taxable + @amount where serialno=@serialno", DataBase.con);
            round.Parameters.AddWithValue("@items", items);
            round.Parameters.AddWithValue("@amount", amount);
            round.Parameters.AddWithValue("@serialno", serialno);
            round.ExecuteNonQuery();
            SqlCommand item = new SqlCommand("update Item_tbl set qty = qty + @qty where name=@name", DataBase.con);
            item.Parameters.AddWithValue("@qty", qty);
            item.Parameters.AddWithValue("@name", product);
            item.ExecuteNonQuery();
        }

        protected override bool Saving(Dictionary<string, object> row)
        {
            decimal qty = Convert.ToDecimal(row["qty"]);
            // The amount is always recomputed here, overwriting any entered value: qty 5 at 12.50
            // gives 62.50.
            decimal amount = qty * Convert.ToDecimal(row["unitprice"]);
            row["amount"] = amount;
            SqlCommand find = new SqlCommand("select serialno from StockRound_tbl where invoiceno=@invoiceno and agentname=@agentname", DataBase.con);
            find.Parameters.AddWithValue("@invoiceno", row["invoiceno"]);
            find.Parameters.AddWithValue("@agentname", row["agentname"]);
            // Rounds are keyed by invoice number and agent together, so the same invoice number
            // from two agents makes two rounds.
            object serialno = find.ExecuteScalar();
            if (serialno == null)
            {
                // The new number is the highest plus one, and ISNULL makes the first round 1. The
                // round takes the date of the first line saved for it.
                serialno = Convert.ToInt64(new SqlCommand("select ISNULL(max(serialno), 0) from StockRound_tbl", DataBase.con).ExecuteScalar()) + 1;
                // The round is created with zero counts so that Change adds this first line like
                // any later one.
                SqlCommand round = new SqlCommand("insert into StockRound_tbl (serialno, dt, agentname, invoiceno, itemscount, amount, taxable) values (@serialno, @dt, @agentname, @invoiceno, 0, 0, 0)", DataBase.con);
                round.Parameters.AddWithValue("@serialno", serialno);
                round.Parameters.AddWithValue("@dt", row["dt"]);
                round.Parameters.AddWithValue("@agentname", row["agentname"]);
                round.Parameters.AddWithValue("@invoiceno", row["invoiceno"]);
                round.ExecuteNonQuery();
            }
            row["serialno"] = serialno;
            Change(serialno, row["productname"].ToString(), qty, amount, 1);
            return true;
        }

        protected override void Deleting(string id)
        {
            SqlCommand cmd = new SqlCommand("select * from StockDetails_tbl where id=@id", DataBase.con);
            cmd.Parameters.AddWithValue("@id", id);
            using (SqlDataReader dr = cmd.ExecuteReader())
            {
                // The stored values are negated rather than recomputed, so the reversal matches
                // what Saving applied. An unknown id changes nothing.
                if (dr.Read())
                    Change(dr["serialno"], dr["productname"].ToString(), -Convert.ToDecimal(dr["qty"]), -Convert.ToDecimal(dr["amount"]), -1);
            }
        }
    }
}
