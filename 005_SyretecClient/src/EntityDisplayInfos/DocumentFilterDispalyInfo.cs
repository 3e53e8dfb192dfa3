/*
 * Supplies the client-side display description of the document filter entity and registers it in
 * the container under the entity's name and id strings. Static fields are built once during type
 * initialization and handed to the base constructor: a binder for the name, a table list layout,
 * and two sets of related-entity paths. The instance then answers view contract name requests with
 * fixed strings and creates command objects for the filter and its associations. Each generic
 * overload turns a lambda selector into a member path string and forwards it to the matching
 * string overload, which builds a DocumentFilterCmd command.
 */
using System;
using System.Globalization;
using System.Linq.Expressions;
using Syretec.Client.Binders;
using Syretec.Client.Command;
using System.Resources;

using Syretec.Database.Entities;

using Syretec.Client.Controls;
using Syretec.Client.Converters;
using Syretec.Client.Resources;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Client.Commands;
using Syretec.Client.Composition;

using Syretec.Database.Model.Path;

using CL = Syretec.Client.Controls;
using SCe = Syretec.Database.Model.Path.PathEntities;

using Syretec.General;
using Syretec.General.Messages;
using Syretec.General.Collections;
using Syretec.General.Info;

using VM = Syretec.Client.EntityViewModels;
using Syretec.Composition;

namespace Syretec.Client.EntityDisplayInfos
{
    /// <summary>
    /// The attribute marks the class for container discovery; its Register method below supplies
    /// the actual mapping.
    /// </summary>
    [ContainerRegistrationInfoClass]
    class DocumentFilterDispalyInfo: EntityDisplayInfoStandard,
        IDocumentFilterDisplayInfo
    {
        /// <summary>
        /// Taken directly from the entity class, so the display info and the database entity share
        /// one key.
        /// </summary>
        public static readonly string ENTITY_NAME = DocumentFilter.ENTITY_NAME;
        /// <summary>
        /// Formatted with the invariant culture so the registration id string does not depend on
        /// the current thread culture.
        /// </summary>
        public static readonly string ENTITY_NAME_ID = DocumentFilter.ENTITY_NAME_ID.ToString(CultureInfo.InvariantCulture);
        /// <summary>
        /// Only the description column receives this width; the icon and name columns are
        /// configured without one.
        /// </summary>
        public const double WIDTH_DESC_COLUMN = 100;

        /// <summary>
        /// Binds IDocumentFilterDisplayInfo to this class under both the entity name and the id
        /// string, so either key can be used to look it up.
        /// </summary>
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerRegistrationHelperClientDatabase.RegisterEntityDisplayInfo <
                IDocumentFilterDisplayInfo,
                DocumentFilterDispalyInfo
            > (c, ENTITY_NAME, ENTITY_NAME_ID);
        }

        #region Binders
        /// <summary>
        /// The displayed name is not the raw Name property; it is whatever
        /// DocMgmtConverters.GetDocumentFilterConverter returns for it.
        /// </summary>
        private static readonly GenericPropertyBinder<VM.IDocumentFilterViewModel, string> binderName =
            new GenericPropertyBinder<VM.IDocumentFilterViewModel, string>(
            (vm) => DocMgmtConverters.GetDocumentFilterConverter(vm.Name)
        );
        #endregion

