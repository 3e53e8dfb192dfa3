using System.ComponentModel;
using Syretec.Database;
using Syretec.General.Communication;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// View model of one database entity. It is the entity itself, as the user edits it: it holds
    /// the values of the entity, tells of every change, and can take its edits back to the values
    /// last loaded.
    /// </summary>
    public interface IEntityViewModel : IEntityViewModelBase, ISimpleDependentViewModel, ISimpleViewModel, ILoadable, IObjectWithID<UniqueID>, INotifyPropertyChanged, IEntity
    {
        /// <summary>
        /// The values of the view model as an entity.
        /// </summary>
        IEntity AsEntity();

        /// <summary>
        /// Makes the current values the loaded ones, so HasChanges becomes false.
        /// </summary>
        void AcceptAllPropertyChanges();

        /// <summary>
        /// Sets every changed value back to the one last loaded; references follow their
        /// restored keys.
        /// </summary>
        void DiscardAllPropertyChanges(ApplicationEvent evt);
    }
}
