/*
 * Configures the client's handling of deleted storage location records: a single table view mode,
 * the DeletedItem paths for opening and listing, icons, view contracts, and the final delete,
 * delete-all and undelete commands. The grid configuration, name binder and paths are static and
 * created once at type initialization, then passed into the EntityDisplayInfoDel base constructor
 * that every instance shares. Unlike the open text, the list text given to the base is the
 * description variant of the entity text. Register adds the class to the container under its
 * interface. The overrides return a fixed list view contract and build new command objects.
 */
using Syretec.Client.Binders;
using Syretec.Client.Commands.StorageLocationCmd;
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using System;
using System.Globalization;
using System.Windows;

namespace Syretec.Client.EntityDisplayInfos
{
    /// <summary>
    /// Container information for class IStorageLocationDisplayInfo
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DEL_StorageLocationDisplayInfo
        : EntityDisplayInfoDel, IDEL_StorageLocationDisplayInfo
    {
        /// <summary>Name of the entity as it is in the database.</summary>
        public static readonly string ENTITY_NAME = DEL_StorageLocation.ENTITY_NAME;
        /// <summary>ID of the entity as it is in the database.</summary>
        public static readonly string ENTITY_NAME_ID = DEL_StorageLocation.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

 
        /// <summary>
        /// Shows the deleted item's item name, so each deleted entry can be told apart.
        /// </summary>
        private static readonly GenericPropertyBinder<IDEL_StorageLocationViewModel, string> binderName =
            new(vm => vm.DeletedItem.ItemName);

        /// <summary>
        /// Shared by all instances and given to the constructor both as the default view mode and
        /// as the only listed mode. The factory uses WIDTH_DESC_COLUMN before its declaration,
        /// which is fine only for a const. A static readonly value declared below would still be 0
        /// at this point.
        /// </summary>
        private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// Create the entity list view mode configuration for the grid view
        /// </summary>
        /// <returns>View Mode info</returns>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Name and description are string columns that read straight through DeletedItem,
            // without a null check.
            var columnNameDef = new StringGridViewColumnDefinition<IDEL_StorageLocationViewModel>(
                new Property_Name(), c => c.DeletedItem.ItemName);
            var columnDescriptionDef = new StringGridViewColumnDefinition<IDEL_StorageLocationViewModel>(
                new Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);

            // Deletion, modify and create dates are numeric columns over DateTime, each taken from
            // the deleted item.
            var columnDateDeleteDef = new NumericGridViewColumnDefinition<IDEL_StorageLocationViewModel, DateTime>(
                new DeletedItem_ItemDateDelete(), vm => vm.DeletedItem.ItemDateDelete);
            var columnDateModifyDef = new NumericGridViewColumnDefinition<IDEL_StorageLocationViewModel, DateTime>(
                new Property_DateModify(), vm => vm.DeletedItem.ItemDateModify);
            var columnDateCreateDef = new NumericGridViewColumnDefinition<IDEL_StorageLocationViewModel, DateTime>(
                new Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate);

            // Rows are compared by deletion date by default. With ?., a missing DeletedItem gives
            // a null key rather than an exception.
            DefaultPropertyComparer<IDEL_StorageLocationViewModel, DateTime?> defaultPropertyComp =
                new(c => c.DeletedItem?.ItemDateDelete);

            // Name and plain description act as the default property values, each null when
            // DeletedItem is null.
            var defaultPropertyValueSelector = new ViewModelPropertyValueSelector<IDEL_StorageLocationViewModel>(
                c => c.DeletedItem?.ItemName, c => c.DeletedItem?.ItemDescriptionPlain);

            // Builds a Table mode with five visible columns in the order name, description,
            // deletion date, modify date, create date. Only the description column sets a width.
            return new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table, defaultPropertyComp, defaultPropertyValueSelector,
                new StringGridViewColumnConfigurationInfo(columnNameDef, isVisible: true),
                new StringGridViewColumnConfigurationInfo(columnDescriptionDef, isVisible: true, WIDTH_DESC_COLUMN),
                new NumericGridViewColumnConfigurationInfo(columnDateDeleteDef, isVisible: true),
                new NumericGridViewColumnConfigurationInfo(columnDateModifyDef, isVisible: true),
                new NumericGridViewColumnConfigurationInfo(columnDateCreateDef, isVisible: true));
        }


        /// <summary>Default Width of the description column</summary>
        public const double WIDTH_DESC_COLUMN = 100;


        /// <summary>
        /// Both the open and the list path sets contain only DeletedItem.
        /// </summary>
        private static readonly EntityPathes<DEL_StorageLocationPath> defaultOpenPathes = new(p => p.DeletedItem);
        private static readonly EntityPathes<DEL_StorageLocationPath> defaultListPathes = new(p => p.DeletedItem);

        /// <summary>
        /// Registration in container
        /// </summary> 
        [ContainerRegisterMethod]
        public static void Register(IGenericContainer c)
        {
            // Registers under IDEL_StorageLocationDisplayInfo with the entity name and the id
            // string, which was formatted with the invariant culture so it stays the same under
            // every locale.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_StorageLocationDisplayInfo, DEL_StorageLocationDisplayInfo>(
                c, entityName: ENTITY_NAME, entityNameId: ENTITY_NAME_ID);
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public DEL_StorageLocationDisplayInfo() : base(
            entityName: ENTITY_NAME,
            viewContractList_Open: "10220",
            viewContractList_List: "10221",
            iconOpen: DocMgmtEntityIconDefs.DEL_StorageLocation, iconList: DocMgmtEntityIconDefs.DEL_StorageLocation,
            generalControlTextOpen: new Entity_DEL_StorageLocation(), generalControlTextList: new Entity_DEL_StorageLocation_Description(),
            defaultOpenPathes: defaultOpenPathes, defaultListPathes: defaultListPathes,
            binderName, 
            new ListViewDefinitionSet(
                new ListViewDefinitionInfo(
                    typeof(IDEL_StorageLocationViewModel), 
                    defaultViewModeIndex: 0, 
                    defaultViewModeInfo: gridInfo,
                    gridInfo))
            )
        {
        }


        /// <summary>View contract for the List view</summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            // Returns the same contract for any flavor value. It is separate from the two
            // contracts given in the constructor.
            return "10230";
        }

        /// <summary>
        /// Create the delete command
        /// </summary>
        /// <returns>Delete command</returns>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object? entitySource, string? entitySourcePath, bool closeViewOnSuccess)
        {
            // Builds a fresh DeleteFinal per call and passes viewModel, source, path and
            // closeViewOnSuccess through as given.
            return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        } 

        /// <summary>
        /// Create the deleteAll command on the server
        /// </summary> 
        /// <returns>Delete command on server</returns>
        protected override IAppCmdServer CreateCmd_DeleteAllInternal(IViewModel viewModel, object? entityListSource, string? entityListSourcePath)
        {
            // Returns a server command that acts on the list source and its path instead of on a
            // single entity.
            return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
        }

        /// <summary>
        /// Create the UnDelete command
        /// </summary>
        /// <returns>UnDelete command</returns>
        protected override IAppCmdEntity CreateCmd_UndeleteInternal(IViewModel viewModel, object? entitySource, string? viewModelEntityPath)
        {
            // Builds a fresh Undelete from the view model, the entity source and the view model's
            // entity path, with no close-view flag.
            return new Undelete(viewModel, entitySource, viewModelEntityPath);
        } 
    }
}
