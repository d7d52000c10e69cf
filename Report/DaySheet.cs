namespace SalesShop.Report
{
    /// <summary>
    /// DaySheet: the income (bills paid and income entries) and expense entries of the dates; the totals give the day's cash.
    /// </summary>
    public class DaySheet : ListReport
    {
        public DaySheet()
            : base("DaySheet Report",
                "select CONVERT(varchar, dt, 105) as Date, cat as Category, des as Description, amount as Income, 0 as Expense from Income_tbl where CAST(dt AS Date) between @from and @to union all select CONVERT(varchar, dt, 105), cat, des, 0, amount from OutGo_tbl where CAST(dt AS Date) between @from and @to",
                "Income,Expense")
        {
        }
    }
}
