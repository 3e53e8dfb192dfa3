using Syretec.General.Communication;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// The part of an entity view model that does not depend on the kind of entity: whether it
    /// stands for an entity at all, and whether its values differ from the ones last loaded from
    /// the database.
    /// </summary>
    public interface IEntityViewModelBase : ISimpleDependentViewModel, IObjectWithID<UniqueID>
    {
        /// <summary>
        /// True while the view model stands for no entity: before a load, or when the reference
        /// it follows is empty.
        /// </summary>
        bool IsNull { get; }

        /// <summary>
        /// True if at least one value was changed since it was loaded or accepted.
        /// </summary>
        bool HasChanges { get; }
    }
}
