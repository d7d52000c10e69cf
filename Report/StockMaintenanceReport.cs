namespace SalesShop.Report
{
    /// <summary>
    /// Day Stock Report: for each product, what came in (purchases and added stock) and went out (sales) over the dates, and the stock it holds now.
    /// </summary>
    public class StockMaintenanceReport : ListReport
    {
        public StockMaintenanceReport(string role, string username)
            : base("Stock Maintenance Report",
                "select i.name as Product, i.cat as Category, ISNULL((select sum(m.qty) from StockMng_tbl m where m.prodname = i.name and CAST(m.dt AS Date) between @from and @to), 0) + ISNULL((select sum(s.qty) from StockDetails_tbl s where s.productname = i.name and CAST(s.dt AS Date) between @from and @to), 0) as Inward, ISNULL((select sum(d.qty) from SalesDetails_tbl d where d.prodname = i.name and CAST(d.dt AS Date) between @from and @to), 0) as Sold, i.qty as Stock from Item_tbl i order by i.name",
                "Inward,Sold,Stock")
        {
        }
    }
}
