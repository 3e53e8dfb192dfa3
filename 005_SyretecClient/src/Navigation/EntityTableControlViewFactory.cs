/*
 * Builds table parts of views that list the entities one query returns, for a parameter of type
 * TQueryParameter. The constructor fixes the query type, the view flavor and an optional parameter
 * validator. Each created part gets a new list view model made from those values and from the list
 * paths of the display info. The control's list is then bound to the view model's EntityList.
 * Subclasses add only the command provider, through NewCommandProvider; view model creation is
 * sealed.
 */
using System;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Query;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of tables that are part of a view and show the entities of one query; the hosting
    /// view passes the parameter of the query.
    /// </summary>
    public abstract class EntityTableControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo, TQueryParameter>
        : SimpleControlViewFactoryBase<DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>, SCEntityTableViewer, TQueryParameter>,
          ISimpleEntityControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        /// <summary>
        /// Query every table of this factory runs; never null after construction.
        /// </summary>
        private readonly IEntityQueryType queryType;
        /// <summary>
        /// Optional check on the query parameter; null is handed on to the view model unchanged.
        /// </summary>
        private readonly Func<TQueryParameter, bool> queryParameterValidator;
        private TDisplayInfo displayInfo;

        /// <summary>
        /// A null queryType throws ArgumentNullException before any field is set. ViewFlavor is
        /// stored on the base class.
        /// </summary>
        protected EntityTableControlViewFactory(IEntityQueryType queryType, int viewFlavor, Func<TQueryParameter, bool> queryParameterValidator = null)
        {
            this.queryType = queryType ?? throw new ArgumentNullException(nameof(queryType));
            this.queryParameterValidator = queryParameterValidator;
            ViewFlavor = viewFlavor;
        }

        /// <summary>
        /// Fetched on first read and cached, as long as the lookup returns a non-null value.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// Supplies the commands of the table for the view model created by CreateViewModel.
        /// </summary>
        protected abstract IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> viewModel);

        /// <summary>
        /// A new view model is built for each part, so tables never share selection or loaded rows;
        /// DefaultListPathes decides which related entities load with each row.
        /// </summary>
        protected sealed override DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> CreateViewModel(ApplicationEvent evt)
            => new DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(queryType, DisplayInfo.DefaultListPathes, queryParameterValidator);

        protected sealed override IAppCmdProvider CreateCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> viewModel)
            => NewCommandProvider(evt, viewModel);

        /// <summary>
        /// Only the list is bound here; no toolbar tray is set, unlike the stand-alone list view
        /// factory.
        /// </summary>
        protected override void SetupAndBindControl(ApplicationEvent evt, SCEntityTableViewer control, DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter> viewModel)
        {
            SCControl.SetBinding(control, SCEntityTableViewer.SCListViewModelProperty, viewModel, vm => vm.EntityList);
        }

        /// <summary>
        /// The title shows the list icon of the display info, not the single-entity icon.
        /// </summary>
        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityListIcon;
    }
}
