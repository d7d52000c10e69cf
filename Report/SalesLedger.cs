namespace SalesShop.Report
{
    /// <summary>
    /// Sales Ledger: one customer's bills and later payments over the dates; the Balance total is what the customer still owes for them.
    /// </summary>
    public class SalesLedger : ListReport
    {
        public SalesLedger()
            : base("Sales Ledger",
                "select CONVERT(varchar, dt, 105) as Date, 'Bill' as Type, SalesSerialno as BillNo, finalamount as Amount, paid as Paid, finalamount - paid as Balance from SalesRound_tbl where cusname = @filter and CAST(dt AS Date) between @from and @to union all select CONVERT(varchar, dt, 105), 'Payment', Serialno, 0, PaidAmount, 0 - PaidAmount from SalesPayment_tbl where Cusname = @filter and description = 'Payment' and CAST(dt AS Date) between @from and @to",
                "Amount,Paid,Balance", "Customer", "select distinct cusname from SalesRound_tbl order by cusname")
        {
        }
    }
}
