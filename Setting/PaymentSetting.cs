namespace SalesShop.Setting
{
    /// <summary>
    /// Payment Setting: the payment types (PayType_tbl) that the sales, bill and payment screens offer.
    /// </summary>
    public class PaymentSetting : ListSetting
    {
        public PaymentSetting(string role, string username)
            : base("Payment Setting", "PayType_tbl", null, false, "paytype|Payment Type")
        {
        }
    }
}
