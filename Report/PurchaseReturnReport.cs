namespace SalesShop.Report
{
    /// <summary>
    /// Purchase Return Report: the purchase returns of the dates (ReturnPurchaseRound_tbl).
    /// </summary>
    public class PurchaseReturnReport : ListReport
    {
        public PurchaseReturnReport()
            : base("Purchase Return Report",
                "select serialno as ReturnNo, CONVERT(varchar, dt, 105) as Date, agentname as Supplier, invoiceno as InvoiceNo, itemscount as Items, amount as Amount from ReturnPurchaseRound_tbl where CAST(dt AS Date) between @from and @to order by id",
                "Amount")
        {
        }
    }
}