        #region Lists
        /// <summary>
        /// Builds the single table layout used for document filter lists: rows are compared by
        /// Name, and the columns are a drag icon, the name and the plain description. Because it
        /// runs from a static field initializer, it must only read constants or static fields
        /// declared above the gridInfo field, since later static fields are still null at that
        /// point.
        /// </summary>
        private static EntityGridListViewModeInfo CreateEntityGridListViewModeInfo()
        {
            // Rows are compared on Name alone, so two filters with equal names compare as equal
            // regardless of description.
            DefaultPropertyComparer<VM.IDocumentFilterViewModel, string> comparerName =
                new DefaultPropertyComparer<VM.IDocumentFilterViewModel, string>(
                    (v) => v.Name
                );

            EntityDragIconGridViewColumnDefinition<VM.IDocumentFilterViewModel> colIcon =
                new EntityDragIconGridViewColumnDefinition<VM.IDocumentFilterViewModel>(
                    0
                );

            // Shows the raw Name, unlike binderName, which passes the name through a converter.
            StringGridViewColumnDefinition<VM.IDocumentFilterViewModel> colName =
                new StringGridViewColumnDefinition<VM.IDocumentFilterViewModel>(
                    new UserMessagesEntity.Property_Name(),
                    c => c.Name
                );

            // Uses DescriptionPlain rather than any formatted description property.
            StringGridViewColumnDefinition<VM.IDocumentFilterViewModel> colDescription =
                new StringGridViewColumnDefinition<VM.IDocumentFilterViewModel>(
                    new UserMessagesEntity.Property_Description(),
                    c => c.DescriptionPlain
                );

            // Exposes the same two properties that the text columns show, Name and
            // DescriptionPlain.
            ViewModelPropertyValueSelector<VM.IDocumentFilterViewModel> viewModelValueSelector =
                new ViewModelPropertyValueSelector<VM.IDocumentFilterViewModel>(
                    (c) => c.Name,
                    (c) => c.DescriptionPlain
                );

            // Columns are passed in display order: icon first, then name, then description, each
            // wrapped in its configuration info.
            return new EntityGridListViewModeInfo(
                StandardListViewModeDescriptor.Table,
                comparerName,
                viewModelValueSelector,
                new EntityDragIconGridViewColumnConfigurationInfo(
                    colIcon,
                    true
                ),
                new StringGridViewColumnConfigurationInfo(
                    colName,
                    true
                ),
                new StringGridViewColumnConfigurationInfo(
                    colDescription,
                    true,
                    WIDTH_DESC_COLUMN
                )
            );
        }
        /// <summary>
        /// Declared as the base type but holds the entity grid info; the same instance is passed
        /// twice to the list view definition in the constructor.
        /// </summary>
        private static readonly GridListViewModeInfo gridInfo = CreateEntityGridListViewModeInfo();

        #endregion Lists

        #region Pathes
        /// <summary>
        /// Related entities loaded when a single filter is opened: the tenant plus the target
        /// entity behind each of the six association collections, matching the six add/remove
        /// command pairs below.
        /// </summary>
        private static readonly EntityPathes<SCe.DocumentFilterPath> defaultOpenPathes =
            new EntityPathes<SCe.DocumentFilterPath>(
                c => c.Tenant,
                c => c.Categories.Category,
                c => c.FileTypes.FileType,
                c => c.KeyWords.KeyWord,
                c => c.Kinds.Kind,
                c => c.Organizations.Organization,
                c => c.Persons.Person
            );
        /// <summary>
        /// Currently lists the same paths as defaultOpenPathes but is a separate instance, so list
        /// loading can be narrowed without affecting the open view.
        /// </summary>
        private static readonly EntityPathes<SCe.DocumentFilterPath> defaultListPathes =
            new EntityPathes<SCe.DocumentFilterPath>(
                c => c.Tenant,
                c => c.Categories.Category,
                c => c.FileTypes.FileType,
                c => c.KeyWords.KeyWord,
                c => c.Kinds.Kind,
                c => c.Organizations.Organization,
                c => c.Persons.Person
            );

        #endregion Pathes

        /// <summary>
        /// Static initializers have all run before this constructor, so every static field passed
        /// here is already set. The same icon definition is passed twice, and two separate
        /// instances of the same entity message type are created. The list view set holds one
        /// definition for IDocumentFilterViewModel that uses gridInfo for both of its layout
        /// arguments.
        /// </summary>
        public DocumentFilterDispalyInfo() :
            base(
                ENTITY_NAME,
                DocMgmtEntityIconDefs.DocumentFilter,
                DocMgmtEntityIconDefs.DocumentFilter,
                new UserMessagesEntity.Entity_DocumentFilter(),
                new UserMessagesEntity.Entity_DocumentFilter(),
                defaultOpenPathes,
                defaultListPathes,
                binderName,
                new ListViewDefinitionSet(
                    new ListViewDefinitionInfo(
                        typeof(VM.IDocumentFilterViewModel),
                        0,
                        gridInfo,
                        gridInfo
                    )
                )
            )
        { }

