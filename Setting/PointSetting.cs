namespace SalesShop.Setting
{
    /// <summary>
    /// Point Setting: how many points a customer earns for each amount billed; the sales screens read the one row of Points_tbl.
    /// </summary>
    public class PointSetting : ListSetting
    {
        public PointSetting()
            : base("Point Setting", "Points_tbl", null, true, "point|Points", "amount|For Amount")
        {
        }
    }
}
