/*
 * Defines how storage-location entities appear and behave in the client. Static setup builds one
 * shared grid layout with drag icon, name, directory hyperlink, last-evaluation date and
 * description columns. It also builds the default entity paths used when opening or listing, and
 * the constructor passes these to the EntityDisplayInfoStandard base with icons, captions and the
 * name binder. Register adds the class to the container under the entity name and its id string.
 * The remaining members are command factories: each generic overload turns a lambda selector into
 * a member path string through TypeInfo.GetMemberPath and forwards to the string-path overload, so
 * both routes build the same command.
 */
using System;
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.View;
using Syretec.Composition;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Path;
using Syretec.Client.ViewModel;
using Syretec.Client.Commands.StorageLocationCmd;
using Syretec.Client.DocMgmtUserMessages;
using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.General.UserMessagesEntity;
using Syretec.Client.Resources;
using Syretec.General.Info;
using Syretec.Client.Composition;
using Syretec.General.Collections;

namespace Syretec.Client.EntityDisplayInfos
{
    /// <summary>
    /// Marks the class for container scanning, which finds the Register method through its
    /// ContainerRegisterMethod attribute.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class StorageLocationDispalyInfo : EntityDisplayInfoStandard, IStorageLocationDisplayInfo
    {
        /// <summary>
        /// Width in the grid's units, given only to the description column; every other column
        /// configuration passes null instead.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100d;

        /// <summary>
        /// Copied from the entity so that registration and the base constructor use the same name
        /// key.
        /// </summary>
        public static readonly string ENTITY_NAME = StorageLocation.ENTITY_NAME;

        /// <summary>
        /// Formatted with the invariant culture so the registration key does not change with the
        /// user's locale settings.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = StorageLocation.ENTITY_NAME_ID.ToString(System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Shared by all instances; the displayed name is the view model's Name passed through
        /// DocMgmtConverters.GetStorageLocationName, not the raw value.
        /// </summary>
        private static readonly GenericPropertyBinder<IStorageLocationViewModel, string> binderName = new GenericPropertyBinder<IStorageLocationViewModel, string>(vm => DocMgmtConverters.GetStorageLocationName(vm.Name));

        /// <summary>
        /// Built once when the type initializes. The constructor passes this same object as the
        /// default mode and as the only entry in the mode array.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();
        
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // Registers this class as the implementation of IStorageLocationDisplayInfo, passing
            // both the entity name and the id string.
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo<IStorageLocationDisplayInfo, StorageLocationDispalyInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }


        /// <summary>
        /// Paths loaded when one storage location is opened: tenant, the file type reached through
        /// FileTypes, and the root directory.
        /// </summary>
        private static readonly EntityPathes<StorageLocationPath> defaultOpenPathes = new EntityPathes<StorageLocationPath>(p => p.Tenant, p => p.FileTypes.FileType, p => p.RootDirectory);

        /// <summary>
        /// Same as the open paths except RootDirectory, so list rows do not load the root
        /// directory.
        /// </summary>
        private static readonly EntityPathes<StorageLocationPath> defaultListPathes = new EntityPathes<StorageLocationPath>(p => p.Tenant, p => p.FileTypes.FileType);


        /// <summary>
        /// Builds the table-mode grid definition held in gridInfo. Column definitions are created
        /// first and then wrapped in configuration objects in the order they are passed.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Rows compare by the Name string.
            var comparer = new DefaultPropertyComparer<IStorageLocationViewModel, string>(c => c.Name);

            var posDragIconDef = new EntityDragIconGridViewColumnDefinition<IStorageLocationViewModel>();

            var colNameDef = new StringGridViewColumnDefinition<IStorageLocationViewModel>(new Property_Name(), c => c.Name);

            // Definition supplies both selectors, so the column's text and its second value come
            // from the same property.
            var colDirectoryDef = FileOpenHyperlinkGridViewColumnDefinition.Create(
                new LblDirectory(),
                (IStorageLocationViewModel vm) => vm.Definition,
                (IStorageLocationViewModel vm) => vm.Definition);

            // Time is included and ShortDateTime formatting applies, so the column shows both date
            // and time of the last evaluation.
            var colDateLastEvalDef = DateTimeGridViewColumnDefinition.Create(
                new Property_DateLastEval(),
                (IStorageLocationViewModel vm) => vm.DateLastEval,
                isIncludingTime: true,
                DateTimeFormatType.ShortDateTime);