        #region Contracts
        /// <summary>
        /// The flavor argument is ignored in all three contract methods, so every flavor resolves
        /// to the same fixed contract name.
        /// </summary>
        protected override string GetList_ViewContractName(int flavor)
        {
            return "11800";
        }
        protected override string GetView_ViewContractName(int flavor)
        {
            return "11801";
        }
        protected override string GetViewControl_ViewContractName(int flavor)
        {
            return "11802";
        }
        #endregion Contracts

        #region Commands
        /// <summary>
        /// Forwards all arguments unchanged, including where the created entity comes from and what
        /// the view does after creation.
        /// </summary>
        protected override IAppCmdEntityCreate CreateCmd_CreateInternal(
            IViewModel viewModel,
            object entitySource,
            string viewModelEntityPath,
            ViewActionAfterCreate viewAction
        )
        {
            return new DocumentFilterCmd.Create(
                viewModel,
                entitySource,
                viewModelEntityPath,
                viewAction
            );
        }
        /// <summary>
        /// Passes closeViewOnSuccess through, so the command itself decides whether to close the
        /// view once the delete succeeds.
        /// </summary>
        protected override IAppCmdEntity CreateCmd_DeleteInternal(
            IViewModel viewModel,
            object entitySource,
            string entitySourcePath,
            bool closeViewOnSuccess
        )
        {
            return new DocumentFilterCmd.Delete(
                viewModel,
                entitySource,
                entitySourcePath,
                closeViewOnSuccess
            );
        }
        /// <summary>
        /// The view model is passed in both the first and the second argument position; in the
        /// Create and Delete commands the second position receives entitySource, so here the view
        /// model itself serves as the entity source.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update(
            IViewModel viewModel,
            string viewModelDocumentFilterPath,
            bool closeViewOnSuccess
        )
        {
            return new DocumentFilterCmd.Update(
                viewModel,
                viewModel,
                viewModelDocumentFilterPath,
                closeViewOnSuccess
            );
        }
        /// <summary>
        /// The class and IViewModel constraints let the typed view model pass straight into the
        /// string overload. TypeInfo.GetMemberPath converts the selector expression into a member
        /// path string; for example, a selector vm =&gt; vm.Filter yields the path for the Filter
        /// member.
        /// </summary>
        public IAppCmdEntity CreateCmd_Update<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> DocumentFilterSelector,
            bool closeViewOnSuccess
        ) where TViewModel : class, IViewModel
        {
            return CreateCmd_Update(
                viewModel,
                TypeInfo.GetMemberPath(DocumentFilterSelector),
                closeViewOnSuccess
            );
        }

        #region Del
        /// <summary>
        /// Looks up the separately registered deletion display info through UIDataDatabase by its
        /// interface type whenever the base class calls this method.
        /// </summary>
        protected override IEntityDisplayInfoDel RetrieveDelDisplayInfo()
        {
            return UIDataDatabase.GetEntityDisplayInfo<IDEL_DocumentFilterDisplayInfo> ();
        }
        #endregion Del

        #region Associated Types
        #region Category
        /// <summary>
        /// The path points to the document filter itself, not to a category entry, because the add
        /// command needs the filter that receives the new category.
        /// </summary>
        public IAppCmdDocumentFilterAddCategory CreateCmd_AddCategory(
            IViewModel viewModel,
            string viewModelDocFilterPath
        )
        {
            return new DocumentFilterCmd.CategoryAdd(
                viewModel,
                viewModel,
                viewModelDocFilterPath
            );
        }
        /// <summary>
        /// As an explicit interface implementation, this generic form is reachable only through an
        /// IDocumentFilterDisplayInfo reference; its selector must return the filter view model,
        /// which constrains it at compile time.
        /// </summary>
        IAppCmdDocumentFilterAddCategory IDocumentFilterDisplayInfo.CreateCmd_AddCategory<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, VM.IDocumentFilterViewModel>> viewModelDocFilterSelector
        )
        {
            return CreateCmd_AddCategory(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterSelector)
            );
        }

        /// <summary>
        /// Unlike the add command, the path here points to the category entry that will be removed,
        /// not to the filter.
        /// </summary>
        public IAppCmd CreateCmd_RemoveCategory(
            IViewModel viewModel,
            string viewModelDocFilterCategoryPath
        )
        {
            return new DocumentFilterCmd.CategoryRemove(
                viewModel,
                viewModel,
                viewModelDocFilterCategoryPath
            );
        }
        /// <summary>
        /// The selector is typed to object because it selects an association entry rather than the
        /// filter view model.
        /// </summary>
        IAppCmd IDocumentFilterDisplayInfo.CreateCmd_RemoveCategory<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocFilterCategorySelector
        )
        {
            return CreateCmd_RemoveCategory(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterCategorySelector)
            );
        }
        #endregion Category

        #region File Type
        /// <summary>
        /// Follows the category pattern: the view model goes in both leading positions and the path
        /// selects the filter that receives the file type.
        /// </summary>
        public IAppCmdDocumentFilterAddFileType CreateCmd_AddFileType(
            IViewModel viewModel,
            string viewModelDocFilterPath
        )
        {
            return new DocumentFilterCmd.FileTypeAdd(
                viewModel,
                viewModel,
                viewModelDocFilterPath
            );
        }
        /// <summary>
        /// Converts the filter selector to a path and delegates to the string overload above.
        /// </summary>
        IAppCmdDocumentFilterAddFileType IDocumentFilterDisplayInfo.CreateCmd_AddFileType<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, VM.IDocumentFilterViewModel>> viewModelDocFilterSelector
        )
        {
            return CreateCmd_AddFileType(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterSelector)
            );
        }

        /// <summary>
        /// The path addresses the file type entry to remove.
        /// </summary>
        public IAppCmd CreateCmd_RemoveFileType(
            IViewModel viewModel,
            string viewModelDocFilterFileTypePath
        )
        {
            return new DocumentFilterCmd.FileTypeRemove(
                viewModel,
                viewModel,
                viewModelDocFilterFileTypePath
            );
        }
        /// <summary>
        /// Object-typed selector for the file type entry, converted to a path and forwarded.
        /// </summary>
        IAppCmd IDocumentFilterDisplayInfo.CreateCmd_RemoveFileType<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocFilterFileTypeSelector
        )
        {
            return CreateCmd_RemoveFileType(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterFileTypeSelector)
            );
        }
        #endregion File Type

        #region KeyWord
        /// <summary>
        /// Same shape as the other add commands; the returned interface is specific to keywords, so
        /// callers can reach keyword-specific members.
        /// </summary>
        public IAppCmdDocumentFilterAddKeyWord CreateCmd_AddKeyWord(
            IViewModel viewModel,
            string viewModelDocFilterPath
        )
        {
            return new DocumentFilterCmd.KeyWordAdd(
                viewModel,
                viewModel,
                viewModelDocFilterPath
            );
        }
        /// <summary>
        /// Converts the filter selector to a member path and delegates.
        /// </summary>
        IAppCmdDocumentFilterAddKeyWord IDocumentFilterDisplayInfo.CreateCmd_AddKeyWord<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, VM.IDocumentFilterViewModel>> viewModelDocFilterSelector
        )
        {
            return CreateCmd_AddKeyWord(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterSelector)
            );
        }

        /// <summary>
        /// The path addresses the keyword entry, not the filter.
        /// </summary>
        public IAppCmd CreateCmd_RemoveKeyWord(
            IViewModel viewModel,
            string viewModelDocFilterKeyWordPath
        )
        {
            return new DocumentFilterCmd.KeyWordRemove(
                viewModel,
                viewModel,
                viewModelDocFilterKeyWordPath
            );
        }
        /// <summary>
        /// Forwards the converted keyword entry path to the string overload.
        /// </summary>
        IAppCmd IDocumentFilterDisplayInfo.CreateCmd_RemoveKeyWord<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocFilterKeyWordSelector
        )
        {
            return CreateCmd_RemoveKeyWord(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterKeyWordSelector)
            );
        }
        #endregion KeyWord

        #region Kind
        /// <summary>
        /// Builds the add-kind command against the filter addressed by the path.
        /// </summary>
        public IAppCmdDocumentFilterAddKind CreateCmd_AddKind(
            IViewModel viewModel,
            string viewModelDocFilterPath
        )
        {
            return new DocumentFilterCmd.KindAdd(
                viewModel,
                viewModel,
                viewModelDocFilterPath
            );
        }
        /// <summary>
        /// Converts the filter selector to a member path and delegates.
        /// </summary>
        IAppCmdDocumentFilterAddKind IDocumentFilterDisplayInfo.CreateCmd_AddKind<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, VM.IDocumentFilterViewModel>> viewModelDocFilterSelector
        )
        {
            return CreateCmd_AddKind(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterSelector)
            );
        }

        /// <summary>
        /// The path addresses the kind entry to remove.
        /// </summary>
        public IAppCmd CreateCmd_RemoveKind(
            IViewModel viewModel,
            string viewModelDocFilterKindPath
        )
        {
            return new DocumentFilterCmd.KindRemove(
                viewModel,
                viewModel,
                viewModelDocFilterKindPath
            );
        }
        /// <summary>
        /// Forwards the converted kind entry path to the string overload.
        /// </summary>
        IAppCmd IDocumentFilterDisplayInfo.CreateCmd_RemoveKind<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocFilterKindSelector
        )
        {
            return CreateCmd_RemoveKind(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterKindSelector)
            );
        }
        #endregion Kind

        #region Organization
        /// <summary>
        /// Builds the add-organization command against the filter addressed by the path.
        /// </summary>
        public IAppCmdDocumentFilterAddOrganization CreateCmd_AddOrganization(
            IViewModel viewModel,
            string viewModelDocFilterPath
        )
        {
            return new DocumentFilterCmd.OrganizationAdd(
                viewModel,
                viewModel,
                viewModelDocFilterPath
            );
        }
        /// <summary>
        /// Converts the filter selector to a member path and delegates.
        /// </summary>
        IAppCmdDocumentFilterAddOrganization IDocumentFilterDisplayInfo.CreateCmd_AddOrganization<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, VM.IDocumentFilterViewModel>> viewModelDocFilterSelector
        )
        {
            return CreateCmd_AddOrganization(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterSelector)
            );
        }

        /// <summary>
        /// The path addresses the organization entry to remove.
        /// </summary>
        public IAppCmd CreateCmd_RemoveOrganization(
            IViewModel viewModel,
            string viewModelDocFilterOrgaPath
        )
        {
            return new DocumentFilterCmd.OrganizationRemove(
                viewModel,
                viewModel,
                viewModelDocFilterOrgaPath
            );
        }
        /// <summary>
        /// Forwards the converted organization entry path to the string overload.
        /// </summary>
        IAppCmd IDocumentFilterDisplayInfo.CreateCmd_RemoveOrganization<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocFilterOrgaSelector
        )
        {
            return CreateCmd_RemoveOrganization(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterOrgaSelector)
            );
        }
        #endregion Organization

        #region Person
        /// <summary>
        /// Builds the add-person command against the filter addressed by the path.
        /// </summary>
        public IAppCmdDocumentFilterAddPerson CreateCmd_AddPerson(
            IViewModel viewModel,
            string viewModelDocFilterPath
        )
        {
            return new DocumentFilterCmd.PersonAdd(
                viewModel,
                viewModel,
                viewModelDocFilterPath
            );
        }
        /// <summary>
        /// Converts the filter selector to a member path and delegates.
        /// </summary>
        IAppCmdDocumentFilterAddPerson IDocumentFilterDisplayInfo.CreateCmd_AddPerson<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, VM.IDocumentFilterViewModel>> viewModelDocFilterSelector
        )
        {
            return CreateCmd_AddPerson(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterSelector)
            );
        }

        /// <summary>
        /// The path addresses the person entry to remove.
        /// </summary>
        public IAppCmd CreateCmd_RemovePerson(
            IViewModel viewModel,
            string viewModelDocFilterPersonPath
        )
        {
            return new DocumentFilterCmd.PersonRemove(
                viewModel,
                viewModel,
                viewModelDocFilterPersonPath
            );
        }
        /// <summary>
        /// Last of the six association pairs; forwards the converted person entry path to the
        /// string overload.
        /// </summary>
        IAppCmd IDocumentFilterDisplayInfo.CreateCmd_RemovePerson<TViewModel>(
            TViewModel viewModel,
            Expression<Func<TViewModel, object>> viewModelDocFilterPersonSelector
        )
        {
            return CreateCmd_RemovePerson(
                viewModel,
                TypeInfo.GetMemberPath(viewModelDocFilterPersonSelector)
            );
        }
        #endregion Person

        #endregion Associated Types
        #endregion Commands
    }
}
