/*
 * Provides the fixed names that views register their standard commands under. Each one is a
 * get-only static property set from nameof, so its string always equals the property name, and
 * renaming a property changes the key that menus and references look up.
 */
namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Names of the commands every kind of view offers; buttons, menus and references find a
    /// command of a view by its name. Each value is its own identifier.
    /// </summary>
    public static class StandardCmdNames
    {
        /// <summary>
        /// AppCmdCollectorBase matches names with ==, so adding a second command under CMD_SAVE
        /// replaces the first instead of adding a duplicate.
        /// </summary>
        public static string CMD_SAVE { get; } = nameof(CMD_SAVE);
        public static string CMD_DELETE { get; } = nameof(CMD_DELETE);
        public static string CMD_DELETE_ALL { get; } = nameof(CMD_DELETE_ALL);
        public static string CMD_UNDELETE { get; } = nameof(CMD_UNDELETE);
        public static string CMD_CREATE_START { get; } = nameof(CMD_CREATE_START);
        public static string CMD_CREATE_NEW_ITEM { get; } = nameof(CMD_CREATE_NEW_ITEM);
        public static string CMD_EDIT_START { get; } = nameof(CMD_EDIT_START);
        public static string CMD_EDIT_CANCEL { get; } = nameof(CMD_EDIT_CANCEL);
        public static string CMD_CLOSE_WINDOW { get; } = nameof(CMD_CLOSE_WINDOW);
        public static string CMD_DIALOG_OK { get; } = nameof(CMD_DIALOG_OK);
        public static string CMD_DIALOG_CANCEL { get; } = nameof(CMD_DIALOG_CANCEL);
        public static string CMD_DETAIL_ON { get; } = nameof(CMD_DETAIL_ON);
        public static string CMD_DETAIL_OFF { get; } = nameof(CMD_DETAIL_OFF);
        public static string CMD_OPEN_IN_WINDOW { get; } = nameof(CMD_OPEN_IN_WINDOW);

        // ====
        // nav
        // ====
        public static string CMD_NAV_LIST { get; } = nameof(CMD_NAV_LIST);
        /// <summary>
        /// The navigation names follow the same rule: CMD_NAV_NEW holds the string "CMD_NAV_NEW".
        /// </summary>
        public static string CMD_NAV_NEW { get; } = nameof(CMD_NAV_NEW);
        public static string CMD_NAV_VIEW { get; } = nameof(CMD_NAV_VIEW);
        public static string CMD_NAV_RECYCLE_BIN { get; } = nameof(CMD_NAV_RECYCLE_BIN);
    }
}
