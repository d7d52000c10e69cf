namespace SalesShop.Report
{
    /// <summary>
    /// OverAll Ledger: every customer's bills of the dates, what was paid on them and what is still owed (the balance the sales screens show).
    /// </summary>
    public class OverAllLedger : ListReport
    {
        public OverAllLedger()
            : base("OverAll Ledger",
                "select cusname as Customer, count(*) as Bills, sum(finalamount) as Amount, sum(finalamount) - sum(remaining) as Paid, sum(remaining) as Balance from SalesRound_tbl where CAST(dt AS Date) between @from and @to group by cusname order by cusname",
                "Amount,Paid,Balance")
        {
        }
    }
}
