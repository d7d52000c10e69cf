namespace SalesShop.Report
{
    /// <summary>
    /// Purchase Auditing: what the purchase screens logged (LogReport_tbl).
    /// </summary>
    public class PurchaseAuditingReport : ListReport
    {
        public PurchaseAuditingReport()
            : base("Purchase Auditing Report",
                "select logdate as Date, loguser as LoginUser, formname as Screen, action as Details from LogReport_tbl where formname like '%Purchase%' order by id",
                null)
        {
        }
    }
}
