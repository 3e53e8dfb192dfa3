/*
 * Shows the documents filed under one category, chosen by a category ID that serves as this
 * control's query parameter. InitializeData creates the child view models, and OnInitialized
 * chains them so that data flows from the category list to the hierarchy, and from the
 * document-category references through the document projection to the filter panel. When the
 * category ID changes, the category is reloaded, the hierarchy is moved to that ID, and the
 * reference list is requeried with the hierarchy's ChildEntityIDs. The isLocalChange flag stops
 * the hierarchy's change event from starting a second requery during that move.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.Composition;
using UIData_DM = Syretec.Client.Composition.UIDataDocMgmt;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.Collections;

namespace Syretec.Client.ViewModels
{
    /// <summary>
    /// View model for a user control used to display documents associated with a category.
    /// </summary>
    public class CategoryDocumentsControlViewModel : DatabaseControlViewModelEntityBase<long>
    {
        /// <summary>
        /// Name of the grid configuration edit dialog for documents.
        /// </summary>
        public const string GRID_GONFIG_DOC = "DOC";

        /// <summary>
        /// Passed to the tracer so that event begin and end records name this class.
        /// </summary>
        private static readonly Type ThisClass = typeof(CategoryDocumentsControlViewModel);

        /// <summary>
        /// No paths are given, so the selected category is loaded without related entities.
        /// </summary>
        private static readonly EntityPathes<CategoryPath> CAT_PATHES = new EntityPathes<CategoryPath>();
        /// <summary>
        /// Entity paths for the reference list, running from each document-category reference to
        /// its document's categories, file, keywords, kind, organizations, persons and storage
        /// location.
        /// </summary>
        private static readonly EntityPathes<Document_CategoryPath> DOC_CAT_PATHES = new EntityPathes<Document_CategoryPath>(
            c => c.Document.Categories,
            c => c.Document.File,
            c => c.Document.KeyWords,
            c => c.Document.Kind,
            c => c.Document.Organizations,
            c => c.Document.Persons,
            c => c.Document.StorageLocation);

        /// <summary>
        /// All categories, loaded once with NoData, which the hierarchy uses to work out
        /// parent/child relations.
        /// </summary>
        private EntityListViewModel<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData> categories;
        /// <summary>
        /// Links categories by ParentID and reports ChildEntityIDs for the selected category ID.
        /// </summary>
        private EntityHierarchyViewModel<ICategoryViewModel> categoryHierarchy;
        /// <summary>
        /// True only while UpdateAfterQueryParameterChangeAsync calls SetEntityID, so the
        /// ChildEntityIDsChanged handler ignores the event it raises then.
        /// </summary>
        private bool isLocalChange;
        private bool excludeSubcategories;

        /// <summary>
        /// Constructor.
        /// </summary>
        public CategoryDocumentsControlViewModel() : base(CAT_PATHES, QueryParameterValidators.IsValidID)
        { }

        /// <summary>
        /// Gets the selected category.
        /// </summary>
        public CategoryViewModel? Category { get; private set; }

        /// <summary>
        /// Gets the list of document references to the category in <see cref="Category"/>.
        /// </summary>
        public EntityListViewModel<Document_CategoryViewModel, Document_CategoryViewModelFactory, IDocument_CategoryViewModel, IQPIDSet> Document_Category { get; private set; }

        /// <summary>
        /// Gets the list of documents in <see cref="Document_Category"/>.
        /// </summary>
        public EntityProjectionListViewModel<IDocument_CategoryViewModel, IDocumentViewModel> Documents { get; private set; }

        /// <summary>
        /// Data and logic for the document filter panel.
        /// </summary>
        public DocumentFilterDataViewModel DocumentFilter { get; private set; }

        /// <summary>
        /// True if subcategories of the selected category are to be excluded from the filter.
        /// </summary>
        public bool ExcludeSubcategories
        {
            get { return excludeSubcategories; }
            set { SetPropertyValue(ref excludeSubcategories, value); }
        }

        /// <summary>
        /// Grid configuration logic.
        /// </summary>
        public GridViewConfigViewModel GridViewConfig { get; private set; }

        /// <summary>
        /// Builds a new ID set from the hierarchy's current ChildEntityIDs and passes it to the
        /// reference list. Its validator treats a null or empty set as invalid.
        /// </summary>
        private async Task UpdateDocumentsQueryParameter(ApplicationEvent evt)
        {
            await Document_Category
                .UpdateQueryParameterAsync(evt, new QPIDSet(categoryHierarchy.ChildEntityIDs.ToList()));
        }

        /// <summary>
        /// Handles ID changes that start in the hierarchy itself, for example when the loaded
        /// category list changes, so the document list keeps up with them. It is async void because
        /// it is an event handler.
        /// </summary>
        private async void CategoryHierarchy_SubCategoryIDSChanged(object? sender, EntityIDsChangedEventArgs e)
        {
            if (isLocalChange)
                return;
            // Creates a new event here, and the tracer links it to the event that raised the
            // change.
            ApplicationEvent evt = ApplicationEventFactory.Instance.NewEvent("CategoryHierarchy_SubCategoryIDSChanged");
            try
            {
                Tracer.Instance.TraceBeginEvent(evt, ThisClass, e.ApplicationEvent);
                await UpdateDocumentsQueryParameter(evt);
            }
            finally
            {
                // The finally block makes sure every traced begin gets a matching end, even if the
                // requery throws.
                Tracer.Instance.TraceEndEvent(evt, ThisClass);
            }
        }

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            categories = new EntityListViewModel<CategoryViewModel, CategoryViewModelFactory, ICategoryViewModel, NoData>(UIData_DM.DocMgmtEntityModel.Category.AllQuery.QueryType, new EntityPathes());
            // The load is started and not awaited, so categories may still be loading when the
            // hierarchy is attached in OnInitialized.
            _ = categories.UpdateQueryParameterAsync(evt, NoData.Instance);
            categoryHierarchy = new EntityHierarchyViewModel<ICategoryViewModel>(c => c.ParentID);
            categoryHierarchy.ChildEntityIDsChanged += CategoryHierarchy_SubCategoryIDSChanged;
            Category = new CategoryViewModel(CAT_PATHES);
            Document_Category = new EntityListViewModel<Document_CategoryViewModel, Document_CategoryViewModelFactory, IDocument_CategoryViewModel, IQPIDSet>(
                UIData_DM.DocMgmtEntityModel.Document_Category.QueryTypes.ByCategoryIDSet,
                DOC_CAT_PATHES,
                param => param != null && param.IDs.Count > 0);
            // Projects each reference to its Document, so Documents follows the contents of
            // Document_Category.
            Documents = new EntityProjectionListViewModel<IDocument_CategoryViewModel, IDocumentViewModel>(Document.ENTITY_NAME, c => c.Document);
            DocumentFilter = new DocumentFilterDataViewModel();
            GridViewConfig = new GridViewConfigViewModel(GRID_GONFIG_DOC);
            // Registered as children, so they share this control's initialize and close lifecycle.
            AddChild(evt, categories);
            AddChild(evt, categoryHierarchy);
            AddChild(evt, Category);
            AddChild(evt, Document_Category);
            AddChild(evt, Documents);
            AddChild(evt, DocumentFilter);
            AddChild(evt, GridViewConfig);
        }

        /// <summary>
        /// Runs after all children exist, so each monitor can attach to a source that has already
        /// been created.
        /// </summary>
        protected override void OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);
            categoryHierarchy.SetEntityList(evt, categories);
            Documents.StartMonitoring(evt, Document_Category);
            DocumentFilter.StartMonitoring(evt, Documents);
        }

        /// <summary>
        /// The order matters here. SetEntityID must finish before ChildEntityIDs is read, or the
        /// documents query would use the previous category's IDs.
        /// </summary>
        protected override async Task UpdateAfterQueryParameterChangeAsync(ApplicationEvent evt, long oldValue, long newValue)
        {
            await Category.UpdateQueryParameterAsync(evt, CurrentParameterValue);
            isLocalChange = true;
            categoryHierarchy.SetEntityID(evt, CurrentParameterValue);
            isLocalChange = false;
            await UpdateDocumentsQueryParameter(evt);
        }

        /// <summary>
        /// Detaches the monitors from their sources after the base close.
        /// </summary>
        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);
            Documents.StopMonitoring(evt);
            DocumentFilter.StopMonitoring(evt);
        }
    }
}
