/*
 * Supplies the client with display settings and commands for the deleted-document entity type,
 * reached through each view model's DeletedItem. Register gives the container the interface and
 * this class under the entity name and id string. Per-type static fields supply the name binder, a
 * five-column table mode ordered by deletion date, and path sets that hold only the deleted item.
 * The constructor feeds all of these, with fixed string ids, icons and messages, into the
 * EntityDisplayInfoDel base. The overrides then supply the list view contract and the document
 * command set's final-delete, delete-all and undelete commands.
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
    internal class DEL_DocumentDisplayInfo : EntityDisplayInfoDel, IDEL_DocumentDisplayInfo
    {
        #region Konstanten

        public static readonly string ENTITY_NAME = DEL_Document.ENTITY_NAME;

        /// <summary>
        /// Invariant-culture formatting keeps the id string independent of the thread's current
        /// culture.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = DEL_Document.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Used only as the description column's width; the name column is given null instead.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        #endregion

        #region Container "registration"

        [ContainerRegisterMethod]
        public static void Register(IGenericContainer c)
        {
            // Both keys are taken from DEL_Document's constants.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IDEL_DocumentDisplayInfo, DEL_DocumentDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }

        #endregion

        #region Properties

        /// <summary>
        /// A single static binder that reads DeletedItem.ItemName; every instance hands it to the
        /// base constructor.
        /// </summary>
        private static readonly GenericPropertyBinder<IDEL_DocumentViewModel, string> binderName = new GenericPropertyBinder<IDEL_DocumentViewModel, string>(vm => vm.DeletedItem.ItemName);

        #endregion

        #region ListView

        /// <summary>
        /// Built during static initialization in textual order, ahead of the path fields further
        /// down, so the builder must not read those fields.
        /// </summary>
        private static readonly EntityGridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // The name and description columns are string columns. The deleted, modified and
            // created dates are left-aligned numeric DateTime columns, all read through
            // DeletedItem.
            var columnDef_Name = new StringGridViewColumnDefinition<IDEL_DocumentViewModel>(new UserMessagesEntity.Property_Name(), c => c.DeletedItem.ItemName);
            var columnDef_Description = new StringGridViewColumnDefinition<IDEL_DocumentViewModel>(new UserMessagesEntity.Property_Description(), vm => vm.DeletedItem.ItemDescriptionPlain);
            var columnDef_DeleteDateTime = new NumericGridViewColumnDefinition<IDEL_DocumentViewModel, DateTime>(new UserMessagesEntity.DeletedItem_ItemDateDelete(), vm => vm.DeletedItem.ItemDateDelete, System.Windows.HorizontalAlignment.Left);
            var columnDef_ModifyDateTime = new NumericGridViewColumnDefinition<IDEL_DocumentViewModel, DateTime>(new UserMessagesEntity.Property_DateModify(), vm => vm.DeletedItem.ItemDateModify, System.Windows.HorizontalAlignment.Left);
            var columnDef_CreateDateTime = new NumericGridViewColumnDefinition<IDEL_DocumentViewModel, DateTime>(new UserMessagesEntity.Property_DateCreate(), vm => vm.DeletedItem.ItemDateCreate, System.Windows.HorizontalAlignment.Left);

            // Rows are ordered by deletion date. A missing DeletedItem yields null here instead of
            // raising an exception.
            var comparer = new Syretec.General.Collections.DefaultPropertyComparer<IDEL_DocumentViewModel, DateTime?>(c => c.DeletedItem?.ItemDateDelete);

            // Returns the name and plain description of a row, with null when DeletedItem is
            // absent.
            var columnConfigurationSelector = new ViewModel.ViewModelPropertyValueSelector<IDEL_DocumentViewModel>(
                c => c.DeletedItem?.ItemName,
                c => c.DeletedItem?.ItemDescriptionPlain);

            // The order of the five configurations below determines the order in which the columns
            // are passed to the table mode.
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
        /// The static fields are all initialized before this base call runs. Icon and message are
        /// each given twice, and gridInfo fills both grid arguments.
        /// </summary>
        public DEL_DocumentDisplayInfo() :
            base(
                        ENTITY_NAME,
                        "11420",
                        "11421", 
                        DocMgmtEntityIconDefs.DEL_Document,
                        DocMgmtEntityIconDefs.DEL_Document,
                        new UserMessagesEntity.Entity_DEL_Document(),
                        new UserMessagesEntity.Entity_DEL_Document(),
                        defaultOpenPathes,
                        defaultListPathes,
                        binderName,
                        new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IDEL_DocumentViewModel), 0, gridInfo, gridInfo)))
        {
        }

        #endregion

        #region Overrides

        protected override string GetList_ViewContractName(int flavor)
        {
            // With only a default case, any flavor value, such as 0 or 7, returns "11430".
            switch (flavor)
            {
                default:
                    return "11430";
            }
        }

        #endregion

        #region Commands

        protected override Command.IAppCmdEntity CreateCmd_DeleteInternal(Syretec.Client.ViewModel.IViewModel viewModel, 
                                                                          object entitySource, 
                                                                          string entitySourcePath,
                                                                          bool closeViewOnSuccess)
        {
            // Delete creates the document command set's DeleteFinal, passing closeViewOnSuccess
            // through.
            return new Syretec.Client.Commands.DocumentCmd.DeleteFinal(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }

        protected override Command.IAppCmdServer CreateCmd_DeleteAllInternal(Syretec.Client.ViewModel.IViewModel viewModel,
                                                                             object entityListSource, 
                                                                             string entityListSourcePath)
        {
            // Delete-all works on a list source and its path.
            return new Syretec.Client.Commands.DocumentCmd.DeleteFinalAll(viewModel, entityListSource, entityListSourcePath);
        }

        protected override Command.IAppCmdEntity CreateCmd_UndeleteInternal(Syretec.Client.ViewModel.IViewModel viewModel, 
                                                                            object entitySource, 
                                                                            string viewModelEntityPath)
        {
            // The undelete command receives the view model entity path.
            return new Syretec.Client.Commands.DocumentCmd.Undelete(viewModel, entitySource, viewModelEntityPath);
        }

        #endregion

        #region Pathes

        /// <summary>
        /// Open and list paths are two instances holding the same single path, the deleted item,
        /// with no further sub-paths.
        /// </summary>
        private static readonly EntityPathes<DEL_DocumentPath> defaultOpenPathes = new EntityPathes<DEL_DocumentPath>(p => p.DeletedItem);
        private static readonly EntityPathes<DEL_DocumentPath> defaultListPathes = new EntityPathes<DEL_DocumentPath>(p => p.DeletedItem);

        #endregion
    }
}
