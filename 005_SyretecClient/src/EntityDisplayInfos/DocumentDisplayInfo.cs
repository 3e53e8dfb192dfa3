/*
 * Describes how the document entity appears and is acted on in the client. Register maps
 * IDocumentDisplayInfo to this class in the container under the document entity name and id. The
 * type initializer builds two table layouts, a default one and one for orphans, plus the relation
 * paths loaded when a document is opened or listed; the constructor hands all of these to the base
 * class. The other members are factories for command objects. Each generic overload turns lambda
 * selectors into member-path strings with TypeInfo.GetMemberPath and forwards them to the string
 * overload, so every command gets the view model plus paths into it, not the values themselves.
 */
namespace Syretec.Client.EntityDisplayInfos
{
    using System.Collections;
    using System.Globalization;
    using System.Linq.Expressions;
    using Syretec.Client.Binders;
    using Syretec.Client.Command;
    using Syretec.Client.Commands;
    using Syretec.Client.Commands.DocumentCmd;
    using Syretec.Client.Composition;
    using Syretec.Client.Controls;
    using Syretec.Client.Converters;
    using Syretec.Client.EntityViewModels;
    using Syretec.Client.Resources;
    using Syretec.Client.View;
    using Syretec.Client.ViewModel;
    using Syretec.Client.ViewModels;
    using Syretec.Composition;
    using Syretec.Database.Entities;
    using Syretec.Database.Model.Path;
    using Syretec.Database.Model.Path.PathEntities;
    using Syretec.General.Collections;
    using Syretec.General.Info;
    using Syretec.General.Messages;
    using Syretec.General.UserMessagesEntity;

    /// <summary>
    /// The attribute marks the class for container registration, and the attribute on Register
    /// marks the method that performs it.
    /// </summary>
    [ContainerRegistrationInfoClass]
    internal class DocumentDisplayInfo : EntityDisplayInfoStandard, IDocumentDisplayInfo
    {
        public const double WIDTH_DESC_COLUMN = 100;

        /// <summary>
        /// Registers this class as the IDocumentDisplayInfo implementation, keyed by ENTITY_NAME
        /// and the string form of the entity id. It reads the static fields below, which are
        /// already set by the time any static method runs.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase
                .RegisterEntityDisplayInfo<IDocumentDisplayInfo, DocumentDisplayInfo>(c, ENTITY_NAME, ENTITY_NAME_ID);
        }

        /// <summary>
        /// Mirrors the database entity's name, so client and database share one key.
        /// </summary>
        public static readonly string ENTITY_NAME = Document.ENTITY_NAME;
        /// <summary>
        /// Formats the id with the invariant culture so the registration key string does not change
        /// with the user's culture settings.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = Document.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// Binds a document view model to a display string by passing its Name through the document
        /// converter. It is handed to the base constructor as the entity's name binder.
        /// </summary>
        private static readonly GenericPropertyBinder<IDocumentViewModel, string> binderName
            = new(vm => DocMgmtConverters.GetDocumentConverter(vm.Name));

        /// <summary>
        /// Static readonly fields are set once, in textual order, when the type initializes, so
        /// both layouts are built once and shared by every instance. The constructor then places
        /// them in the list view definitions.
        /// </summary>
        private static readonly GridListViewModeInfo defaultGridInfo = CreateDefaultEntityGridListViewModeInfo();
        private static readonly GridListViewModeInfo orphanGridInfo = CreateOrphanEntityGridListViewModeInfo();

