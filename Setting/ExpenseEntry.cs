namespace SalesShop.Setting
{
    /// <summary>
    /// Expense Entry: a day-sheet expense of a category (OutGo_tbl), which the day sheet and the dashboard's expenses add up.
    /// </summary>
    public class ExpenseEntry : ListSetting
    {
        public ExpenseEntry()
            : base("Expense Entry", "OutGo_tbl", "select id, dt as Date, cat, des, amount from OutGo_tbl order by id desc", false,
                "dt|Date|date", "cat|Category|select cat from OutGoCat_tbl order by cat", "des|Description", "amount|Amount")
        {
        }
    }
}
