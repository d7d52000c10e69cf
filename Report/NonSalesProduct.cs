namespace SalesShop.Report
{
    /// <summary>
    /// Non-Sales Product: the products no bill of the dates sold, with the stock they hold.
    /// </summary>
    public class NonSalesProduct : ListReport
    {
        public NonSalesProduct()
            : base("Non-Sales Product",
                "select name as Product, cat as Category, qty as Stock from Item_tbl where name not in (select prodname from SalesDetails_tbl where CAST(dt AS Date) between @from and @to) order by name",
                "Stock")
        {
        }
    }
}
