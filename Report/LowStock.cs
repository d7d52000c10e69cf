namespace SalesShop.Report
{
    /// <summary>
    /// Low Stock: the products whose stock is at or below the level typed in.
    /// </summary>
    public class LowStock : ListReport
    {
        public LowStock()
            : base("Low Stock",
                "select name as Product, cat as Category, barcode as Barcode, qty as Stock from Item_tbl where qty <= CAST(@filter AS float) order by qty",
                null, "Stock up to")
        {
            Filter_combo.Text = "5";
        }
    }
}
