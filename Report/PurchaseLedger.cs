namespace SalesShop.Report
{
    /// <summary>
    /// Purchase Ledger: one supplier's purchases and payments over the dates; the Balance total is what is still owed to the supplier for them.
    /// </summary>
    public class PurchaseLedger : ListReport
    {
        public PurchaseLedger()
            : base("Purchase Ledger",
                "select CONVERT(varchar, dt, 105) as Date, 'Purchase' as Type, invoiceno as Reference, amount as Amount, 0 as Paid, amount as Balance from PurchaseRound_tbl where agentname = @filter and CAST(dt AS Date) between @from and @to union all select CONVERT(varchar, dt, 105), details, remarks, 0, amount, 0 - amount from PurchasePayment_tbl where agentname = @filter and CAST(dt AS Date) between @from and @to",
                "Amount,Paid,Balance", "Supplier", "select agentname from AgentInfo_tbl order by agentname")
        {
        }
    }
}
