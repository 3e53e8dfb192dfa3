namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Member paths, relative to the view model of a view, that the command providers create
    /// their commands with.
    /// </summary>
    public static class RelativePath
    {
        /// <summary>
        /// The entity of a view that shows one entity.
        /// </summary>
        public const string Entity = "Entity";

        /// <summary>
        /// The list of a view that lists entities.
        /// </summary>
        public const string EntityList = "EntityList";

        /// <summary>
        /// The selected entry of the list of a view that lists entities.
        /// </summary>
        public const string SelectedEntity = "EntityList.SelectedItem";
    }
}
