namespace SalesShop.Setting
{
    /// <summary>
    /// Backup Path: the folder the backups on closing go to; the main windows read the one row of DatabasePath_tbl (with none they use the first drive found).
    /// </summary>
    public class BackupPath : ListSetting
    {
        public BackupPath()
            : base("Backup Path", "DatabasePath_tbl", null, true, "storepath|Backup Folder")
        {
        }
    }
}
