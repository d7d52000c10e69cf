using System;
using System.Collections.Generic;

namespace SalesShop.Setting
{
    /// <summary>
    /// Reset BillNo Setting: the years from which the bill numbers start again
    /// (Resetbillnoyear_tbl: the year's first day, the day the reset was set, and its status).
    /// </summary>
    public class ResetBillNo : ListSetting
    {
        public ResetBillNo()
            : base("Reset BillNo Setting", "Resetbillnoyear_tbl", "select id, year, resetdt as ResetOn, Status from Resetbillnoyear_tbl order by id", false,
                "year|Year From|date")
        {
        }

        protected override bool Saving(Dictionary<string, object> row)
        {
            row["resetdt"] = DateTime.Today.ToString("yyyy-MM-dd");
            row["Status"] = "Reseted";
            return true;
        }
    }
}
