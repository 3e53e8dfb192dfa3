/*
 * Describes how FileType entities appear in the client and which commands act on them. It passes a
 * name binder, two icons, tenant-only open and list paths and one table layout to the
 * EntityDisplayInfoStandard base. It then overrides the base hooks: fixed view contract names,
 * factories for the Create and Delete commands, and the lookup of the display info for deleted
 * file types. Two public CreateCmd_Update overloads build Update commands; the generic one turns a
 * property expression into a path string and defers to the string-based one.
 */
#region Usings

using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.Commands.FileTypeCmd;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Info;

using System;
using System.Globalization;

using Syretec.Client.Converters;
using Syretec.Client.Resources;
using Syretec.Client.View.DataTemplates;
using Syretec.General.UserMessagesEntity;

#endregion

#region Entity Documentation

/*
 * FileType Entity 
*/

#endregion

namespace Syretec.Client.EntityDisplayInfos
{
    #region Display Class

    /// <summary>
    /// Registered under IFileTypeDisplayInfo through the static Register method further down.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class FileTypeDisplayInfo : EntityDisplayInfoStandard, IFileTypeDisplayInfo
    {
        #region DocMgmt

        /// <summary>
        /// Width passed to the description column's configuration in the grid below.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        #endregion

        #region Construtor

        /// <summary>
        /// Uses FileType for the first icon and FileTypeList for the second, and two separate
        /// Entity_FileType instances. There is a single list definition, flavor 0, whose only mode
        /// is gridInfo.
        /// </summary>
        public FileTypeDisplayInfo()
            : base(ENTITY_NAME,
                   DocMgmtEntityIconDefs.FileType,
                   DocMgmtEntityIconDefs.FileTypeList,
                   new Entity_FileType(),
                   new Entity_FileType(),
                   defaultOpenPathes,
                   defaultListPathes,
                   binderName,
                   new ListViewDefinitionSet(new IListViewDefinitionInfo[] {
                       new ListViewDefinitionInfo(typeof (IFileTypeViewModel), 
                                                  0, 
                                                  gridInfo,
                                                  new IListViewModeInfo[] {gridInfo})
                                                                 }))
        {}

        #endregion

        #region Registration

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Passes the container, the interface-to-class mapping, the entity name and its
            // invariant-culture id string to the helper.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo
                               <IFileTypeDisplayInfo, FileTypeDisplayInfo>(
                                c,
                                ENTITY_NAME,
                                ENTITY_NAME_ID);
        }

        #endregion

        #region Standard Properties

