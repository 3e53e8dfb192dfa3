using System.Windows;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of the view of one entity with its view and edit parts; the view opens with the ID
    /// of the entity and loads it with the default paths of its display info.
    /// </summary>
    public abstract class EntityViewEditControlViewFactory<TControl, TEntityViewModel, TFactory, TDisplayInfo>
        : EntityControlViewFactoryStandard<TControl, DatabaseViewModelEntity<TEntityViewModel, TFactory>, TDisplayInfo>
        where TControl : FrameworkElement, new()
        where TEntityViewModel : EntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TDisplayInfo : class, IEntityDisplayInfoStandard
    {
        /// <summary>
        /// The related entities loaded with the entity: the default paths of its display info.
        /// </summary>
        protected EntityPathes Pathes => DisplayInfo.DefaultPathes;

        protected override DatabaseViewModelEntity<TEntityViewModel, TFactory> NewViewModel(ApplicationEvent evt, UniqueID viewID, long parameterValue)
        {
            return new DatabaseViewModelEntity<TEntityViewModel, TFactory>(parameterValue, Pathes);
        }

        protected override void SetupAndBindControl(ApplicationEvent evt, TControl control, DatabaseViewModelEntity<TEntityViewModel, TFactory> viewModel)
        {
            EntityBinding.BindEntity(control, viewModel, nameof(viewModel.Entity));
        }
    }
}
