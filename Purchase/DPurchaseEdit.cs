namespace SalesShop.Purchase
{
    /// <summary>
    /// Dummy Purchase Edit: the dummy purchase lines, where a clicked line can be changed
    /// (Update) or deleted.
    /// </summary>
    public class DPurchaseEdit : DummyPurchaseEry
    {
        public DPurchaseEdit()
            : base("Dummy Purchase Edit")
        {
            Update_btn.Visible = true;
        }
    }
}
