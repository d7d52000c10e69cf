namespace SalesShop.Report
{
    /// <summary>
    /// Dummy Purchase Report: the dummy purchases of the dates, one row an invoice with its total (DummyPurchase_tbl, written by DummyPurchaseEry).
    /// </summary>
    public class DPurchaseReport : ListReport
    {
        public DPurchaseReport()
            : base("Dummy Purchase Report",
                "select invoiceno as InvoiceNo, agentname as Supplier, CONVERT(varchar, dt, 105) as Date, count(*) as Items, sum(amount) as Amount from DummyPurchase_tbl where CAST(dt AS Date) between @from and @to group by invoiceno, agentname, dt order by dt",
                "Amount")
        {
        }
    }
}
