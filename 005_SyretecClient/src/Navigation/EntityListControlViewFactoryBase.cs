using System;
using System.Windows;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection;
using Syretec.General.Data;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of a view that lists all entities of one kind in a table (a control of type
    /// <typeparamref name="TControl"/>) with the commands of the list in the entity tool bar; the
    /// entities are loaded with the query for all of them and the list paths of the display info.
    /// </summary>
    public abstract class EntityListControlViewFactoryBase<TControl, TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : ControlViewFactorySimple<TControl, DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel>, NoData>
        where TControl : SCEntityTableViewer, new()
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        private TDisplayInfo displayInfo;

        /// <summary>
        /// Display info of the entities, taken from the container on first use.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// Flavor of the list; the flavor-0 list of the display info unless a factory says
        /// otherwise.
        /// </summary>
        public virtual int ViewFlavor => 0;

        protected override DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel> NewViewModel(ApplicationEvent evt, UniqueID viewID, NoData parameterValue)
        {
            IEntityQueryType allQuery = UIData.Container.GetObject<IEntityModel>(evt).GetEntityInfo(DisplayInfo.EntityName).AllQuery.QueryType;
            return new DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel>(allQuery, DisplayInfo.DefaultListPathes);
        }

        protected override void SetupAndBindControl(ApplicationEvent evt, TControl control, DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel> viewModel)
        {
            SCControl.SetBinding(control, SCEntityTableViewer.SCListViewModelProperty, viewModel, vm => vm.EntityList);
            control.SCToolbarTrayName = StandardDbMenuNames.MENU_TOOLBAR_ENTITY;
        }

        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityListIcon;
    }
}
