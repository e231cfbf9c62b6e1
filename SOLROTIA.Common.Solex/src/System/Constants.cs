namespace SOLROTIA.Common.Solex.System
{
    /// <summary>
    /// Each mask takes an item index formatted to four digits, so index 7 gives
    /// "Solex_MenuDialogItem0007". Indexes of 10000 or more yield five digits, so names keep a
    /// fixed width only below that. Within a family the name, mapping, click and validate masks
    /// share one index, which ties an item to its callbacks. The shortcut validate mask drops the
    /// word "Menu" and the shortcut empty mask equals the popup one, so those strings cannot be
    /// built from the family name; changing either breaks any lookup that matches them.
    /// </summary>
    internal static class Constants
    {
        /// <summary>
        /// MenuDialogItem Name Mask
        /// </summary>
        public const string MenuDialogItemNameMask = "Solex_MenuDialogItem{0:0000}";

        /// <summary>
        /// MenuDialogItem Mapping Name Mask
        /// </summary>
        public const string MenuDialogItemMappingNameMask = "Solex_MenuDialogItemEventMap{0:0000}";

        /// <summary>
        /// MenuDialogItem Event Click Mask
        /// </summary>
        public const string MenuDialogItemEventClickMask = "___SolexMenuDialogItemClick{0:0000}";

        /// <summary>
        /// MenuDialogItem Event Validate Mask
        /// </summary>
        public const string MenuDialogItemEventValidateMask = "___SolexMenuDialogItemValidate{0:0000}";

        /// <summary>
        /// ToolbarDialogItem Name Mask
        /// </summary>
        public const string ToolbarDialogItemNameMask = "Solex_ToolbarDialogItem{0:0000}";

        /// <summary>
        /// ToolbarDialogItem Mapping Name Mask
        /// </summary>
        public const string ToolbarDialogItemMappingNameMask = "Solex_ToolbarDialogItemEventMap{0:0000}";

        /// <summary>
        /// ToolbarDialogItem Event Click Mask
        /// </summary>
        public const string ToolbarDialogItemEventClickMask = "___SolexToolbarDialogItemClick{0:0000}";

        /// <summary>
        /// ToolbarDialogItem Event Validate Mask
        /// </summary>
        public const string ToolbarDialogItemEventValidateMask = "___SolexToolbarDialogItemValidate{0:0000}";

        /// <summary>
        /// PopupMenuDialogItem ItemName Mask
        /// </summary>
        public const string PopupMenuDialogItemItemNameMask = "Solex_PopupMenuDialogItem{0:0000}";

        /// <summary>
        /// PopupMenuDialogItem Mapping Name Mask
        /// </summary>
        public const string PopupMenuDialogItemMappingNameMask = "Solex_PopupMenuDialogItemEventMap{0:0000}";

        /// <summary>
        /// PopupMenuDialogItem Event Click Mask
        /// </summary>
        public const string PopupMenuDialogItemEventClickMask = "___SolexPopupMenuDialogItemClick{0:0000}";

        /// <summary>
        /// PopupMenuDialogItem Event Validate Mask
        /// </summary>
        public const string PopupMenuDialogItemEventValidateMask = "___SolexPopupMenuDialogItemValidate{0:0000}";

        /// <summary>
        /// FileOpenMenuDialogItem ItemName Mask
        /// </summary>
        public const string FileOpenMenuDialogItemItemNameMask = "Solex_FileOpenMenuDialogItem{0:0000}";

        /// <summary>
        /// FileOpenMenuDialogItem Mapping Name Mask
        /// </summary>
        public const string FileOpenMenuDialogItemMappingNameMask = "Solex_FileOpenMenuDialogItemEventMap{0:0000}";

        /// <summary>
        /// FileOpenMenuDialogItem Event Click Mask
        /// </summary>
        public const string FileOpenMenuDialogItemEventClickMask = "___SolexFileOpenMenuDialogItemClick{0:0000}";

        /// <summary>
        /// FileOpenMenuDialogItem Event Validate Mask
        /// </summary>
        public const string FileOpenMenuDialogItemEventValidateMask = "___SolexFileOpenMenuDialogItemValidate{0:0000}";

        /// <summary>
        /// FileSaveMenuDialogItem ItemName Mask
        /// </summary>
        public const string FileSaveMenuDialogItemItemNameMask = "Solex_FileSaveMenuDialogItem{0:0000}";

        /// <summary>
        /// FileSaveMenuDialogItem Mapping Name Mask
        /// </summary>
        public const string FileSaveMenuDialogItemMappingNameMask = "Solex_FileSaveMenuDialogItemEventMap{0:0000}";

        /// <summary>
        /// FileSaveMenuDialogItem Event Click Mask
        /// </summary>
        public const string FileSaveMenuDialogItemEventClickMask = "___SolexFileSaveMenuDialogItemClick{0:0000}";

        /// <summary>
        /// FileSaveMenuDialogItem Event Validate Mask
        /// </summary>
        public const string FileSaveMenuDialogItemEventValidateMask = "___SolexFileSaveMenuDialogItemValidate{0:0000}";

        /// <summary>
        /// ShortcutMenuDialogItem ItemName Mask
        /// </summary>
        public const string ShortcutMenuDialogItemItemNameMask = "Solex_ShortcutMenuDialogItem{0:0000}";

        /// <summary>
        /// ShortcutMenuDialogItem Mapping Name Mask
        /// </summary>
        public const string ShortcutMenuDialogItemMappingNameMask = "Solex_ShortcutMenuDialogItemEventMap{0:0000}";

        /// <summary>
        /// ShortcutMenuDialogItem Event Click Mask
        /// </summary>
        public const string ShortcutMenuDialogItemEventClickMask = "___SolexShortcutMenuDialogItemClick{0:0000}";

        /// <summary>
        /// ShortcutMenuDialogItem Event Validate Mask
        /// </summary>
        public const string ShortcutMenuDialogItemEventValidateMask = "___SolexShortcutDialogItemValidate{0:0000}";

        /// <summary>
        /// MenuDialogItem Event Empty Mask
        /// </summary>
        public const string MenuDialogItemEventEmptyMask = "___SolexMenuDialogItemEmpty";

        /// <summary>
        /// ToolbarDialogItem Event Empty Mask
        /// </summary>
        public const string ToolbarDialogItemEventEmptyMask = "___SolexToolbarDialogItemEmpty";

        /// <summary>
        /// PopupMenuDialogItem Event Empty Mask
        /// </summary>
        public const string PopupMenuDialogItemEventEmptyMask = "___SolexPopupMenuDialogItemEmpty";

        /// <summary>
        /// ShortcutMenuDialogItem Event Empty Mask
        /// </summary>
        public const string ShortcutMenuDialogItemEventEmptyMask = "___SolexPopupMenuDialogItemEmpty";

        /// <summary>
        /// FileOpenMenuDialogItem Event Empty Mask
        /// </summary>
        public const string FileOpenMenuDialogItemEventEmptyMask = "___SolexFileOpenMenuDialogItemEmpty";

        /// <summary>
        /// FileSaveMenuDialogItem Event Empty Mask
        /// </summary>
        public const string FileSaveMenuDialogItemEventEmptyMask = "___SolexFileSaveMenuDialogItemEmpty";

        /// <summary>
        /// Menu Dialog Max Items
        /// </summary>
        public const int MenuDialogMaxItems = 128;

        /// <summary>
        /// Toolbar Dialog Max Items
        /// </summary>
        public const int ToolbarDialogMaxItems = 128;

        /// <summary>
        /// Popup Dialog Max Items
        /// </summary>
        public const int PopupDialogMaxItems = 128;

        /// <summary>
        /// Shortcut Dialog Max Items
        /// </summary>
        public const int ShortcutDialogMaxItems = 128;

        /// <summary>
        /// File Open Dialog Max Items
        /// </summary>
        public const int FileOpenDialogMaxItems = 16;

        /// <summary>
        /// The maximum item counts set how many indexes a family can use: 128 for menu, toolbar,
        /// popup and shortcut items and 16 for file open and file save items. At those limits the
        /// largest index fits in four digits.
        /// </summary>
        public const int FileSaveDialogMaxItems = 16;
    }
}
