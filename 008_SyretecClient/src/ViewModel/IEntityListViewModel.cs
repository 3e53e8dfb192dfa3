using Syretec.Database;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of entity view models, as a query or a list of a parent entity fills it.
    /// </summary>
    /// <typeparam name="TIEntityViewModel">Interface of the entity view models of the list.</typeparam>
    public interface IEntityListViewModel<TIEntityViewModel> : IEntityListViewModelBase, ISimpleDependentViewModel
        where TIEntityViewModel : class, IEntityViewModel
    {
        /// <summary>
        /// The entity view models in the order of the query; a view binds to it.
        /// </summary>
        ObservedEntityCollection<TIEntityViewModel> ObservedEntities { get; }

        /// <summary>
        /// Number of entity view models in the list.
        /// </summary>
        int ItemCount { get; }

        /// <summary>
        /// The entity view model the user has selected, or null.
        /// </summary>
        TIEntityViewModel SelectedItem { get; set; }

        /// <summary>
        /// ID of the selected entity view model, or null; setting an ID not in the list clears the
        /// selection.
        /// </summary>
        long? SelectedItemID { get; set; }

        /// <summary>
        /// The entity view model of the given ID, or null.
        /// </summary>
        TIEntityViewModel GetEntityByID(long id);

        /// <summary>
        /// Adds a view model of an entity that exists only on the client so far, for example a new
        /// row that is stored with its parent.
        /// </summary>
        void InsertNonDbEntity(ApplicationEvent evt, IEntity entity);

        /// <summary>
        /// Removes an entity view model from the list without deleting anything in the database.
        /// </summary>
        void RemoveNonDbEntity(ApplicationEvent evt, TIEntityViewModel entityViewModel);

        /// <summary>
        /// Removes the entity view model that is the given entity (entity view models are their
        /// entities), or else the one with its ID, without deleting anything in the database.
        /// </summary>
        void RemoveNonDbEntity(ApplicationEvent evt, IEntity entity);
    }
}
