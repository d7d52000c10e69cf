namespace SalesShop.Setting
{
    /// <summary>
    /// PC Setting: the name and bill-number prefix of each computer (PcSetting_tbl), which the quotation entry looks up by the machine's name.
    /// </summary>
    public class PcSetting : ListSetting
    {
        public PcSetting()
            : base("PC Setting", "PcSetting_tbl", null, false, "machine|Machine Name", "pcname|PC Name", "code|Bill Prefix")
        {
            fields["machine"].Text = System.Environment.MachineName;
        }
    }
}
