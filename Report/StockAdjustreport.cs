namespace SalesShop.Report
{
    /// <summary>
    /// Stock Adjustments: the stock adjustments made over the dates (StockAdjustment_tbl, written by StockAdjust).
    /// </summary>
    public class StockAdjustreport : ListReport
    {
        public StockAdjustreport()
            : base("Stock Adjustment Report",
                "select CONVERT(varchar, dt, 105) as Date, productname as Product, barcode as Barcode, invoiceno as InvoiceNo, agentname as Supplier, status as Adjust, qty as Qty from StockAdjustment_tbl where CAST(dt AS Date) between @from and @to order by id",
                "Qty")
        {
        }
    }
}
