using System;
using System.Collections.Generic;

namespace SalesShop.Purchase
{
    /// <summary>
    /// Dummy Purchase Entry: purchase lines kept for the record only (DummyPurchase_tbl); they
    /// change no stock and no supplier balance.
    /// </summary>
    public class DummyPurchaseEry : SalesShop.Setting.ListSetting
    {
        public DummyPurchaseEry()
            : this("Dummy Purchase Entry")
        {
        }

        protected DummyPurchaseEry(string title)
            : base(title, "DummyPurchase_tbl", "select id, invoiceno, agentname, dt as Date, productname, qty, rate, amount from DummyPurchase_tbl order by id desc", false,
                "invoiceno|Invoice No", "agentname|Supplier|select agentname from AgentInfo_tbl order by agentname", "dt|Date|date",
                "productname|Product|select name from Item_tbl order by name", "qty|Qty", "rate|Rate")
        {
        }

        protected override bool Saving(Dictionary<string, object> row)
        {
            row["amount"] = Convert.ToDecimal(row["qty"]) * Convert.ToDecimal(row["rate"]);
            return true;
        }
    }
}
