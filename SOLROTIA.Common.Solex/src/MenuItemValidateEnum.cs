namespace SOLROTIA.Common.Solex
{
    /// <summary>
    /// State flags a menu item's validate callback returns to the host; Enabled + Selected (3) is
    /// an enabled, checked item.
    /// </summary>
    public enum MenuItemValidateEnum
    {
        Disabled = 0,
        Enabled = 1,
        Selected = 2,
    }
}
