namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model that holds a list of entities of the given kind, e.g. the channels of a
    /// person; a view model with several such lists implements the interface once for each kind.
    /// </summary>
    /// <typeparam name="TIEntityViewModel">Interface of the entity view models of the list.</typeparam>
    public interface IDatabaseViewModelWithEntityList<TIEntityViewModel> : IViewModel
        where TIEntityViewModel : class, IEntityViewModel
    {
        /// <summary>
        /// The list of entities of the kind.
        /// </summary>
        IEntityListViewModel<TIEntityViewModel> EntityList { get; }
    }
}
