namespace SalesShop.Report
{
    /// <summary>
    /// Sales Profit: each bill of the dates, its sales against the purchase price of its lines, and the profit.
    /// </summary>
    public class SalesProfit : ListReport
    {
        public SalesProfit()
            : base("Sales Profit",
                "select serialno as RecordNo, cusname as Customer, sum(amount) as Sales, sum(qty * purprice) as Cost, sum(amount) - sum(qty * purprice) as Profit from SalesDetails_tbl where CAST(dt AS Date) between @from and @to group by serialno, cusname order by serialno",
                "Sales,Cost,Profit")
        {
        }
    }
}
