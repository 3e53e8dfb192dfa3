using System.ComponentModel;
using System.Threading.Tasks;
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

        /// <summary>
        /// Loads the entity with the given ID and shows its values; ID 0 makes the view model
        /// stand for no entity.
        /// </summary>
        Task UpdateQueryParameterAsync(ApplicationEvent evt, long id);

        /// <summary>
        /// Sets every value to its default and forgets the changes; isNull tells whether the view
        /// model then stands for no entity.
        /// </summary>
        void ResetToDefault(ApplicationEvent evt, bool isNull = false);

        /// <summary>
        /// Check mark of the entity in a list where the user checks several entities: true
        /// checked, false unchecked, null undecided (e.g. only some of the edited documents refer
        /// to it). It is no value of the entity and is not stored.
        /// </summary>
        bool? IsChecked { get; set; }

        /// <summary>
        /// Inactive while the view model stands for no entity (IsNull), else Active.
        /// </summary>
        ViewModelEntityState CurrentEntityState { get; }
    }
}
