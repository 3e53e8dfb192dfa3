/*
 * Defines how keyword entities are shown in the client: their container registration, list grid
 * layout, display-name binding, default load paths, view contract names, and the create, delete
 * and update commands. The static fields are built once, before any instance is constructed, and
 * the constructor hands them to the base class. As a result, every instance shares the same grid
 * modes, binder and path sets. Register adds the class to the container under the entity name and
 * its id string, and the command factories build keyword commands from the view model and path
 * they receive.
 */
using Syretec.Client.Command;
using Syretec.Client.Commands.KeyWordCmd;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Extensions;
using Syretec.Client.Standard.Widgets;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Binders;
using Syretec.Client.Resources;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Info;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Info;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using Syretec.General.UserMessageInfos.EntityInfos.Doc;
using Syretec.Client.Composition;
using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Client.Converters;

namespace Syretec.Client.EntityDisplayInfos
{
    /// <summary>
    /// The class is declared without an access modifier, so it is internal, and other code reaches
    /// it through IKeyWordDisplayInfo.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class KeyWordDisplayInfo :
        EntityDisplayInfoStandard, IKeyWordDisplayInfo
    {
        #region constants / class members

        /// <summary>
        /// Fixed width given only to the description column, in both grid modes.
        /// </summary>
        public const double
            WIDTH_DESC_COLUMN = 100;

        /// <summary>
        /// The id is formatted with the invariant culture so the registration key text stays the
        /// same whatever the machine's culture settings are.
        /// </summary>
        public static readonly string
            ENTITY_NAME = Syretec.Database.Entities.KeyWord.ENTITY_NAME,
            ENTITY_NAME_ID = Syretec.Database.Entities.KeyWord.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

        #endregion // constants / class members

        /////////////////////////////////////////////////////////////////////////////////////////
        #region registration

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passes both the entity name and the id string to the helper, so this class is
            // registered under both keys.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IKeyWordDisplayInfo, KeyWordDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }
        /// <summary>
        /// The shown name is the converter's result for vm.Name, not the raw property value.
        /// </summary>
        static readonly GenericPropertyBinder<IKeyWordViewModel, string>
            binderName = new GenericPropertyBinder<IKeyWordViewModel, string>(
                vm => DocMgmtConverters.GetKeyWordConverter(vm.Name));

        /// <summary>
        /// Two modes come from one factory. The false call passes null in the check-box slot, while
        /// the true call adds a checked check-box column in front of the other columns.
        /// </summary>
        static readonly GridListViewModeInfo
            gridInfoDefault = CreateEntityGridListViewModeInfo(false),
            gridInfoWithChecked = CreateEntityGridListViewModeInfo(true);

        /// <summary>
        /// Default set of paths for opening a keyword, with Tenant as its single entry.
        /// </summary>
        static readonly EntityPathes<KeyWordPath>
            defaultOpenPathes = new EntityPathes<KeyWordPath>(
                c => c.Tenant
            );

        /// <summary>
        /// Holds the same Tenant entry as the open set, but as a separate instance.
        /// </summary>
        static readonly EntityPathes<KeyWordPath>
            defaultListPathes = new EntityPathes<KeyWordPath>(
                c => c.Tenant
            );

        /// <summary>
        /// Each call builds its own comparer, selector and columns, so the two modes share no
        /// column objects. Columns come in this order: optional check box, drag icon, name,
        /// description.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo(bool includeCheckColumn)
        {
            // Rows sort by comparing keyword names as strings.
            var comp = new DefaultPropertyComparer<IKeyWordViewModel, string>(v =>
                v.Name);

            var columnDragIcon =
                new EntityDragIconGridViewColumnDefinition<IKeyWordViewModel>(0);
            var columnName = new StringGridViewColumnDefinition<IKeyWordViewModel>(
                new Property_Name(),
                c =>
                    c.Name);
            var columnDesc = new StringGridViewColumnDefinition<IKeyWordViewModel>(
                new Property_Description(),
                c =>
                    c.DescriptionPlain);

            // Name and DescriptionPlain, the same two properties the visible columns show, are the
            // row values this mode reads.
            var selector = new ViewModelPropertyValueSelector<IKeyWordViewModel>(
                c => c.Name, c => c.DescriptionPlain
                );

            // The name and description configurations get different second flags (true and false),
            // and only the description takes WIDTH_DESC_COLUMN.
            return
                new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comp, selector,
                                               includeCheckColumn ? new IsCheckedCheckBoxGridViewColumnConfigurationInfo(true) : null,
                                               new EntityDragIconGridViewColumnConfigurationInfo(
                                                columnDragIcon, true),
                                               new StringGridViewColumnConfigurationInfo
                                               (
                                                  columnName, true
                                               ),
                                               new StringGridViewColumnConfigurationInfo
                                               (
                                                  columnDesc, false, WIDTH_DESC_COLUMN
                                               )
                    );
        }

