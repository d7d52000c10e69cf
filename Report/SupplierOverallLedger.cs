/*
 * Builds one row per supplier from AgentInfo_tbl, with total purchases, total payments and their
 * difference, matched on agent name.
 */
namespace SalesShop.Report
{
    /// <summary>
    /// Supplier Overall Ledger: every supplier's purchases, payments and what is still owed.
    /// </summary>
    public class SupplierOverallLedger : ListReport
    {
        /// <summary>
        /// ISNULL makes a supplier with no rows count as 0 instead of NULL, so Balance stays
        /// numeric: purchased 500 and paid nothing gives 500.
        /// </summary>
        public SupplierOverallLedger()
            : base("Supplier Overall Ledger",
                "select a.agentname as Supplier, ISNULL((select sum(p.amount) from PurchaseRound_tbl p where p.agentname = a.agentname), 0) as Purchased, ISNULL((select sum(q.amount) from PurchasePayment_tbl q where q.agentname = a.agentname), 0) as Paid, ISNULL((select sum(p.amount) from PurchaseRound_tbl p where p.agentname = a.agentname), 0) - ISNULL((select sum(q.amount) from PurchasePayment_tbl q where q.agentname = a.agentname), 0) as Balance from AgentInfo_tbl a order by a.agentname",
                "Purchased,Paid,Balance")
        {
        }
    }
}
