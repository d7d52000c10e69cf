namespace SalesShop.Report
{
    /// <summary>
    /// Barcode View: the barcode of each stock lot with its product, price and the stock left in it (one product when chosen).
    /// </summary>
    public class BarcodeView : ListReport
    {
        public BarcodeView()
            : base("Barcode View",
                "select barcode as Barcode, prodname as Product, salesamount as Price, curstock as Stock from StockMng_tbl where (@filter = '' or prodname = @filter) order by id",
                "Stock", "Product", "select name from Item_tbl order by name")
        {
        }
    }
}
