/*
 * Describes how the client shows and handles deleted person–organization relation records: a
 * single table view mode, the paths used to open and list them, icons, texts, view contracts, and
 * the commands for final delete, delete-all and undelete. Every configuration object is static and
 * built once when the type initializes. It is then handed to the EntityDisplayInfoDel base
 * constructor, so all instances share the same grid, binder and paths. Register places the class
 * in the container under its interface. The protected overrides supply the list view contract and
 * build a new command object on each request.
 */
using Syretec.Client.Binders;
using Syretec.Client.Commands.PersonOrgRelationCmd;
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
    /// Container information for class IPersonOrganizationRelationDisplayInfo
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DEL_PersonOrganizationRelationDisplayInfo
        : EntityDisplayInfoDel, IDEL_PersonOrganizationRelationDisplayInfo
    {
        /// <summary>Name of the entity as it is in the database.</summary>
        public static readonly string ENTITY_NAME = DEL_PersonOrganizationRelation.ENTITY_NAME;
        /// <summary>ID of the entity as it is in the database.</summary>
        public static readonly string ENTITY_NAME_ID = DEL_PersonOrganizationRelation.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);


        /// <summary>
        /// Binds the display name to the deleted item's item name, so each deleted entry can be
        /// told apart.
        /// </summary>
        private static readonly GenericPropertyBinder<IDEL_PersonOrganizationRelationViewModel, string> binderName =
            new(vm => vm.DeletedItem.ItemName);

        /// <summary>
        /// Built once during type initialization and passed to the constructor twice, as the
        /// default mode and as the listed mode, so every instance shares one grid configuration.
        /// Its factory reads WIDTH_DESC_COLUMN, which works only because that is a const. A static
        /// readonly field declared further down would still hold 0 when this initializer runs.
        /// </summary>
        private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        /// <summary>
        /// Create the entity list view mode configuration for the grid view
        /// </summary>
        /// <returns>View Mode info</returns>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Every column reads its value from the view model's DeletedItem rather than from the
            // view model itself.
            var columnNameDef = new StringGridViewColumnDefinition<IDEL_PersonOrganizationRelationViewModel>(
                new Property_Name(), c => c.DeletedItem.ItemName);
            var columnDescriptionDef = new StringGridViewColumnDefinition<IDEL_PersonOrganizationRelationViewModel>(
                new Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);

            // The three date columns use the numeric column definition with DateTime as the value
            // type, while name and description use the string definition.
            var columnDateDeleteDef = new NumericGridViewColumnDefinition<IDEL_PersonOrganizationRelationViewModel, DateTime>(
                new DeletedItem_ItemDateDelete(), vm => vm.DeletedItem.ItemDateDelete);
            var columnDateModifyDef = new NumericGridViewColumnDefinition<IDEL_PersonOrganizationRelationViewModel, DateTime>(
                new Property_DateModify(), vm => vm.DeletedItem.ItemDateModify);
            var columnDateCreateDef = new NumericGridViewColumnDefinition<IDEL_PersonOrganizationRelationViewModel, DateTime>(
                new Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate);

            // The default comparison key is the deletion date. The ?. operator makes the key a
            // nullable DateTime, so a view model whose DeletedItem is null yields null instead of
            // throwing.
            DefaultPropertyComparer<IDEL_PersonOrganizationRelationViewModel, DateTime?> defaultPropertyComp =
                new(c => c.DeletedItem?.ItemDateDelete);

            // Supplies the name and the plain description as the default property values. Both use
            // ?. and yield null when DeletedItem is missing.
            var defaultPropertyValueSelector = new ViewModelPropertyValueSelector<IDEL_PersonOrganizationRelationViewModel>(
                c => c.DeletedItem?.ItemName, c => c.DeletedItem?.ItemDescriptionPlain);

            // The column order here is name, description, deletion date, modify date and create
            // date, all visible. Only the description column gets an explicit width, 100.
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
        /// Open and list both use just the DeletedItem path of the relation path entity, as two
        /// separate instances.
        /// </summary>
        private static readonly EntityPathes<DEL_PersonOrganizationRelationPath> defaultOpenPathes = new(p => p.DeletedItem);
        private static readonly EntityPathes<DEL_PersonOrganizationRelationPath> defaultListPathes = new(p => p.DeletedItem);

        /// <summary>
        /// Registration in container
        /// </summary> 
        [ContainerRegisterMethod]
        public static void Register(IGenericContainer c)
        {
            // Registers this class as the implementation of
            // IDEL_PersonOrganizationRelationDisplayInfo, keyed by the entity name and by the id.
            // The id was converted to a string with the invariant culture, so the key does not
            // depend on the current locale.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_PersonOrganizationRelationDisplayInfo, DEL_PersonOrganizationRelationDisplayInfo>(
                c, entityName: ENTITY_NAME, entityNameId: ENTITY_NAME_ID);
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public DEL_PersonOrganizationRelationDisplayInfo() : base(
            entityName: ENTITY_NAME,
            viewContractList_Open: "11120",
            viewContractList_List: "11121",
            iconOpen: DocMgmtEntityIconDefs.DEL_PersonOrganizationRelation, iconList: DocMgmtEntityIconDefs.DEL_PersonOrganizationRelation,
            generalControlTextOpen: new Entity_DEL_PersonOrganizationRelation(), generalControlTextList: new Entity_DEL_PersonOrganizationRelation(),
            defaultOpenPathes: defaultOpenPathes, defaultListPathes: defaultListPathes,
            binderName, 
            new ListViewDefinitionSet(
                new ListViewDefinitionInfo(
                    typeof(IDEL_PersonOrganizationRelationViewModel), 
                    defaultViewModeIndex: 0, 
                    defaultViewModeInfo: gridInfo, 
                    gridInfo))
            )
        {
        }


        /// <summary>View contract for the List view</summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            // The flavor argument is ignored, so every flavor gets this same list view contract.
            // It differs from the open and list contracts passed to the base constructor.
            return "11130";
        }

        /// <summary>
        /// Create the delete command
        /// </summary>
        /// <returns>Delete command</returns>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(
            IViewModel viewModel,
            object? entitySource, string? entitySourcePath,
            bool closeViewOnSuccess)
        {
            // Creates a new DeleteFinal on each call and forwards all arguments unchanged,
            // including closeViewOnSuccess.
            return new DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        } 

        /// <summary>
        /// Create the deleteAll command on the server
        /// </summary>
        /// <returns>Delete command on server</returns>
        protected override IAppCmdServer CreateCmd_DeleteAllInternal(
            IViewModel viewModel,
            object? entityListSource, string? entityListSourcePath)
        {
            // Delete-all works on a list source and its path and returns a server command, whereas
            // the single delete returns an entity command. No close-view flag is involved.
            return new DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
        }

        /// <summary>
        /// Create the UnDelete command
        /// </summary>
        /// <returns>UnDelete command</returns>
        protected override IAppCmdEntity CreateCmd_UndeleteInternal(
            IViewModel viewModel,
            object? entitySource, string? viewModelEntityPath)
        {
            // The view model's entity path is passed as the command's path argument. Unlike
            // delete, undelete takes no close-view flag.
            return new Undelete(viewModel, entitySource, viewModelEntityPath);
        }
    }
}
