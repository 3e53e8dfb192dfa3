using System;
using System.Windows;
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
    /// Factory of a view that lists all entities of one kind in a table; the entities are loaded
    /// with the query for all of them and the list paths of the display info.
    /// </summary>
    public abstract class EntityListControlViewFactoryBase<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : ControlViewFactorySimple<SCEntityTableViewer, DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel>, NoData>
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

        protected override void SetupAndBindControl(ApplicationEvent evt, SCEntityTableViewer control, DatabaseViewModelEntityListNoData<TEntityViewModel, TFactory, TIEntityViewModel> viewModel)
        {
            SCControl.SetBinding(control, SCEntityTableViewer.SCListViewModelProperty, viewModel, vm => vm.EntityList);
        }

        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityListIcon;
    }
}
