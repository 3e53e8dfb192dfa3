namespace Syretec.Client.Command
{
    /// <summary>
    /// What a view does after its create command has created the entity.
    /// </summary>
    public enum ViewActionAfterCreate
    {
        /// <summary>
        /// Nothing happens; the view keeps the entered values.
        /// </summary>
        Ignore,

        /// <summary>
        /// The view stays and shows the created entity.
        /// </summary>
        Stay,

        /// <summary>
        /// The view is closed.
        /// </summary>
        CloseView,

        /// <summary>
        /// The entered values are cleared, so the next entity can be entered.
        /// </summary>
        ClearData,

        /// <summary>
        /// A new entity is prepared in the same view.
        /// </summary>
        CreateNew,

        /// <summary>
        /// The created entity is shown for editing.
        /// </summary>
        ViewEdit,

        /// <summary>
        /// The created entity is shown in a view of its own.
        /// </summary>
        OpenView,

        /// <summary>
        /// A new view is opened to enter the next entity.
        /// </summary>
        NewView,

        /// <summary>
        /// The created entity is shown as the new item of the view.
        /// </summary>
        ViewNewItem,

        /// <summary>
        /// The view runs its save after the entity is created.
        /// </summary>
        ExecuteSave,

        /// <summary>
        /// All views are cleared.
        /// </summary>
        CLEAR_ALL_VIEWS,
    }
}
