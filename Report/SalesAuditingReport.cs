namespace SalesShop.Report
{
    /// <summary>
    /// Sales Auditing: what the sales screens logged (LogReport_tbl).
    /// </summary>
    public class SalesAuditingReport : ListReport
    {
        public SalesAuditingReport()
            : base("Sales Auditing Report",
                "select logdate as Date, loguser as LoginUser, formname as Screen, action as Details from LogReport_tbl where formname like '%Sales%' order by id",
                null)
        {
        }
    }
}
