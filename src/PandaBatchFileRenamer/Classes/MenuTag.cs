namespace PandaBatchFileRenamer.Classes
{
    /// <summary>
    /// Held in a menu item's Tag: its ticked state and, for column menus, the column's name.
    /// </summary>
    public class MenuTag
    {
        public bool Checked { get; set; }

        public string ColumnName { get; set; }
    }
}
