namespace Syretec.Client.Controls
{
    /// <summary>
    /// What the user is doing with the entity of a view/edit control: viewing it, editing it, or
    /// creating a new one.
    /// </summary>
    public enum ViewModelChangeMode
    {
        /// <summary>
        /// The entity is shown, not changed.
        /// </summary>
        None = 0,

        /// <summary>
        /// The entity shown is being edited.
        /// </summary>
        Edit,

        /// <summary>
        /// A new entity is being entered.
        /// </summary>
        Create,
    }
}
