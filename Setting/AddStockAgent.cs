namespace SalesShop.Setting
{
    /// <summary>
    /// Add Stock Agent: the agents (StockAgent_tbl) that the add stock entry takes stock from.
    /// </summary>
    public class AddStockAgent : ListSetting
    {
        public AddStockAgent()
            : base("Add Stock Agent", "StockAgent_tbl", null, false, "agentname|Agent Name")
        {
        }
    }
}
