/*
 * Builds the screen state for editing several documents at once: the documents named by the
 * parameter's DocumentIDs, four multi-select lists of the organizations, persons, keywords and
 * categories linked to them, a sorted category tree, a filter panel and a document-kind panel.
 * InitializeData creates every child and registers each with AddChild. OnInitialized then connects
 * the children: the filter, the four lists and the kind panel each monitor Documents, the tree
 * monitors the category list's entities, and two union collections gather what the four lists add
 * and remove. CloseData detaches these monitors before the base class closes its data.
 */
using Syretec.Client.Command;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Collections;
using Syretec.General.Trace;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace Syretec.Client.ViewModels
{
    public class DocumentEditManyViewModel : SimpleDependentViewModel
    {
        /// <summary>
        /// Kept from the constructor; only its DocumentIDs is read, in InitializeData, to choose
        /// which documents to load.
        /// </summary>
        private readonly DocumentEditManyViewParam parameters;

        /// <summary>
        /// Relations handed to the Documents list along with the entity name; the target-list
        /// selectors below read doc.Organizations, doc.Persons, doc.KeyWords and doc.Categories,
        /// and the date filters read the document's File.
        /// </summary>
        private static readonly EntityPathes<DocumentPath> PATHES_DOC = new EntityPathes<DocumentPath>(
                c => c.Categories, c => c.File, c => c.KeyWords, c => c.Kind, c => c.Organizations, c => c.Persons, c => c.StorageLocation);

        /// <summary>
        /// The four target lists get empty path sets, so no related paths are given for
        /// organizations, persons, keywords or categories themselves.
        /// </summary>
        private static readonly EntityPathes<OrganizationPath> PATHES_ORG = new EntityPathes<OrganizationPath>();
        private static readonly EntityPathes<PersonPath> PATHES_PERSON = new EntityPathes<PersonPath>();
        private static readonly EntityPathes<KeyWordPath> PATHES_KEYWORD = new EntityPathes<KeyWordPath>();
        private static readonly EntityPathes<CategoryPath> PATHES_CATEGORY = new EntityPathes<CategoryPath>();

        /// <summary>
        /// Nothing in this class writes these two fields; they change only through the public
        /// setters.
        /// </summary>
        private Int32 selectedDocumentsCount;
        private IAvailableItemsProvider selectedDocumentsProvider;
        /// <summary>
        /// Starts as false, so at first the tree hides categories whose IsChecked is false.
        /// </summary>
        private Boolean showAllCategories;

        public BasicEntityListViewModel<DocumentViewModel, DocumentViewModelFactory>
            Documents
        {
            get;
            private set;
        }

        public DocumentFilterDataViewModel DocumentFilter
        {
            get;
            private set;
        }

        public Int32 SelectedDocumentsCount
        {
            get { return this.selectedDocumentsCount; }
            set { SetPropertyValue(ref selectedDocumentsCount, value); }
        }

        public IAvailableItemsProvider SelectedDocumentsProvider
        {
            get { return this.selectedDocumentsProvider; }
            set { SetPropertyValue(ref selectedDocumentsProvider, value); }
        }

        public TargetEntityListViewModelMultiSelect<
                IDocumentViewModel, IDocument_OrganizationViewModel,
                OrganizationViewModel, IOrganizationViewModel, OrganizationViewModelFactory>
            Organizations
        {
            get;
            private set;
        }

        public TargetEntityListViewModelMultiSelect<
                IDocumentViewModel, IDocument_PersonViewModel,
                PersonViewModel, IPersonViewModel, PersonViewModelFactory>
            Persons
        {
            get;
            private set;
        }

        public TargetEntityListViewModelMultiSelect<
                IDocumentViewModel, IDocument_KeyWordViewModel,
                KeyWordViewModel, IKeyWordViewModel, KeyWordViewModelFactory>
            KeyWords
        {
            get;
            private set;
        }

        public TargetEntityListViewModelMultiSelect<
                IDocumentViewModel, IDocument_CategoryViewModel,
                CategoryViewModel, ICategoryViewModel, CategoryViewModelFactory>
            Categories
        {
            get;
            private set;
        }

        public EntityTreeViewModelWrapper<CategoryViewModel>
                CategoryTree
        {
            get;
            private set;
        }

        public DocumentEditManyKindUpdateViewModel
                DocumentKinds
        {
            get;
            private set;
        }
        /// <summary>
        /// Created in the constructor, so both unions exist before initialization, but they stay
        /// empty until OnInitialized hands them the four lists' collections.
        /// </summary>
        public ObservableCollectionUnion<IEntityViewModel>
                EntitiesAdded                   { get; }

        public ObservableCollectionUnion<IEntityViewModel>
                EntitiesRemoved                 { get; }

        /// <summary>
        /// Visibility predicate the CategoryTree is built with. For example, with ShowAllCategories
        /// off, a category with IsChecked true or null is shown and one with IsChecked false is
        /// hidden; with it on, all three are shown.
        /// </summary>
        private Boolean
        IsCategoryVisible(CategoryViewModel category)
        {
            if (ShowAllCategories)
            {
                return true;
            }

            // The user may set the IsChecked property even if it was null before,
            // Hence, all categories that are not explicitly unchecked are visible
            return category.IsChecked != false;
        }

        /// <summary>
        /// The change callback passed to SetPropertyValue calls OnShowAllCategoriesChanged, so the
        /// tree re-applies IsCategoryVisible with the new value.
        /// </summary>
        public Boolean
        ShowAllCategories
        {
            get { return this.showAllCategories; }
            set
            {
                SetPropertyValue(
                        ref this.showAllCategories, value,
                        (ov, nv) => OnShowAllCategoriesChanged());
            }
        }

        public void
        OnShowAllCategoriesChanged()
        {
            // ShowAllCategories can be set before InitializeData has created the tree; the refresh
            // is skipped in that case.
            if (this.CategoryTree != null)
            {
                this.CategoryTree.RefreshAll();
            }
        }

        /// <summary>
        /// Only stores the parameters and creates the two union collections; all child view models
        /// are built later in InitializeData.
        /// </summary>
        public DocumentEditManyViewModel(DocumentEditManyViewParam parameters)
        {
            this.parameters = parameters;
            this.EntitiesAdded = new ObservableCollectionUnion<IEntityViewModel>();
            this.EntitiesRemoved = new ObservableCollectionUnion<IEntityViewModel>();
        }

        protected override void
        InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            {
                // The document list comes first because every other child created here is later
                // wired to it in OnInitialized.
                this.Documents =
                        new BasicEntityListViewModel
                                <DocumentViewModel, DocumentViewModelFactory>(
                                        Document.ENTITY_NAME, PATHES_DOC);
                // Starts loading the documents for the requested IDs; the call's result is not
                // awaited, so Documents may still be filling when OnInitialized wires the
                // monitors.
                this.Documents.InsertManyEntitiesAsync(
                        evt, this.parameters.DocumentIDs);
            }

            {
                this.DocumentFilter = new DocumentFilterDataViewModel();
            }

            {
                // Arguments: entity name, path set, the selector from a document to its
                // document-organization rows, and the two selectors on such a row that give the
                // document ID and the organization ID. Persons, KeyWords and Categories follow the
                // same pattern with their own row types.
                this.Organizations =
                        new TargetEntityListViewModelMultiSelect<
                                    IDocumentViewModel,
                                    IDocument_OrganizationViewModel,
                                    OrganizationViewModel,
                                    IOrganizationViewModel,
                                    OrganizationViewModelFactory>(
                                Organization.ENTITY_NAME, PATHES_ORG,
                                doc => doc.Organizations,
                                doc_org => doc_org.DocumentID, doc_org => doc_org.OrganizationID
                        );
            }
            {
                this.Persons =
                        new TargetEntityListViewModelMultiSelect<
                                    IDocumentViewModel,
                                    IDocument_PersonViewModel,
                                    PersonViewModel,
                                    IPersonViewModel,
                                    PersonViewModelFactory>(
                                Person.ENTITY_NAME, PATHES_PERSON,
                                doc => doc.Persons,
                                doc_per => doc_per.DocumentID, doc_per => doc_per.PersonID
                        );
            }
            {
                this.KeyWords =
                        new TargetEntityListViewModelMultiSelect<
                                    IDocumentViewModel,
                                    IDocument_KeyWordViewModel,
                                    KeyWordViewModel,
                                    IKeyWordViewModel,
                                    KeyWordViewModelFactory>(
                                KeyWord.ENTITY_NAME, PATHES_KEYWORD,
                                doc => doc.KeyWords,
                                doc_kw => doc_kw.DocumentID, doc_kw => doc_kw.KeyWordID
                        );
            }
            {
                this.Categories =
                        new TargetEntityListViewModelMultiSelect<
                                    IDocumentViewModel,
                                    IDocument_CategoryViewModel,
                                    CategoryViewModel,
                                    ICategoryViewModel,
                                    CategoryViewModelFactory>(
                                Category.ENTITY_NAME, PATHES_CATEGORY,
                                doc => doc.Categories,
                                doc_cat => doc_cat.DocumentID, doc_cat => doc_cat.CategoryID
                        );
            }

            {
                // We are passing an IComparer and a Predicate so this
                // overload of EntityTreeViewModelWrapper is to be used
                this.CategoryTree = new EntityTreeViewModelWrapper<CategoryViewModel>
                    (
                        new DefaultPropertyComparer<ICategoryViewModel, string>(c => c.Name),
                        IsCategoryVisible,
                        cat => cat.ParentID,
                        true
                    );
            }

            {
                this.DocumentKinds =
                        new DocumentEditManyKindUpdateViewModel();
            }

            // Every child is registered with the same event only after all of them exist.
            AddChild(evt, this.Documents);
            AddChild(evt, this.DocumentFilter);
            AddChild(evt, this.Organizations);
            AddChild(evt, this.Persons);
            AddChild(evt, this.KeyWords);
            AddChild(evt, this.Categories);
            AddChild(evt, this.CategoryTree);
            AddChild(evt, this.DocumentKinds);
        }

        /// <summary>
        /// Runs after the children are initialized, so the monitors below find created and
        /// registered children.
        /// </summary>
        protected override void
        OnInitialized(ApplicationEvent evt)
        {
            base.OnInitialized(evt);

            // The filter passes Documents on to its organization, person, keyword, category,
            // directory and kind filters.
            DocumentFilter.StartMonitoring(evt, this.Documents);

            this.Organizations.StartMonitoring(evt, this.Documents);
            this.Persons.StartMonitoring(evt, this.Documents);
            this.KeyWords.StartMonitoring(evt, this.Documents);
            this.Categories.StartMonitoring(evt, this.Documents);
            
            // CategoryTree is monitoring Categories.Entities
            this.CategoryTree.StartMonitoring(evt, this.Categories.Entities);

            this.DocumentKinds.StartMonitoring(evt, this.Documents);

            // Any entity added in any of the four target lists appears in this one collection, and
            // EntitiesRemoved below collects removals the same way.
            this.EntitiesAdded.StartMonitoring(
                                    this.Organizations.EntitiesAdded,
                                    this.Persons        .EntitiesAdded,
                                    this.KeyWords       .EntitiesAdded,
                                    this.Categories     .EntitiesAdded);
            this.EntitiesRemoved.StartMonitoring(
                                    this.Organizations.EntitiesRemoved,
                                    this.Persons        .EntitiesRemoved,
                                    this.KeyWords       .EntitiesRemoved,
                                    this.Categories     .EntitiesRemoved);

        }

        /// <summary>
        /// Detaches in roughly the reverse order of OnInitialized: the unions first, then the tree
        /// before Categories, whose Entities it watches, then the lists, filter and kinds, and only
        /// then base.CloseData.
        /// </summary>
        protected override void
        CloseData(ApplicationEvent evt)
        {
            this.EntitiesAdded.StopMonitoring();
            this.EntitiesRemoved.StopMonitoring();

            this.CategoryTree.StopMonitoring(evt);

            this.Organizations.StopMonitoring(evt);
            this.Persons.StopMonitoring(evt);
            this.KeyWords.StopMonitoring(evt);
            this.Categories.StopMonitoring(evt);

            this.DocumentFilter.StopMonitoring(evt);
            this.DocumentKinds.StopMonitoring(evt);

            base.CloseData(evt);
        }
    }
}
