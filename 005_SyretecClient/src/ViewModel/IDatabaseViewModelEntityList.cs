namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of a view that lists entities of the database.
    /// </summary>
    public interface IDatabaseViewModelEntityList : IViewModel
    {
        /// <summary>
        /// The list of the entities.
        /// </summary>
        IEntityListViewModelBase EntityListBase { get; }
    }
}
