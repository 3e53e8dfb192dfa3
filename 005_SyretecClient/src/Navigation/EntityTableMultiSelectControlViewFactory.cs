/*
 * Builds table parts of views that list the entities of one query and let the user check several
 * rows. The constructor takes the query type, the view flavor and an optional validator for the
 * query parameter. CreateViewModel combines these with the list paths of the display info. The
 * view model is typed as the multi-select base class, which has no TFactory parameter, so command
 * providers and bindings work against that base while the concrete class is chosen here.
 * Subclasses add commands through NewCommandProvider only.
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
    /// Factory of tables that are part of a view, show the entities of one query and let the user
    /// check several of them.
    /// </summary>
    public abstract class EntityTableMultiSelectControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo, TQueryParameter>
        : SimpleControlViewFactoryBase<DatabaseControlViewModelEntityListMultiSelectBase<TEntityViewModel, TIEntityViewModel, TQueryParameter>, SCEntityTableViewer, TQueryParameter>,
          ISimpleEntityControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        /// <summary>
        /// Query behind the checkable rows; the constructor rejects null.
        /// </summary>
        private readonly IEntityQueryType queryType;
        /// <summary>
        /// May be null, in which case the view model receives no validator.
        /// </summary>
        private readonly Func<TQueryParameter, bool> queryParameterValidator;
        /// <summary>
        /// Holds the display info once it has been fetched.
        /// </summary>
        private TDisplayInfo displayInfo;

        /// <summary>
        /// Throws ArgumentNullException for a null queryType; the view flavor is kept by the base
        /// class.
        /// </summary>
        protected EntityTableMultiSelectControlViewFactory(IEntityQueryType queryType, int viewFlavor, Func<TQueryParameter, bool> queryParameterValidator = null)
        {
            this.queryType = queryType ?? throw new ArgumentNullException(nameof(queryType));
            this.queryParameterValidator = queryParameterValidator;
            ViewFlavor = viewFlavor;
        }

        /// <summary>
        /// Looked up on first read; the cached value is reused for all parts this factory builds.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// The provider sees only the base view model type, so it cannot depend on TFactory.
        /// </summary>
        protected abstract IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityListMultiSelectBase<TEntityViewModel, TIEntityViewModel, TQueryParameter> viewModel);

        /// <summary>
        /// The declared return type is the base class, but the instance is the concrete
        /// multi-select list that creates rows through TFactory; one new instance is made per part.
        /// </summary>
        protected sealed override DatabaseControlViewModelEntityListMultiSelectBase<TEntityViewModel, TIEntityViewModel, TQueryParameter> CreateViewModel(ApplicationEvent evt)
            => new DatabaseControlViewModelEntityListMultiSelect<TEntityViewModel, TFactory, TIEntityViewModel, TQueryParameter>(queryType, DisplayInfo.DefaultListPathes, queryParameterValidator);

        protected sealed override IAppCmdProvider CreateCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityListMultiSelectBase<TEntityViewModel, TIEntityViewModel, TQueryParameter> viewModel)
            => NewCommandProvider(evt, viewModel);

        /// <summary>
        /// The checkable rows reach the table through this EntityList binding.
        /// </summary>
        protected override void SetupAndBindControl(ApplicationEvent evt, SCEntityTableViewer control, DatabaseControlViewModelEntityListMultiSelectBase<TEntityViewModel, TIEntityViewModel, TQueryParameter> viewModel)
        {
            SCControl.SetBinding(control, SCEntityTableViewer.SCListViewModelProperty, viewModel, vm => vm.EntityList);
        }

        /// <summary>
        /// Both table factories use the list icon for the title.
        /// </summary>
        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityListIcon;
    }
}
