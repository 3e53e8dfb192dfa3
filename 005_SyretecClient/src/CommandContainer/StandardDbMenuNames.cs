namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Names of the menus the views of database entities offer beside the standard menus.
    /// </summary>
    public static class StandardDbMenuNames
    {
        /// <summary>
        /// The tool bar of an entity view: the commands on the entity shown and the navigation to
        /// the entities it refers to.
        /// </summary>
        public const string MENU_TOOLBAR_ENTITY = nameof(MENU_TOOLBAR_ENTITY);
    }
}