        public static readonly string ENTITY_NAME = FileType.ENTITY_NAME;
        public static readonly string ENTITY_NAME_ID = FileType.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);

        #endregion

        #region ContractNames

        /// <summary>
        /// Each contract-name override ignores flavor and returns one fixed string. So every flavor
        /// of the list, view, view control and recycle bin resolves to the same contract.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            return "11600";
        }

        protected override string GetView_ViewContractName(int flavor)
        {
            return "11601";
        }

        protected override string GetViewControl_ViewContractName(int flavor)
        {
            return "11602";
        }

        protected override string GetRecycleBin_ViewContractName(int flavor)
        {
            return "11630";
        }

        #endregion

        #region Commands

        /// <summary>
        /// Returns the Create command from Syretec.Client.Commands.FileTypeCmd with the arguments
        /// passed through unchanged; the delete factory below does the same with Delete.
        /// </summary>
        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(
            IViewModel viewModel,
            object entitySource,
            string viewModelEntityPath,
            ViewActionAfterCreate viewAction)
        {
            return new Create(viewModel, entitySource, viewModelEntityPath, viewAction);
        }

        protected override IAppCmdEntity CreateCmd_DeleteInternal(
            IViewModel viewModel,
            object entitySource,
            string entitySourcePath,
            bool closeViewOnSuccess)
        {
            return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }

        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel,
                                              string viewModelFileTypePath,
                                              bool closeViewOnSuccess)
        {
            // viewModel fills both the view-model and the entity-source arguments of Update, with
            // viewModelFileTypePath as the path and closeViewOnSuccess passed through.
            return new Update(viewModel, viewModel, viewModelFileTypePath, closeViewOnSuccess);
        }

        /// <summary>
        /// The class and IViewModel constraint on TViewModel lets the view model be handed straight
        /// to the string-based overload.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel,
                                                          System.Linq.Expressions.Expression<Func<TViewModel, object>
                                                              > FileTypeSelector,
                                                          bool closeViewOnSuccess)
            where TViewModel : class, IViewModel
        {
            // TypeInfo.GetMemberPath turns the FileTypeSelector expression into the member path
            // string that the overload above expects.
            return CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(FileTypeSelector), closeViewOnSuccess);
        }

        #endregion

        #region Inject Methods

        /// <summary>
        /// Looks the deleted-file-type display info up in UIDataDatabase by its interface
        /// IDEL_FileTypeDisplayInfo each time the base calls this hook.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_FileTypeDisplayInfo>();
        }

        #endregion

        #region Binders

        /// <summary>
        /// The display name comes from DocMgmtConverters.GetFileTypeConverter applied to the view
        /// model's Name.
        /// </summary>
        private static readonly GenericPropertyBinder<IFileTypeViewModel, string> binderName =
            new GenericPropertyBinder<IFileTypeViewModel, string>(vm => DocMgmtConverters.GetFileTypeConverter(vm.Name));

        #endregion

        #region Views

        #region GridViews

        private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        #region CreateEntityGridListViewModeInfo

        /// <summary>
        /// Rows sort by Name by default. The drag icon column is built with no arguments, followed
        /// by name, extension and plain description columns. Only the description column gets extra
        /// configuration arguments: false and WIDTH_DESC_COLUMN, which is 100. The value selectors
        /// read Name, Extension and DescriptionPlain directly from the row, so they need no ?..
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // DefaultSortComparer
            var defaultSortComparer = new DefaultPropertyComparer<IFileTypeViewModel, string>(v => v.Name);

            // ColumnDefinitions
            var columnDragDef = new EntityDragIconGridViewColumnDefinition<IFileTypeViewModel>(
                                                     );
            var columnStringDefName = new StringGridViewColumnDefinition<IFileTypeViewModel>(
                                                     new Syretec.General.UserMessagesEntity.Property_Name(),
                                                     c => c.Name);
            var columnStringDefFileTypeExtension = new StringGridViewColumnDefinition<IFileTypeViewModel>(
                                                       new Syretec.General.UserMessagesEntity.Property_FileType_Extension(),
                                                       c => c.Extension);
            var columnStringDefDescription = new StringGridViewColumnDefinition<IFileTypeViewModel>(
                                                       new Syretec.General.UserMessagesEntity.Property_Description(),
                                                       c => c.DescriptionPlain);

            // ViewModelPropertyValueSelectors
            var viewModelPropertyValueSelector = new ViewModelPropertyValueSelector<IFileTypeViewModel>(
                                        c => c.Name,
                                        c => c.Extension,
                                        c => c.DescriptionPlain);

            // ColumnConfigurationInfos
            var columnDefinitions = new IGridViewColumnConfigurationInfo[]
                         {
                             new EntityDragIconGridViewColumnConfigurationInfo(columnDragDef),
                             new StringGridViewColumnConfigurationInfo(columnStringDefName),
                             new StringGridViewColumnConfigurationInfo(columnStringDefFileTypeExtension),
                             new StringGridViewColumnConfigurationInfo(columnStringDefDescription, false, WIDTH_DESC_COLUMN)
                         };

            // GridListViewModeInfo
            return new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table,
                                                  defaultSortComparer,
                                                  viewModelPropertyValueSelector,
                                                  columnDefinitions);
        }

        #endregion

        #endregion

        #endregion

        #region Pathes

        /// <summary>
        /// Both path sets hold only the Tenant path of FileTypePath, as two separate instances.
        /// </summary>
        private static readonly EntityPathes<FileTypePath> defaultOpenPathes =
            new EntityPathes<FileTypePath>(c => c.Tenant);

        private static readonly EntityPathes<FileTypePath> defaultListPathes =
            new EntityPathes<FileTypePath>(c => c.Tenant);

        #endregion
    }

    #endregion
}
