namespace SalesShop.Report
{
    /// <summary>
    /// Product Wise Sales: what each product sold over the dates (one product when chosen).
    /// </summary>
    public class ProductwiseSales : ListReport
    {
        public ProductwiseSales()
            : base("Product Wise Sales",
                "select prodname as Product, sum(qty) as Qty, sum(amount) as Amount from SalesDetails_tbl where CAST(dt AS Date) between @from and @to and (@filter = '' or prodname = @filter) group by prodname order by prodname",
                "Qty,Amount", "Product", "select name from Item_tbl order by name")
        {
        }
    }
}
