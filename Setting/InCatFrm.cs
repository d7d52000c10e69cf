namespace SalesShop.Setting
{
    /// <summary>
    /// Income Setting: the income categories (InCat_tbl) that the income entry offers.
    /// </summary>
    public class InCatFrm : ListSetting
    {
        public InCatFrm(string role, string username)
            : base("Income Category", "InCat_tbl", null, false, "cat|Category")
        {
        }
    }
}
