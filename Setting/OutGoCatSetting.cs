namespace SalesShop.Setting
{
    /// <summary>
    /// Expense Setting: the expense categories (OutGoCat_tbl) that the expense entry offers.
    /// </summary>
    public class OutGoCatSetting : ListSetting
    {
        public OutGoCatSetting(string role, string username)
            : base("Expense Category", "OutGoCat_tbl", null, false, "cat|Category")
        {
        }
    }
}
