namespace SalesShop.Report
{
    /// <summary>
    /// Product Details: every sale line of one product over the dates.
    /// </summary>
    public class ProductwiseDetails : ListReport
    {
        public ProductwiseDetails()
            : base("Product Details",
                "select CONVERT(varchar, dt, 105) as Date, serialno as RecordNo, cusname as Customer, qty as Qty, unitprc as Rate, amount as Amount from SalesDetails_tbl where prodname = @filter and CAST(dt AS Date) between @from and @to order by id",
                "Qty,Amount", "Product", "select name from Item_tbl order by name")
        {
        }
    }
}
