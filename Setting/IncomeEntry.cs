namespace SalesShop.Setting
{
    /// <summary>
    /// Income Entry: a day-sheet income of a category (Income_tbl), which the day sheet and the dashboard's income add up.
    /// </summary>
    public class IncomeEntry : ListSetting
    {
        public IncomeEntry()
            : base("Income Entry", "Income_tbl", "select id, dt as Date, cat, des, amount from Income_tbl order by id desc", false,
                "dt|Date|date", "cat|Category|select cat from InCat_tbl order by cat", "des|Description", "amount|Amount")
        {
        }
    }
}