            // Uses DescriptionPlain rather than a formatted description.
            var colDescriptionDef = new StringGridViewColumnDefinition<IStorageLocationViewModel>(new Property_Description(), c => c.DescriptionPlain);

            // Values are taken from Name and DescriptionPlain, the same properties shown in the
            // name and description columns.
            var valueSelector = new ViewModelPropertyValueSelector<IStorageLocationViewModel>(c => c.Name, c => c.DescriptionPlain);

            // The boolean in each configuration is true only for the drag icon and name columns.
            // The last argument is null for all columns except description, which gets
            // WIDTH_DESC_COLUMN.
            var listViewModeInfo =
                new EntityGridListViewModeInfo(StandardListViewModeDescriptor.Table, comparer, valueSelector,
                    new EntityDragIconGridViewColumnConfigurationInfo(posDragIconDef, true, null), 
                    new StringGridViewColumnConfigurationInfo(colNameDef, true, null),
                    new FileOpenHyperlinkGrdViewColumnConfigurationInfo(colDirectoryDef, false, null),
                    new DateTimeGridViewColumnConfigurationInfo(colDateLastEvalDef, false, null),
                    new StringGridViewColumnConfigurationInfo(colDescriptionDef, false, WIDTH_DESC_COLUMN)
                    );

            return listViewModeInfo;
        }

        /// <summary>
        /// The same Entity_StorageLocation caption type fills both caption parameters. The list
        /// view set has one definition for IStorageLocationViewModel with index 0 and the shared
        /// grid.
        /// </summary>
        public StorageLocationDispalyInfo() : base(
            ENTITY_NAME,
            DocMgmtEntityIconDefs.StorageLocation,
            DocMgmtEntityIconDefs.StorageLocationList,
            new Entity_StorageLocation(),
            new Entity_StorageLocation(), 
            defaultOpenPathes,
            defaultListPathes, 
            binderName, 
            new ListViewDefinitionSet(new ListViewDefinitionInfo(typeof(IStorageLocationViewModel), 0, gridInfo, new IListViewModeInfo[] { gridInfo })))
        {
        }
        /// <summary>
        /// Flavor is ignored, so every flavor resolves to the same fixed contract string.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            return "10200";
        }
        /// <summary>
        /// Flavor is ignored here as well; every flavor gets one contract string.
        /// </summary>
        protected override string GetView_ViewContractName(int flavor)
        {
            return "10201";
        }
        /// <summary>
        /// Fixed string whatever the flavor.
        /// </summary>
        protected override string GetViewControl_ViewContractName(int flavor)
        {
            return "10204";
        }
        /// <summary>
        /// Fixed string whatever the flavor.
        /// </summary>
        protected override string GetRecycleBin_ViewContractName(int flavor)
        {
            return "10230";
        }
        /// <summary>
        /// Builds the create command from the base class's arguments without changing them.
        /// </summary>
        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(IViewModel viewModel, object entitySource, string viewModelEntityPath, ViewActionAfterCreate viewActionAfter)
        {
            return new Create(viewModel, entitySource, viewModelEntityPath, viewActionAfter);
        }
        /// <summary>
        /// Passes closeViewOnSuccess through, so the caller decides whether the view closes after a
        /// successful delete.
        /// </summary>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(IViewModel viewModel, object entitySource, string entitySourcePath, bool closeViewOnSuccess)
        {
            return new Delete(viewModel, entitySource, entitySourcePath, closeViewOnSuccess);
        }
        /// <summary>
        /// Fetched from UIDataDatabase on each call rather than kept in a field.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_StorageLocationDisplayInfo>();
        }
        /// <summary>
        /// Explicit interface implementation: it converts the selector to a path and calls the base
        /// CreateCmd_Create, which then reaches CreateCmd_CreateInternal.
        /// </summary>
        IAppCmdEntityCreate IStorageLocationDisplayInfo.CreateCmd_Create<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> stroageLocationSelector, ViewActionAfterCreate viewAction)
        {
            return CreateCmd_Create(viewModel, TypeInfo.GetMemberPath(stroageLocationSelector), viewAction);
        }
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelStorageLocationPath, bool closeViewOnSuccess)
        {
            // The view model is passed twice: once as the owning view model and once as the object
            // the storage-location path is resolved against.
            return new Update(viewModel, viewModel, viewModelStorageLocationPath, closeViewOnSuccess);
        }
        public IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel
        {
            return CreateCmd_Update(viewModel, TypeInfo.GetMemberPath(storageLocationSelector), closeViewOnSuccess);
        }
        /// <summary>
        /// Builds an UpdateFromFileSystem command whose last argument is always false. This differs
        /// from Update, where the caller sets that argument.
        /// </summary>
        public IAppCmdServer CreateCmd_Evaluate(IViewModel viewModel, string viewModelStorageLocationEvalPath)
        {
            return new UpdateFromFileSystem(viewModel, viewModel, viewModelStorageLocationEvalPath, false);
        }
        public IAppCmdServer CreateCmd_Evaluate<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> storageLocationEvalSelector) where TViewModel : class, IViewModel
        {
            return CreateCmd_Evaluate(viewModel, TypeInfo.GetMemberPath(storageLocationEvalSelector));
        }
        /// <summary>
        /// Add commands for keywords, categories, organizations and persons take only the list
        /// path. The matching remove commands also need an id path.
        /// </summary>
        public IAppCmd CreateCmd_EvalAddKeyWord(IViewModel viewModel, string viewModelKeyWordListPath)
        {
            return new EvalKeyWordAdd(viewModel, viewModelKeyWordListPath);
        }
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalAddKeyWord<TViewModel>(TViewModel viewModel,  Expression<Func<TViewModel, object>> viewModelKeyWordListSelector)
        {
            return CreateCmd_EvalAddKeyWord(viewModel, TypeInfo.GetMemberPath(viewModelKeyWordListSelector));
        }
        /// <summary>
        /// Both paths are resolved against the same view model: one gives the list and the other
        /// gives the id of the entry to remove.
        /// </summary>
        public IAppCmd CreateCmd_EvalRemoveKeyWord(IViewModel viewModel, string viewModelKeyWordListPath, string viewModelKeyWordIdPath)
        {
            return new EvalKeyWordRemove(viewModel, viewModelKeyWordListPath, viewModelKeyWordIdPath);
        }
        /// <summary>
        /// Both selectors are converted separately. The list selector and the id selector must each
        /// be member access expressions that TypeInfo.GetMemberPath can read.
        /// </summary>
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalRemoveKeyWord<TViewModel>(
            TViewModel viewModel, 
            Expression<Func<TViewModel, object>> viewModelKeyWordListSelector,
            Expression<Func<TViewModel, object>> viewModelKeyWordIdSelector)
        {
            return CreateCmd_EvalRemoveKeyWord(
                viewModel,
                TypeInfo.GetMemberPath(viewModelKeyWordListSelector),
                TypeInfo.GetMemberPath(viewModelKeyWordIdSelector));
        }
        /// <summary>
        /// Same pattern as the keyword commands, building EvalCategoryAdd from the category list
        /// path.
        /// </summary>
        public IAppCmd CreateCmd_EvalAddCategory(IViewModel viewModel, string viewModelCategoryListPath)
        {
            return new EvalCategoryAdd(viewModel, viewModelCategoryListPath);
        }
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalAddCategory<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> vierModelCategoryListSelector)
        {
            return CreateCmd_EvalAddCategory(viewModel, TypeInfo.GetMemberPath(vierModelCategoryListSelector));
        }
        public IAppCmd CreateCmd_EvalRemoveCategory(IViewModel viewModel, string viewModelCategoryListPath, string viewModelCateogryIdPath)
        {
            return new EvalCategoryRemove(viewModel, viewModelCategoryListPath, viewModelCateogryIdPath);
        }
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalRemoveCategory<TViewModel>(
            TViewModel viewModel, 
            Expression<Func<TViewModel, object>> viewModelCategoryListSelector,
            Expression<Func<TViewModel, object>> viewModelCategoryIdSelector)
        {
            return CreateCmd_EvalRemoveCategory(
                viewModel, 
                TypeInfo.GetMemberPath(viewModelCategoryListSelector), 
                TypeInfo.GetMemberPath(viewModelCategoryIdSelector));
        }
        /// <summary>
        /// Same pattern as the keyword commands, building EvalOrganizationAdd from the organization
        /// list path.
        /// </summary>
        public IAppCmd CreateCmd_EvalAddOrganization(IViewModel viewModel, string viewModelOrganizationListPath)
        {
            return new EvalOrganizationAdd(viewModel, viewModelOrganizationListPath);
        }
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalAddOrganization<TVIewModel>(TVIewModel viewModel, Expression<Func<TVIewModel, object>> viewModelOrganizationListSelector)
        {
            return CreateCmd_EvalAddOrganization(viewModel, TypeInfo.GetMemberPath(viewModelOrganizationListSelector));
        }
        public IAppCmd CreateCmd_EvalRemoveOrganization(IViewModel viewModel, string viewModelOrganizationListPath, string viewModelOrganizationIdPath)
        {
            return new EvalOrganizationRemove(viewModel, viewModelOrganizationListPath, viewModelOrganizationIdPath);
        }
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalRemoveOrganization<TViewModel>(
            TViewModel viewModel, 
            Expression<Func<TViewModel, object>> viewModelOrganizationListSelector,
            Expression<Func<TViewModel, object>> viewModelOrganizationIdSelector)
        {
            return CreateCmd_EvalRemoveOrganization(
                viewModel,
                TypeInfo.GetMemberPath(viewModelOrganizationListSelector),
                TypeInfo.GetMemberPath(viewModelOrganizationIdSelector));
        }
        /// <summary>
        /// Same pattern as the keyword commands, building EvalPersonAdd from the person list path.
        /// </summary>
        public IAppCmd CreateCmd_EvalAddPerson(IViewModel viewModel, string viewModelPersonListPath)
        {
            return new EvalPersonAdd(viewModel, viewModelPersonListPath);
        }
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalAddPerson<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> viewModelPersonListSelector)
        {
            return CreateCmd_EvalAddPerson(viewModel, TypeInfo.GetMemberPath(viewModelPersonListSelector));
        }
        public IAppCmd CreateCmd_EvalRemovePerson(IViewModel viewModel, string viewModelPersonListPath, string viewModelPersonIdPath)
        {
            return new EvalPersonRemove(viewModel, viewModelPersonListPath, viewModelPersonIdPath);
        }
        IAppCmd IStorageLocationDisplayInfo.CreateCmd_EvalRemovePerson<TViewModel>(
            TViewModel viewModel, 
            Expression<Func<TViewModel, object>> viewModelPersonListSelector, 
            Expression<Func<TViewModel, object>> viewModelPersonIdSelector)
        {
            return CreateCmd_EvalRemovePerson(
                viewModel,
                TypeInfo.GetMemberPath(viewModelPersonListSelector),
                TypeInfo.GetMemberPath(viewModelPersonIdSelector));
        }
        public IAppCmd CreateCmd_NavOrphan(IViewModel viewModel, string viewModelStorageLocationPath)
        {
            // No dedicated command class here: the base CreateNavEntityCommand builds the command
            // with a fixed contract string. The view model is again both the owner and the source
            // for the path.
            return CreateNavEntityCommand(viewModel, "10206", viewModel, viewModelStorageLocationPath);
        }
        public IAppCmd CreateCmd_NavOrphan<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelect) where TViewModel : class, IViewModel
        {
            return CreateCmd_NavOrphan(viewModel, TypeInfo.GetMemberPath(storageLocationSelect));
        }
        public IAppCmdEntity CreateCmd_UpdateChangeDirectory(IViewModel viewModel, string viewModelStorageLocationPath, string viewModelNewDirectoryPath, string viewModelCountMatchPath, string viewModelCountNoFileSystemPath, bool closeViewOnSuccess)
        {
            // Builds ChangeDirectory from four paths on the same view model: the storage location,
            // the new directory string, and two integer counts.
            return new ChangeDirectory(viewModel, viewModel, viewModelStorageLocationPath, viewModelNewDirectoryPath, viewModelCountMatchPath, viewModelCountNoFileSystemPath, closeViewOnSuccess);
        }
        /// <summary>
        /// Typed overload: the selectors fix the types as the storage location view model, a string
        /// directory and two int counts. Each selector is converted to a path before forwarding.
        /// </summary>
        public IAppCmdEntity CreateCmd_UpdateChangeDirectory<TViewModel>(
            TViewModel viewModel, 
            Expression<Func<TViewModel, IStorageLocationViewModel>> storlocSelector, 
            Expression<Func<TViewModel, string>> newDirSelector, 
            Expression<Func<TViewModel, int>> countMatchSelector, 
            Expression<Func<TViewModel, int>> countNoFileSystemSelector, 
            bool closeViewOnSuccess) where TViewModel : class, IViewModel
        {
            return CreateCmd_UpdateChangeDirectory(
                viewModel,
                TypeInfo.GetMemberPath(storlocSelector), 
                TypeInfo.GetMemberPath(newDirSelector), 
                TypeInfo.GetMemberPath(countMatchSelector),
                TypeInfo.GetMemberPath(countNoFileSystemSelector),
                closeViewOnSuccess);
        }
    }
}
