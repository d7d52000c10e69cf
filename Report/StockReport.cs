namespace SalesShop.Report
{
    /// <summary>
    /// Stock Report: each product's stock and its value at the purchase price (one category when chosen).
    /// </summary>
    public class StockReport : ListReport
    {
        public StockReport()
            : base("Stock Report",
                "select name as Product, cat as Category, barcode as Barcode, qty as Stock, puramount as PurchasePrice, qty * puramount as Value from Item_tbl where (@filter = '' or cat = @filter) order by name",
                "Stock,Value", "Category", "select cat from Category_tbl order by cat")
        {
        }
    }
}
