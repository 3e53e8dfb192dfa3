/*
 * Gives each standard command one shared icon definition, each built with 16 and a standard icon
 * key when the class is first used, so every view reuses the same instances; a new icon is a new
 * property of the same pattern.
 */
using Syretec.Client.View;

namespace Syretec.Client.Resources
{
    /// <summary>
    /// Icons of the commands every view can offer, mapped to the standard icon keys. Every
    /// property is built once, on first use of the class.
    /// </summary>
    static public class StandardCmdIconDefs
    {
        /// <summary>
        /// Blocking shows the Blocked key; its counterpart below shows UnBlock.
        /// </summary>
        static public IIconDefinition CmdBlockItem { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Blocked));

        static public IIconDefinition CmdUnblockItem { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.UnBlock));

        static public IIconDefinition CmdCreateNewItem { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.NewItem));

        static public IIconDefinition CmdDelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Delete));

        static public IIconDefinition CmdDeleteAll { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DeleteAll));

        static public IIconDefinition CmdEdit { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Edit));

        /// <summary>
        /// Moving down and up use the arrow keys rather than keys of their own.
        /// </summary>
        static public IIconDefinition CmdMoveDown { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.ArrowDown));

        static public IIconDefinition CmdMoveUp { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.ArrowUp));

        static public IIconDefinition CmdOpenFile { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.FileOpen));

        static public IIconDefinition CmdOpenFolder { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.FolderOpen));

        /// <summary>
        /// Opening an item and opening a list use distinct keys, Open and List.
        /// </summary>
        static public IIconDefinition CmdOpenItemView { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Open));

        static public IIconDefinition CmdOpenListView { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.List));

        static public IIconDefinition CmdRefresh { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Refresh));

        static public IIconDefinition CmdSave { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Save));

        /// <summary>
        /// Undelete reuses the Undo key, so it looks like an undo command.
        /// </summary>
        static public IIconDefinition CmdUndelete { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Undo));

        /// <summary>
        /// Detail on and off are a pair with separate keys, Detail and DetailOff.
        /// </summary>
        static public IIconDefinition CmdDetailOn { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Detail));

        static public IIconDefinition CmdDetailOff { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DetailOff));

        /// <summary>
        /// Admin and normal user map to the Admin and User keys.
        /// </summary>
        static public IIconDefinition CmdAdmin { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Admin));

        static public IIconDefinition CmdNormalUser { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.User));

        /// <summary>
        /// Close maps to the DirectionLeft key.
        /// </summary>
        static public IIconDefinition CmdClose { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.DirectionLeft));

        /// <summary>
        /// Ok maps to the Ok key; like the rest it is a property initializer, so all of them are
        /// set before any is read.
        /// </summary>
        static public IIconDefinition CmdOk { get; } = new IconDefinitionDefault(new IconInfo(16, StandardIconKeys.Ok));
    }
}