        #endregion

        /////////////////////////////////////////////////////////////////////////////////////////
        #region construction

        public KeyWordDisplayInfo()
            : base(
                ENTITY_NAME,
                DocMgmtEntityIconDefs.KeyWord,
                DocMgmtEntityIconDefs.KeyWordList,
                new Entity_KeyWord(),
                new Entity_KeyWord(),
                defaultOpenPathes,
                defaultListPathes,
                binderName,
                new ListViewDefinitionSet(
                    new ListViewDefinitionInfo(typeof(IKeyWordViewModel),
                                          (int)ListViewDefinitionGrids.GridDefault,
                                          gridInfoDefault,
                                          new[] { gridInfoDefault }),
                    new ListViewDefinitionInfo(typeof(IKeyWordViewModel),
                                          (int)ListViewDefinitionGrids.GridWithChecked,
                                          gridInfoWithChecked,
                                          new[] { gridInfoWithChecked })
                        ))
        {
        }

        #endregion // construction

        /////////////////////////////////////////////////////////////////////////////////////////
        #region object overrides

        protected override string GetList_ViewContractName(int flavor)
        {
            // Each view contract getter returns a fixed string, and the flavor argument does not
            // change it. Every flavor of the list, view, view control and recycle bin therefore
            // resolves to one contract each.
            return "11700";
        }
        protected override string GetView_ViewContractName(int flavor)
        {
            return "11701";
        }
        protected override string GetViewControl_ViewContractName(int flavor)
        {
            return "11702";
        }
        protected override string GetRecycleBin_ViewContractName(int flavor)
        {
            return "11730";
        }
        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel,
                                                                   object entitySource,
                                                                   string viewModelEntityPath,
                                                                   ViewActionAfterCreate viewAction)
        {
            // All four arguments pass straight to the Create command unchanged.
            return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
        }
        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel,
                                                             object entitySource, string entitySourcePath,
                                                             bool closeViewOnSuccess)
        {
            // Delete is given closeViewOnSuccess unchanged.
            return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel,
                                                           string viewModelKeyWordPath,
                                                           bool closeViewOnSuccess)
        {
            // The view model is passed twice, as the command's view model and as the entity
            // source, and the path says where the keyword sits inside it.
            return new Update(viewModel,
                              viewModel,
                              viewModelKeyWordPath, closeViewOnSuccess);
        }
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel,
                                                           Expression<Func<TViewModel, object>> KeyWordSelector,
                                                           bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
        {
            // The selector expression becomes a member path string, so callers can name the
            // keyword property with a lambda instead of a literal path. The class and IViewModel
            // constraint lets the typed view model go to the non-generic overload.
            return CreateCmd_Update(
                viewModel,
                TypeInfo.GetMemberPath(KeyWordSelector),
                closeViewOnSuccess);
        }

        // EntityDisplayInfoDel

        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            // No field caches this result; each call returns whatever the shared lookup yields for
            // IDEL_KeyWordDisplayInfo.
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_KeyWordDisplayInfo>();
        }

        #endregion
    }
}