        /// <summary>
        /// Builds the normal document table. Rows are compared by DateDocumentPublished, and
        /// InverseComparer reverses that comparison. The column order comes from the argument order
        /// of the final constructor call, not from the order of the variables above it.
        /// </summary>
        private static EntityGridListViewModeInfo CreateDefaultEntityGridListViewModeInfo()
        {
            // Sorting
            var compFn = new InverseComparer(new DefaultPropertyComparer<IDocumentViewModel, DateTime>(v => v.DateDocumentPublished));
            // ColumnDefinitions
            var drgDefFn = new EntityDragIconGridViewColumnDefinition<IDocumentViewModel>();
            // Storage location column, shown as a hyperlink. It reads the document's
            // StorageLocation and displays that location's Name.
            var stlDefFn = new EntityHyperLinkGridViewColumnDefinition<IDocumentViewModel, IStorageLocationViewModel>(
                    new Entity_StorageLocation(),
                    c => c.StorageLocation,
                    s => s.Name);
            // The published date is read from the document itself, while the three file dates
            // below are read through c.File.
            var dfsFn = DateTimeGridViewColumnDefinition.Create<IDocumentViewModel>(
                new Property_DateDocumentPublished(),
                c => c.DateDocumentPublished,
                false);
            // The variable names do not follow the properties. dpdFn holds the access date, dcdFn
            // the create date, and ddvFn the modify date, so match columns by their property
            // objects.
            var dpdFn = DateTimeGridViewColumnDefinition.Create<IDocumentViewModel>(
                new Property_FileDateAccess(),
                c => c.File.FileDateAccess);
            var dcdFn = DateTimeGridViewColumnDefinition.Create<IDocumentViewModel>(
                new Property_FileDateCreate(),
                c => c.File.FileDateCreate);
            var ddvFn = DateTimeGridViewColumnDefinition.Create<IDocumentViewModel>(
                new Property_FileDateModify(),
                c => c.File.FileDateModify);
            // The directory column opens a folder link built from the document's FilePath.
            var dirFn = DirOpenHyperlinkGridViewColumnDefinition.Create(
                new Property_Directory(),
                (IDocumentViewModel c) => c.FilePath);
            // The file name column shows Name as the link text but takes the target from FilePath,
            // so renaming the display value does not change what opens.
            var flNFn = FileOpenHyperlinkGridViewColumnDefinition.Create(
                new Property_Name(),
                (IDocumentViewModel vm) => vm.Name,
                (IDocumentViewModel vm) => vm.FilePath);
            var kndFn = new EntityHyperLinkGridViewColumnDefinition<IDocumentViewModel, IDocumentKindViewModel>(
                new Property_Kind(),
                c => c.Kind,
                k => k.Name);
            // Value selector for this mode, based on the document Name. The orphan layout uses
            // FilePath here instead.
            var svfFn = new ViewModelPropertyValueSelector<IDocumentViewModel>(
                    c => c.Name);
            // Column Info
            return new EntityGridListViewModeInfo(
                    StandardListViewModeDescriptor.Table,
                    compFn,
                    svfFn,
                    new EntityDragIconGridViewColumnConfigurationInfo(drgDefFn, fixMinWidth: true),
                    new EntityHyperLinkGridViewColumnConfigurationInfo(stlDefFn),
                    new EntityHyperLinkGridViewColumnConfigurationInfo(kndFn),
                    new DateTimeGridViewColumnConfigurationInfo(dfsFn, fixMinWidth: true),
                    new DateTimeGridViewColumnConfigurationInfo(dcdFn),
                    new DateTimeGridViewColumnConfigurationInfo(ddvFn),
                    new DateTimeGridViewColumnConfigurationInfo(dpdFn),
                    new DirOpenHyperlinkGridViewColumnConfigurationInfo(dirFn),
                    new FileOpenHyperlinkGrdViewColumnConfigurationInfo(flNFn, fixMinWidth: true));
        }

