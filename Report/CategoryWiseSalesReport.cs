namespace SalesShop.Report
{
    /// <summary>
    /// Category Wise Sales: what each product of a category sold over the dates (all categories when none is chosen), with the quantity and amount totals.
    /// </summary>
    public class CategoryWiseSalesReport : ListReport
    {
        public CategoryWiseSalesReport(string role, string username)
            : base("Category Wise Sales",
                "select i.cat as Category, d.prodname as Product, sum(d.qty) as Qty, sum(d.amount) as Amount from SalesDetails_tbl d inner join Item_tbl i on i.name = d.prodname where CAST(d.dt AS Date) between @from and @to and (@filter = '' or i.cat = @filter) group by i.cat, d.prodname order by i.cat, d.prodname",
                "Qty,Amount", "Category", "select cat from Category_tbl order by cat")
        {
        }
    }
}
