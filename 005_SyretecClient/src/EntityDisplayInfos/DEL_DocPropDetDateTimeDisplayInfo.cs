/*
 * Supplies the client with display settings and commands for one entity type whose view models
 * carry a DeletedItem. The static Register method hands the interface and this class to the
 * container, keyed by the entity name and its id. Static fields are built once per type: a name
 * binder, a table list mode with five columns sorted by deletion date, and the open and list path
 * sets. The parameterless constructor passes all of these to the EntityDisplayInfoDel base, along
 * with fixed string ids, icons and messages. The overrides then choose the list view contract and
 * create the delete, delete-all and undelete commands for this entity.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using Syretec.Composition;
using Syretec.Client.View;
using Syretec.Client.Binders;
using Syretec.Client.Controls;
using Syretec.Client.Controls.StandardEntityControls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Resources;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General;
using Syretec.Database.QueryClient;

namespace Syretec.Client.EntityDisplayInfos
{
    [ContainerRegistrationInfoClass]
    internal class DEL_DocPropDetDateTimeDisplayInfo : EntityDisplayInfoDel, IDEL_DocPropDetDateTimeDisplayInfo
    {
        #region Konstanten

        public static readonly string ENTITY_NAME = DEL_DocPropDetDateTime.ENTITY_NAME;

        /// <summary>
        /// The id is formatted with the invariant culture, so the registration key text is the same
        /// whatever culture the calling thread uses.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = DEL_DocPropDetDateTime.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Width passed to the description column's configuration; the name column receives null in
        /// the same position.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        #endregion

        #region Container "registration"

        [ContainerRegisterMethod]
        public static void Register(IGenericContainer c)
        {
            // Both keys come from the entity type's own constants, so the registration follows any
            // change made there.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_DocPropDetDateTimeDisplayInfo, DEL_DocPropDetDateTimeDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }

        #endregion

        #region Properties

        /// <summary>
        /// This binder is shared by every instance. It reads the deleted item's name from the view
        /// model and is passed to the base constructor.
        /// </summary>
        private static readonly GenericPropertyBinder<IDEL_DocPropDetDateTimeViewModel, string> binderName = new GenericPropertyBinder<IDEL_DocPropDetDateTimeViewModel, string>(vm => vm.DeletedItem.ItemName);

        #endregion

        #region ListView

        /// <summary>
        /// Static initializers run in textual order, so this runs before the path fields near the
        /// end of the class. The builder must not read defaultOpenPathes or defaultListPathes,
        /// because they would still be null at this point.
        /// </summary>
        private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Five column definitions, each reading from the view model's DeletedItem. The three
            // date columns are numeric DateTime columns aligned left.
            var columnDef_Name = new StringGridViewColumnDefinition<IDEL_DocPropDetDateTimeViewModel>(new UserMessagesEntity.Property_Name(), c => c.DeletedItem.ItemName);
            var columnDef_Description = new StringGridViewColumnDefinition<IDEL_DocPropDetDateTimeViewModel>(new UserMessagesEntity.Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);
            var columnDef_DeleteDateTime = new NumericGridViewColumnDefinition<IDEL_DocPropDetDateTimeViewModel, DateTime>(new UserMessagesEntity.DeletedItem_ItemDateDelete(), vm => vm.DeletedItem.ItemDateDelete, System.Windows.HorizontalAlignment.Left);
            var columnDef_ModifyDateTime = new NumericGridViewColumnDefinition<IDEL_DocPropDetDateTimeViewModel, DateTime>(new UserMessagesEntity.Property_DateModify(), vm => vm.DeletedItem.ItemDateModify, System.Windows.HorizontalAlignment.Left);
            var columnDef_CreateDateTime = new NumericGridViewColumnDefinition<IDEL_DocPropDetDateTimeViewModel, DateTime>(new UserMessagesEntity.Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate, System.Windows.HorizontalAlignment.Left);

            // The default row order is by deletion date. The null-conditional makes a view model
            // without a DeletedItem yield null for the comparison instead of throwing.
            var comparer = new Syretec.General.Collections.DefaultPropertyComparer<IDEL_DocPropDetDateTimeViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);

            // Picks the name and plain description of a row, each yielding null when DeletedItem
            // is missing.
            var columnConfigurationSelector = new ViewModel.ViewModelPropertyValueSelector<IDEL_DocPropDetDateTimeViewModel>(
                c => c.DeletedItem?.ItemName,
                c => c.DeletedItem?.ItemDescriptionPlain);

            // The configurations are passed in the order name, description, deleted, modified,
            // created, which fixes the order in which the grid mode receives them.
            var result = new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table,
                comparer,
                columnConfigurationSelector,
                new StringGridViewColumnConfigurationInfo(columnDef_Name, true, null),
                new StringGridViewColumnConfigurationInfo(columnDef_Description, true, WIDTH_DESC_COLUMN),
                new NumericGridViewColumnConfigurationInfo(columnDef_DeleteDateTime, true),
                new NumericGridViewColumnConfigurationInfo(columnDef_ModifyDateTime, true),
                new NumericGridViewColumnConfigurationInfo(columnDef_CreateDateTime, true));

            return result;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Static initialization finishes before any instance is created, so the paths, binder and
        /// grid info are all set by the time this runs. The same icon and the same message type are
        /// each passed twice, and one gridInfo fills both grid slots of the list view definition.
        /// </summary>
        public DEL_DocPropDetDateTimeDisplayInfo() :
            base(
                        ENTITY_NAME,
                        "11920",
                        "11921", 
                        DocMgmtEntityIconDefs.DEL_DocPropDetDateTime,
                        DocMgmtEntityIconDefs.DEL_DocPropDetDateTime,
                        new UserMessagesEntity.Entity_DEL_DocPropDetDateTime(),
                        new UserMessagesEntity.Entity_DEL_DocPropDetDateTime(),
                        defaultOpenPathes,
                        defaultListPathes,
                        binderName,
                        new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IDEL_DocPropDetDateTimeViewModel), 0, gridInfo, gridInfo)))
        {
        }

        #endregion

        #region Overrides

        protected override string GetList_ViewContractName(int flavor)
        {
            // Only a default branch exists, so every flavor, for example 0 or 3, yields "11930".
            switch (flavor)
            {
                default:
                    return "11930";
            }
        }

        #endregion

        #region Commands

        protected override Command.IAppCmdEntity CreateCmd_DeleteInternal(Syretec.Client.ViewModel.IViewModel viewModel, 
                                                                          object entitySource, 
                                                                          string entitySourcePath,
                                                                          bool closeViewOnSuccess)
        {
            // Delete maps to this entity's DeleteFinal command, and closeViewOnSuccess is
            // forwarded unchanged.
            return new Syretec.Client.Commands.DocPropDetDateTimeCmd.DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }

        protected override Command.IAppCmdServer CreateCmd_DeleteAllInternal(Syretec.Client.ViewModel.IViewModel viewModel,
                                                                             object entityListSource, 
                                                                             string entityListSourcePath)
        {
            // Delete-all takes a list source and its path rather than a single entity.
            return new Syretec.Client.Commands.DocPropDetDateTimeCmd.DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
        }

        protected override Command.IAppCmdEntity CreateCmd_UndeleteInternal(Syretec.Client.ViewModel.IViewModel viewModel, 
                                                                            object entitySource, 
                                                                            string viewModelEntityPath)
        {
            // The view model entity path is passed as the command's path argument.
            return new Syretec.Client.Commands.DocPropDetDateTimeCmd.Undelete(viewModel, entitySource, viewModelEntityPath);
        }

        #endregion

        #region Pathes

        /// <summary>
        /// The open and list paths are separate instances with the same content: the deleted item
        /// and its Patterns.
        /// </summary>
        private static readonly EntityPathes<DEL_DocPropDetDateTimePath> defaultOpenPathes = new EntityPathes<DEL_DocPropDetDateTimePath>(p => p.DeletedItem, p => p.Patterns);
        private static readonly EntityPathes<DEL_DocPropDetDateTimePath> defaultListPathes = new EntityPathes<DEL_DocPropDetDateTimePath>(p => p.DeletedItem, p => p.Patterns);

        #endregion
    }
}