        /// <summary>
        /// Builds the table for orphaned documents. Rows are compared by FilePath, and that
        /// comparison is reversed. There are no storage location, kind or hyperlink columns, and
        /// all four columns fix their minimum width.
        /// </summary>
        private static EntityGridListViewModeInfo CreateOrphanEntityGridListViewModeInfo()
        {
            // Sorting
            var compFn = new InverseComparer(new DefaultPropertyComparer<IDocumentViewModel, string>(v => v.FilePath));
            // ColumnDefinitions
            var drgDefFn = new EntityDragIconGridViewColumnDefinition<IDocumentViewModel>();
            // Same published-date column as the default layout, including the false argument.
            var dfsFn = DateTimeGridViewColumnDefinition.Create<IDocumentViewModel>(
                new Property_DateDocumentPublished(),
                c => c.DateDocumentPublished,
                false);
            // The access date here comes from BeforeDeleteFileDateAccess, not from
            // File.FileDateAccess as in the default layout.
            var dpdFn = DateTimeGridViewColumnDefinition.Create<IDocumentViewModel>(
                new Property_FileDateAccess(),
                c => c.BeforeDeleteFileDateAccess);
            // FilePath is shown as plain text rather than as an open-file or open-directory link.
            var fpFn = new StringGridViewColumnDefinition<IDocumentViewModel>(
                new Property_FilePath(),
                c => c.FilePath);
            var svfFn = new ViewModelPropertyValueSelector<IDocumentViewModel>(
                    c => c.FilePath);
            // Column Info
            return new EntityGridListViewModeInfo(
                    StandardListViewModeDescriptor.Table,
                    compFn,
                    svfFn,
                    new EntityDragIconGridViewColumnConfigurationInfo(drgDefFn, fixMinWidth: true),
                    new DateTimeGridViewColumnConfigurationInfo(dfsFn, fixMinWidth: true),
                    new DateTimeGridViewColumnConfigurationInfo(dpdFn, fixMinWidth: true),
                    new StringGridViewColumnConfigurationInfo(fpFn, fixMinWidth: true));
        }

        /// <summary>
        /// Relation paths for opening a single document. Organizations, Persons, KeyWords and
        /// Categories are followed down to their members and relations, and FileType and File are
        /// included. Adding a navigation a view reads means adding its path here.
        /// </summary>
        private static readonly EntityPathes<DocumentPath> defaultOpenPathes = new(
            c => c.Tenant,
            c => c.Kind,
            c => c.StorageLocation,
            c => c.Organizations.Organization,
            c => c.Organizations.OrganizationRelation,
            c => c.Persons.Person,
            c => c.Persons.PersonRelation,
            c => c.KeyWords.KeyWord,
            c => c.Categories.Category,
            c => c.FileType,
            c => c.File);

        /// <summary>
        /// Relation paths for list views. The four collections stop at the collection level, and
        /// FileType is left out, so the document lists load less than opening one document does.
        /// </summary>
        private static readonly EntityPathes<DocumentPath> defaultListPathes = new(
            c => c.Tenant,
            c => c.Kind,
            c => c.StorageLocation,
            c => c.Organizations,
            c => c.Persons,
            c => c.KeyWords,
            c => c.Categories,
            c => c.File);

        /// <summary>
        /// Passes the name, the single and list icons, Entity_Document twice, both path sets, the
        /// name binder and two list view definitions to the base class. Both definitions target
        /// IDocumentViewModel. The first uses index 0 with only the default grid, and the second
        /// uses index 1 with only the orphan grid.
        /// </summary>
        public DocumentDisplayInfo() : base(
            ENTITY_NAME,
            DocMgmtEntityIconDefs.Document,
            DocMgmtEntityIconDefs.DocumentList,
            new Entity_Document(),
            new Entity_Document(),
            defaultOpenPathes,
            defaultListPathes,
            binderName,
            new ListViewDefinitionSet(
                new ListViewDefinitionInfo(
                    viewModelType: typeof(IDocumentViewModel),
                    defaultViewModeIndex: 0,
                    defaultViewModeInfo: defaultGridInfo,
                    supportedViewModeInfo: defaultGridInfo),
                new ListViewDefinitionInfo(
                    viewModelType: typeof(IDocumentViewModel),
                    defaultViewModeIndex: 1,
                    defaultViewModeInfo: orphanGridInfo,
                    supportedViewModeInfo: orphanGridInfo)))
        {
        }

        /// <summary>
        /// Each contract name is a fixed string; the flavor argument is ignored by all four
        /// overrides.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor) => "11400";

