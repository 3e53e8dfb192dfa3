namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Whether an entity view model stands for an entity.
    /// </summary>
    public enum ViewModelEntityState
    {
        /// <summary>
        /// The view model stands for no entity: nothing loaded yet, or the reference it follows is
        /// empty. A filter in this state filters nothing.
        /// </summary>
        Inactive,

        /// <summary>
        /// The view model holds the values of an entity.
        /// </summary>
        Active,
    }
}
