/*
 * Prepares the data for creating several documents at once from a DocumentCreateManyViewParam. The
 * constructor only stores the parameters; InitializeData builds the child view models. It loads a
 * storage location view model for the given StorageLocationID and a multi-select list with one
 * DocumentCreateViewModel per input file. It blocks until each asynchronous load finishes and
 * registers both as children. The IDocumentCreateManyDataProvider members then expose that storage
 * location and the list items. The remaining properties hold values set from outside, with change
 * notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.Database.Model.Path;
using Syretec.General.Trace;

namespace Syretec.Client.ViewModels
{
    public class DocumentCreateManyViewModel : SimpleDependentViewModel, IDocumentCreateManyDataProvider
    {
        /// <summary>
        /// Set once in the constructor; InitializeData reads it for the storage location id and the
        /// file list.
        /// </summary>
        private readonly DocumentCreateManyViewParam parameters;
        private StorageLocationViewModel storageLocation;
        private DateTime? documentDate;
        private long? kindID;
        private long? organizationID;
        private long? personID;
        private long? keyWordID;
        private long? categoryID;
        private IAvailableItemsProvider filteredDocuments;
        private int filteredDocumentCount;

        public DocumentCreateManyViewModel(DocumentCreateManyViewParam parameters)
        {
            this.parameters = parameters;
        }

        /// <summary>
        /// Must run before StorageLocation or Documents is read, since both stay null until here.
        /// The base step runs first, and each child is fully loaded before AddChild registers it.
        /// </summary>
        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);
            storageLocation 
                = new StorageLocationViewModel(PATHES_STORLOC);
            // Wait blocks the caller until the query for the given StorageLocationID completes, so
            // the child is loaded when it is added.
            storageLocation
                .UpdateQueryParameterAsync(evt, parameters.StorageLocationID)
                .Wait();
            AddChild(evt, storageLocation);
            
            Documents = new BasicListViewModelMultiSelect<DocumentCreateViewModel>();
            // Each file becomes one DocumentCreateViewModel carrying its FileID, name, publish
            // date and kind, plus the ids taken from its linked persons, organizations, categories
            // and keywords.
            Documents.AddManyListItemsAsync(
                evt,
                parameters.Files.Select(
                    c => new DocumentCreateViewModel(
                        c.FileID,
                        c.Name,
                        c.DateDocumentPublished,
                        c.KindID,
                        c.Persons.Select(static a => a.PersonID),
                        c.Organizations.Select(static b => b.OrganizationID),
                        c.Categories.Select(static d => d.CategoryID),
                        c.KeyWords.Select(static e => e.KeyWordID)
                    )
                )
            ).Wait();
            // The list is marked selected after its items are loaded and before it is added as a
            // child.
            Documents.IsSelected = true;
            AddChild(evt, Documents);
        }
        
        private static readonly System.Type ThisClass = typeof(DocumentCreateManyViewModel);

        /// <summary>
        /// An EntityPathes for StorageLocationPath created with an empty selector array. It is
        /// shared by every instance and passed to each new storage location view model.
        /// </summary>
        private static readonly EntityPathes PATHES_STORLOC =
            new global::Syretec.Database.Model.Path.EntityPathes<Syretec.Database.Model.Path.PathEntities.StorageLocationPath>(
                Array.Empty<Func<Syretec.Database.Model.Path.PathEntities.StorageLocationPath, global::Syretec.Database.Model.Path.EntityPathInfo>>());

        IStorageLocationViewModel IDocumentCreateManyDataProvider.StorageLocation => StorageLocation;

        public IStorageLocationViewModel StorageLocation => storageLocation;

        /// <summary>
        /// Exposes the list's Items rather than the list itself, so provider callers see the
        /// DocumentCreateViewModel entries as IDocumentCreateViewModel.
        /// </summary>
        IEnumerable<IDocumentCreateViewModel> IDocumentCreateManyDataProvider.Documents => Documents.Items;

        public BasicListViewModelMultiSelect<DocumentCreateViewModel> Documents { get; private set; }

        public IAvailableItemsProvider FilteredDocuments 
        { 
            get => filteredDocuments;
            set => SetPropertyValue(ref filteredDocuments, value);
        }

        public int FilteredDocumentCount
        {
            get => filteredDocumentCount;
            set => SetPropertyValue(ref filteredDocumentCount, value);
        }

        public DateTime? DocumentDate
        {
            get => documentDate;
            set => SetPropertyValue(ref documentDate, value);
        }
        
        public long? KindID
        {
            get => kindID;
            set => SetPropertyValue(ref kindID, value);
        }
        
        public long? OrganizationID
        {
            get => organizationID; 
            set => SetPropertyValue(ref organizationID, value);
        }
        
        public long? PersonID 
        { 
            get => personID;
            set => SetPropertyValue(ref personID, value);
        }
        
        public long? KeyWordID 
        {
            get => keyWordID;
            set => SetPropertyValue(ref keyWordID, value);
        }
        
        public long? CategoryID 
        { 
            get => categoryID;
            set => SetPropertyValue(ref categoryID, value);
        }
    }
}