        protected override string GetView_ViewContractName(int flavor) => "11401";

        protected override string GetViewControl_ViewContractName(int flavor) => "11402";

        /// <summary>
        /// The return type allows null, but this override always returns a value.
        /// </summary>
        protected override string? GetRecycleBin_ViewContractName(int flavor) => "11430";

        /// <summary>
        /// Creates the delete command with the caller's entity source and path. The fully qualified
        /// name selects the Delete type from Commands.DocumentCmd.
        /// </summary>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(
            IViewModel viewModel,
            object entitySource,
            string entitySourcePath,
            bool closeViewOnSuccess)
        {
            return new Commands.DocumentCmd.Delete(
                viewModel,
                entitySource,
                entitySourcePath,
                closeViewOnSuccess);
        }

        /// <summary>
        /// The same view model is passed twice, once as the command's view model and once as the
        /// object that viewModelDocumentPath is resolved against.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelDocumentPath, bool closeViewOnSuccess)
        {
            return new Update(
                viewModel,
                viewModel,
                viewModelDocumentPath,
                closeViewOnSuccess);
        }

        /// <summary>
        /// Converts the document selector to a member path and forwards it. For example, vm =&gt;
        /// vm.Document becomes the path of that member.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> DocumentSelector,
            bool closeViewOnSuccess) where TViewModel : class, IViewModel
        {
            return CreateCmd_Update(
                viewModel,
                TypeInfo.GetMemberPath(DocumentSelector),
                closeViewOnSuccess);
        }

        /// <summary>
        /// All ten paths are forwarded positionally, so their order must match the UpdateMany
        /// constructor exactly. Swapping two string arguments compiles but points the command at
        /// the wrong member.
        /// </summary>
        public IAppCmd CreateCmd_UpdateMany(
            IViewModel viewModel,
            string viewModelDocumentListPath,
            string viewModelPersonsAddedPath,
            string viewModelPersonsRemovedPath,
            string viewModelOrganizationsAddedPath,
            string viewModelOrganizationsRemovedPath,
            string viewModelKeyWordsAddedPath,
            string viewModelKeyWordsRemovedPath,
            string viewModelCategoriesAddedPath,
            string viewModelCategoriesRemovedPath,
            string viewModelDocumentKindIdPath,
            bool closeViewOnSuccess)
        {
            return new UpdateMany(
                viewModel,
                viewModelDocumentListPath,
                viewModelPersonsAddedPath,
                viewModelPersonsRemovedPath,
                viewModelOrganizationsAddedPath,
                viewModelOrganizationsRemovedPath,
                viewModelKeyWordsAddedPath,
                viewModelKeyWordsRemovedPath,
                viewModelCategoriesAddedPath,
                viewModelCategoriesRemovedPath,
                viewModelDocumentKindIdPath,
                closeViewOnSuccess);
        }

        /// <summary>
        /// Typed front end for UpdateMany. The selector types state what each path must lead to:
        /// the document list, sets of long ids to add or remove per relation, and a nullable kind
        /// id. Each selector becomes a path in the same order as the string overload's parameters.
        /// </summary>
        public IAppCmd CreateCmd_UpdateMany<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IEntityListViewModelBase>> documentListSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> personsAddedSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> personsRemovedSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> organizationsAddedSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> organizationsRemovedSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> keyWordsAddedSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> keyWordsRemovedSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> categoriesAddedSelector,
            Expression<Func<TViewModel, IEnumerable<long>>> categoriesRemovedSelector,
            Expression<Func<TViewModel, long?>> documentKindIdSelector,
            bool closeViewOnSuccess) where TViewModel : class, IViewModel
        {
            return CreateCmd_UpdateMany(
                viewModel,
                TypeInfo.GetMemberPath(documentListSelector),
                TypeInfo.GetMemberPath(personsAddedSelector),
                TypeInfo.GetMemberPath(personsRemovedSelector),
                TypeInfo.GetMemberPath(organizationsAddedSelector),
                TypeInfo.GetMemberPath(organizationsRemovedSelector),
                TypeInfo.GetMemberPath(keyWordsAddedSelector),
                TypeInfo.GetMemberPath(keyWordsRemovedSelector),
                TypeInfo.GetMemberPath(categoriesAddedSelector),
                TypeInfo.GetMemberPath(categoriesRemovedSelector),
                TypeInfo.GetMemberPath(documentKindIdSelector),
                closeViewOnSuccess);
        }

        /// <summary>
        /// Returns the registered display info for IDEL_DocumentDisplayInfo, looked up through
        /// UIDataDatabase rather than created here.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_DocumentDisplayInfo>();
        }

        /// <summary>
        /// The add command gets the view model as both target and source, plus the path to the
        /// document that receives the keyword.
        /// </summary>
        public IAppCmdDocumentAddKeyWord CreateCmd_AddKeyWord(IViewModel viewModel, string viewModelDocumentPath)
        {
            return new KeyWordAdd(viewModel, viewModel, viewModelDocumentPath);
        }

        /// <summary>
        /// Explicit interface implementation, so this generic overload can be called only through
        /// an IDocumentDisplayInfo reference. Its type constraints come from the interface
        /// declaration.
        /// </summary>
        IAppCmdDocumentAddKeyWord IDocumentDisplayInfo.CreateCmd_AddKeyWord<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IDocumentViewModel>> documentSelector)
        {
            return CreateCmd_AddKeyWord(viewModel, TypeInfo.GetMemberPath(documentSelector));
        }

        /// <summary>
        /// The remove path points at the document-keyword entry to delete, not at the document.
        /// </summary>
        public IAppCmd CreateCmd_RemoveKeyWord(IViewModel viewModel, string viewModelDocumentKeyWordPath)
        {
            return new KeyWordRemove(viewModel, viewModel, viewModelDocumentKeyWordPath);
        }

        IAppCmd IDocumentDisplayInfo.CreateCmd_RemoveKeyWord<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocumentKeyWordSelector)
        {
            return CreateCmd_RemoveKeyWord(viewModel, TypeInfo.GetMemberPath(viewModelDocumentKeyWordSelector));
        }

        /// <summary>
        /// Same pattern as the keyword add: the view model is passed twice with the path to the
        /// document.
        /// </summary>
        public IAppCmdDocumentAddCategory CreateCmd_AddCategory(IViewModel viewModel, string viewModelDocumentPath)
        {
            return new CategoryAdd(viewModel, viewModel, viewModelDocumentPath);
        }

        /// <summary>
        /// Reachable only through the interface; converts the document selector to a path.
        /// </summary>
        IAppCmdDocumentAddCategory IDocumentDisplayInfo.CreateCmd_AddCategory<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IDocumentViewModel>> documentSelector)
        {
            return CreateCmd_AddCategory(viewModel, TypeInfo.GetMemberPath(documentSelector));
        }

        /// <summary>
        /// The path leads to the document-category entry that is to be removed.
        /// </summary>
        public IAppCmd CreateCmd_RemoveCategory(IViewModel viewModel, string viewModelDocumentCategoryPath)
        {
            return new CategoryRemove(viewModel, viewModel, viewModelDocumentCategoryPath);
        }

        /// <summary>
        /// Converts the category entry selector to a path and forwards it.
        /// </summary>
        IAppCmd IDocumentDisplayInfo.CreateCmd_RemoveCategory<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocumenCategorySelector)
        {
            return CreateCmd_RemoveCategory(viewModel, TypeInfo.GetMemberPath(viewModelDocumenCategorySelector));
        }

        /// <summary>
        /// Builds the organization add command for the document at the given path.
        /// </summary>
        public IAppCmdDocumentAddOrganization CreateCmd_AddOrganization(IViewModel viewModel, string viewModelDocumentPath)
        {
            return new OrganizationAdd(viewModel, viewModel, viewModelDocumentPath);
        }

        /// <summary>
        /// Reachable only through the interface; converts the document selector to a path.
        /// </summary>
        IAppCmdDocumentAddOrganization IDocumentDisplayInfo.CreateCmd_AddOrganization<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IDocumentViewModel>> documentSelector)
        {
            return CreateCmd_AddOrganization(viewModel, TypeInfo.GetMemberPath(documentSelector));
        }

        /// <summary>
        /// The path leads to the document-organization entry that is to be removed.
        /// </summary>
        public IAppCmd CreateCmd_RemoveOrganization(IViewModel viewModel, string viewModelDocumentOrganizationPath)
        {
            return new OrganizationRemove(viewModel, viewModel, viewModelDocumentOrganizationPath);
        }

        /// <summary>
        /// Converts the organization entry selector to a path and forwards it.
        /// </summary>
        IAppCmd IDocumentDisplayInfo.CreateCmd_RemoveOrganization<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocumentOrganizationSelector)
        {
            return CreateCmd_RemoveOrganization(viewModel, TypeInfo.GetMemberPath(viewModelDocumentOrganizationSelector));
        }

        /// <summary>
        /// Builds the person add command for the document at viewModelDocumentPaht.
        /// </summary>
        public IAppCmdDocumentAddPerson CreateCmd_AddPerson(IViewModel viewModel, string viewModelDocumentPaht)
        {
            return new PersonAdd(viewModel, viewModel, viewModelDocumentPaht);
        }

        /// <summary>
        /// Reachable only through the interface; converts the document selector to a path.
        /// </summary>
        IAppCmdDocumentAddPerson IDocumentDisplayInfo.CreateCmd_AddPerson<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IDocumentViewModel>> documentSelector)
        {
            return CreateCmd_AddPerson(viewModel, TypeInfo.GetMemberPath(documentSelector));
        }

        /// <summary>
        /// The path leads to the document-person entry that is to be removed.
        /// </summary>
        public IAppCmd CreateCmd_RemovePerson(IViewModel viewModel, string viewModelDocumentPersonPath)
        {
            return new PersonRemove(viewModel, viewModel, viewModelDocumentPersonPath);
        }

        /// <summary>
        /// Converts the person entry selector to a path and forwards it.
        /// </summary>
        IAppCmd IDocumentDisplayInfo.CreateCmd_RemovePerson<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocumentPersonSelector)
        {
            return CreateCmd_RemovePerson(viewModel, TypeInfo.GetMemberPath(viewModelDocumentPersonSelector));
        }

        /// <summary>
        /// Unlike the add and update factories, the view model is passed once. The command gets
        /// paths to a storage location id, a file count and an available-items provider.
        /// </summary>
        public IAppCmd CreateCmd_NavCreateMany(
            IViewModel viewModel,
            string viewModelStorageLocationIdPath,
            string viewModelFileCountPath,
            string viewModelAvailabelFilesProviderPath)
        {
            return new NavCreateMany(
                viewModel,
                viewModelStorageLocationIdPath,
                viewModelFileCountPath,
                viewModelAvailabelFilesProviderPath);
        }

        /// <summary>
        /// The selectors fix the types behind the paths: a long id, an int count and an
        /// IAvailableItemsProvider.
        /// </summary>
        public IAppCmd CreateCmd_NavCreateMany<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, long>> storLocIdSelector,
            Expression<Func<TViewModel, int>> fileCountSelector,
            Expression<Func<TViewModel, IAvailableItemsProvider>> selectedFilesSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_NavCreateMany(
                viewModel,
                TypeInfo.GetMemberPath(storLocIdSelector),
                TypeInfo.GetMemberPath(fileCountSelector),
                TypeInfo.GetMemberPath(selectedFilesSelector));
        }

        /// <summary>
        /// The view model is passed once, together with a document count path and a provider path.
        /// </summary>
        public IAppCmd CreateCmd_NavEditMany(
            IViewModel viewModel,
            string viewModelDocumentCountPath,
            string viewModelAvailableDocumentsProviderPath)
        {
            return new NavEditMany(
                viewModel,
                viewModelDocumentCountPath,
                viewModelAvailableDocumentsProviderPath);
        }

        /// <summary>
        /// Converts the int count selector and the provider selector to paths, keeping their order.
        /// </summary>
        public IAppCmd CreateCmd_NavEditMany<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, int>> documentCountSelector,
            Expression<Func<TViewModel, IAvailableItemsProvider>> selectedDocumentsSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_NavEditMany(
                viewModel,
                TypeInfo.GetMemberPath(documentCountSelector),
                TypeInfo.GetMemberPath(selectedDocumentsSelector));
        }

        /// <summary>
        /// The view model is passed twice, as target and as source, plus the paths to the
        /// create-many data and the item count.
        /// </summary>
        public IAppCmd CreateCmd_CreateMany(
            IViewModel viewModel,
            string viewModelCreateManyPath,
            string viewModelItemCountPath,
            bool closeViewOnSuccess)
        {
            return new CreateMany(
                viewModel,
                viewModel,
                viewModelCreateManyPath,
                viewModelItemCountPath,
                closeViewOnSuccess);
        }

        /// <summary>
        /// The create-many selector is typed as object, while the item count selector must yield an
        /// int.
        /// </summary>
        public IAppCmd CreateCmd_CreateMany<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelCreateManySelector,
            Expression<Func<TViewModel, int>> viewModelItemCountSelector,
            bool closeViewOnSuccess) where TViewModel : class, IViewModel
        {
            return CreateCmd_CreateMany(
                viewModel,
                TypeInfo.GetMemberPath(viewModelCreateManySelector),
                TypeInfo.GetMemberPath(viewModelItemCountSelector),
                closeViewOnSuccess);
        }

        /// <summary>
        /// Each Apply factory follows one shape: a path to the provider of filtered documents and a
        /// path to the value to apply to them. Here the value is a nullable date.
        /// </summary>
        public IAppCmd CreateCmd_DatePublishedApply(
            IViewModel viewModel,
            string viewModelDocumentsFilteredPath,
            string viewModelDatePath)
        {
            return new ApplyDatePublished(
                viewModel,
                viewModelDocumentsFilteredPath,
                viewModelDatePath);
        }

        /// <summary>
        /// Converts the provider selector and the DateTime? selector to paths.
        /// </summary>
        public IAppCmd CreateCmd_DatePublishedApply<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector,
            Expression<Func<TViewModel, DateTime?>> viewModelDateSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_DatePublishedApply(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocumentsFilteredSelector),
                TypeInfo.GetMemberPath(viewModelDateSelector));
        }

        /// <summary>
        /// Applies the kind id found at viewModelKindIDPath to the filtered documents.
        /// </summary>
        public IAppCmd CreateCmd_KindApply(
            IViewModel viewModel,
            string viewModelDocumentsFilteredPath,
            string viewModelKindIDPath)
        {
            return new ApplyKind(
                viewModel,
                viewModelDocumentsFilteredPath,
                viewModelKindIDPath);
        }

        /// <summary>
        /// The kind id selector is long?, so the path may lead to an unset id.
        /// </summary>
        public IAppCmd CreateCmd_KindApply<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector,
            Expression<Func<TViewModel, long?>> viewModelKindIDSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_KindApply(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocumentsFilteredSelector),
                TypeInfo.GetMemberPath(viewModelKindIDSelector));
        }

        /// <summary>
        /// Applies the organization id found at the given path to the filtered documents.
        /// </summary>
        public IAppCmd CreateCmd_OrganizationApply(
            IViewModel viewModel,
            string viewModelDocumentsFilteredPath,
            string viewModelOrganizationIDPath)
        {
            return new ApplyOrganization(
                viewModel,
                viewModelDocumentsFilteredPath,
                viewModelOrganizationIDPath);
        }

        /// <summary>
        /// Converts the provider selector and the long? organization selector to paths.
        /// </summary>
        public IAppCmd CreateCmd_OrganizationApply<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector,
            Expression<Func<TViewModel, long?>> viewModelOrganizationIDSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_OrganizationApply(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocumentsFilteredSelector),
                TypeInfo.GetMemberPath(viewModelOrganizationIDSelector));
        }

        /// <summary>
        /// Applies the person id found at the given path to the filtered documents.
        /// </summary>
        public IAppCmd CreateCmd_PersonApply(
            IViewModel viewModel,
            string viewModelDocumentsFilteredPath,
            string viewModelPersonIDPath)
        {
            return new ApplyPerson(
                viewModel,
                viewModelDocumentsFilteredPath,
                viewModelPersonIDPath);
        }

        /// <summary>
        /// Converts the provider selector and the long? person selector to paths.
        /// </summary>
        public IAppCmd CreateCmd_PersonApply<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector,
            Expression<Func<TViewModel, long?>> viewModelPersonIDSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_PersonApply(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocumentsFilteredSelector),
                TypeInfo.GetMemberPath(viewModelPersonIDSelector));
        }

        /// <summary>
        /// Applies the keyword id found at the given path to the filtered documents.
        /// </summary>
        public IAppCmd CreateCmd_KeyWordApply(
            IViewModel viewModel,
            string viewModelDocumentsFilteredPath,
            string viewModelKeyWordIDPath)
        {
            return new ApplyKeyWord(
                viewModel,
                viewModelDocumentsFilteredPath,
                viewModelKeyWordIDPath);
        }

        /// <summary>
        /// Converts the provider selector and the long? keyword selector to paths.
        /// </summary>
        public IAppCmd CreateCmd_KeyWordApply<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector,
            Expression<Func<TViewModel, long?>> viewModelKeyWordIDSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_KeyWordApply(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocumentsFilteredSelector),
                TypeInfo.GetMemberPath(viewModelKeyWordIDSelector));
        }

        /// <summary>
        /// Applies the category id found at the given path to the filtered documents.
        /// </summary>
        public IAppCmd CreateCmd_CategoryApply(
            IViewModel viewModel,
            string viewModelDocumentsFilteredPath,
            string viewModelCategoryIDPath)
        {
            return new ApplyCategory(
                viewModel,
                viewModelDocumentsFilteredPath,
                viewModelCategoryIDPath);
        }

        /// <summary>
        /// Converts the provider selector and the long? category selector to paths.
        /// </summary>
        public IAppCmd CreateCmd_CategoryApply<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IAvailableItemsProvider>> viewModelDocumentsFilteredSelector,
            Expression<Func<TViewModel, long?>> viewModelCategoryIDSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_CategoryApply(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocumentsFilteredSelector),
                TypeInfo.GetMemberPath(viewModelCategoryIDSelector));
        }

        /// <summary>
        /// The only factory that takes an object instead of a path: the query updater is handed to
        /// Load as is.
        /// </summary>
        public IAppCmd CreateCmd_Load(
            IViewModel viewModel,
            IDocumentListQueryUpdater queryUpdater)
        {
            return new Load(viewModel, queryUpdater);
        }

        /// <summary>
        /// Delegates to the base navigation helper with the fixed contract name "11407". The view
        /// model is the source for the storage location path. The nullable return type means
        /// callers must handle a missing command.
        /// </summary>
        public IAppCmd? CreateCmd_NavOrphans(IViewModel viewModel, string viewModelStorageLocationPath)
        {
            return CreateNavEntityCommand(viewModel, "11407", viewModel, viewModelStorageLocationPath);
        }

        /// <summary>
        /// Converts the storage location selector to a path and forwards it, so the result may also
        /// be null.
        /// </summary>
        public IAppCmd? CreateCmd_NavOrphans<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, IStorageLocationViewModel>> storageLocationSelector)
                where TViewModel : class, IViewModel
        {
            return CreateCmd_NavOrphans(viewModel, TypeInfo.GetMemberPath(storageLocationSelector));
        }
    }
}
