using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of the list of all entities of one kind in which the user views, edits and creates
    /// entities: the table, and beside it the view/edit/create control of the entity (the simple
    /// control its display info names) for the selected row, or for a new entity while no row is
    /// selected. The "new" command of the list stands for the "new" command of that control; the
    /// detail commands of the list show and hide it.
    /// </summary>
    public abstract class EntityListViewEditCreateControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : EntityListControlViewFactoryBase<SCEntityTableViewEditCreate, TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoStandard
    {
        protected override void SetupAndBindControl(ApplicationEvent evt, SCEntityTableViewEditCreate control, DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel> viewModel)
        {
            base.SetupAndBindControl(evt, control, viewModel);
            control.SCEntityName = DisplayInfo.EntityName;
            SCControl.SetBinding(control, SCEntityTableViewEditCreate.SCIsViewEditVisibleProperty, viewModel, vm => vm.Presentation.IsDetailViewVisible);
        }
    }
}
