namespace SalesShop.Purchase
{
    /// <summary>
    /// Purchase Payment: a payment to a supplier (PurchasePayment_tbl); a cheque dated today shows on the dashboard, and the purchase ledgers take the payment off what is owed.
    /// </summary>
    public class PurchasePaymentFrm : SalesShop.Setting.ListSetting
    {
        public PurchasePaymentFrm(string role, string username)
            : base("Purchase Payment", "PurchasePayment_tbl", "select id, agentname, dt as Date, amount, details, remarks from PurchasePayment_tbl order by id desc", false,
                "agentname|Supplier|select agentname from AgentInfo_tbl order by agentname", "dt|Date|date", "amount|Amount",
                "details|Payment Type|select distinct paytype from PayType_tbl", "remarks|Reference")
        {
        }
    }
}
