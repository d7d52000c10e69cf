namespace SalesShop.Report
{
    /// <summary>
    /// Product Wise Profit: each product's sales over the dates against what it cost (the purchase price each sale line keeps), and the profit.
    /// </summary>
    public class ProductWiseProfitReport : ListReport
    {
        public ProductWiseProfitReport()
            : base("Product Wise Profit",
                "select prodname as Product, sum(qty) as Qty, sum(amount) as Sales, sum(qty * purprice) as Cost, sum(amount) - sum(qty * purprice) as Profit from SalesDetails_tbl where CAST(dt AS Date) between @from and @to group by prodname order by prodname",
                "Sales,Cost,Profit")
        {
        }
    }
}
