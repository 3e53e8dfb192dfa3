/*
 * Makes combo boxes listing every entity that the given query type returns. CreateViewModel builds
 * a list view model from that query and the display info's default list paths.
 * CreateCommandProvider passes to NewCommandProvider, which derived factories may override.
 * SetupAndBindControl fills the combo from the model's observed entities and sets the displayed
 * member. The display info is resolved the first time it is used and then cached.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Controls;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Model.Query;
using Syretec.General.Data;
using Syretec.General.Info;
using Syretec.General.Trace;

namespace Syretec.Client.Navigation
{
    /// <summary>
    /// Factory of combo boxes that are part of a view and offer all entities of one kind; every
    /// entry shows the member the display selector names.
    /// </summary>
    public abstract class EntityComboAllControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        : SimpleControlViewFactoryBase<DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, NoData>, SCEntityComboBox, NoData>,
          ISimpleEntityControlViewFactory<TEntityViewModel, TFactory, TIEntityViewModel, TDisplayInfo>
        where TEntityViewModel : EntityViewModel, TIEntityViewModel
        where TFactory : EntityViewModelFactoryBase<TEntityViewModel>, new()
        where TIEntityViewModel : class, IEntityViewModel
        where TDisplayInfo : class, IEntityDisplayInfoSimple
    {
        private readonly IEntityQueryType queryType;
        private readonly string displayMemberPath;
        private TDisplayInfo displayInfo;

        protected EntityComboAllControlViewFactory(IEntityQueryType queryBase_All, int viewFlavor, Expression<Func<TIEntityViewModel, string>> expression_displyValueInComboBox)
        {
            queryType = queryBase_All ?? throw new ArgumentNullException(nameof(queryBase_All));
            // Turns the expression into a member path string for DisplayMemberPath; a null
            // expression leaves the path null.
            displayMemberPath = expression_displyValueInComboBox == null ? null : TypeInfo.GetMemberPath(expression_displyValueInComboBox);
            ViewFlavor = viewFlavor;
        }

        /// <summary>
        /// Resolved on first access and reused. A null result is not cached, so each access would
        /// look it up again.
        /// </summary>
        public TDisplayInfo DisplayInfo => displayInfo ??= UIDataDatabase.GetEntityDisplayInfo<TDisplayInfo>();

        /// <summary>
        /// The commands of the combo box; by default the one that opens the list of the entities.
        /// </summary>
        protected virtual IAppCmdProvider NewCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, NoData> viewModel)
            => new CommandProvider(viewModel, ViewFlavor);

        /// <summary>
        /// Sealed, so derived factories change the query only through the constructor. The paths
        /// come from DisplayInfo, which is resolved here if not yet cached.
        /// </summary>
        protected sealed override DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, NoData> CreateViewModel(ApplicationEvent evt)
            => new DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, NoData>(queryType, DisplayInfo.DefaultListPathes);

        /// <summary>
        /// Sealed so that derived factories customize commands through NewCommandProvider instead.
        /// </summary>
        protected sealed override IAppCmdProvider CreateCommandProvider(ApplicationEvent evt, DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, NoData> viewModel)
            => NewCommandProvider(evt, viewModel);

        protected override void SetupAndBindControl(ApplicationEvent evt, SCEntityComboBox control, DatabaseControlViewModelEntityList<TEntityViewModel, TFactory, TIEntityViewModel, NoData> viewModel)
        {
            // If the control is not an ItemsControl, nothing is bound.
            if (control is ItemsControl itemsControl)
            {
                // Items follow the observed entities of the view model's list.
                SCControl.SetBinding(itemsControl, ItemsControl.ItemsSourceProperty, viewModel, vm => vm.EntityList.ObservedEntities);
                // With no path, the combo box keeps its own way of showing items.
                if (!string.IsNullOrEmpty(displayMemberPath))
                    itemsControl.DisplayMemberPath = displayMemberPath;
            }
        }

        /// <summary>
        /// The title icon is the icon of the entity list from the display info.
        /// </summary>
        protected override IIconDefinition RetrieveTitleIcon() => DisplayInfo.EntityListIcon;

        /// <summary>
        /// Adds nothing to its base class, which takes the view model and the view flavor.
        /// </summary>
        private sealed class CommandProvider : AppCmdProviderEntityComboBoxBase<IViewModel, TDisplayInfo>
        {
            public CommandProvider(IViewModel viewModel, int viewFlavor)
                : base(viewModel, viewFlavor)
            {
            }
        }
    }
}
