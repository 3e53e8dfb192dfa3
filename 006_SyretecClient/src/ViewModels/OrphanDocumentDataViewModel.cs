/*
 * Tracks the orphan documents of one storage location and keeps two derived structures in step
 * with that list. The first is a per-document info dictionary, used for SelectedOrphanDocInfo. The
 * second is a directory tree whose orphan flags come from a server existence check.
 * Documents_ListChanged is the hub: it recomputes the set of document directories and then,
 * depending on the change kind, reloads, prunes or extends the tree and updates the dictionary.
 * The storage location ID may arrive before or after InitializeData. Whichever runs second starts
 * the queries.
 */
using System;
using Syretec.General.Communication;
using Syretec.Client.EntityViewModels;
using Syretec.General.Trace;
using Syretec.Client.ViewModel;
using Syretec.Client.Threading;
using Syretec.Client.Composition;
using Syretec.Threading;
using Syretec.General.Model.Query;
using Syretec.General.Model;
using Syretec.Client.Query;
using Syretec.Client.Query.Template;
using System.Collections;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Syretec.General.Collections;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Threading;
using ListChangedEventArgs = Syretec.Client.ViewModel.ListChangedEventArgs;
#nullable enable



namespace Syretec.Client.ViewModels
{
	public class OrphanDocumentDataViewModel : SimpleDependentViewModel
	{
        /// <summary>
        /// Every tree reload goes through this executor; the reload receives a cancellation token
        /// from it.
        /// </summary>
        private readonly SingleTaskExecutor reloadDirectoryExec = new();
        private readonly static Type ThisClass = typeof(OrphanDocumentDataViewModel);

        /// <summary>
        /// Stays null until UpdateStorageLocationIdAsync is called; while null, tree reloads do
        /// nothing.
        /// </summary>
        private long? storageLocationId;

        /// <summary>
        /// Menge der Dokumentverzeichnisse
        /// </summary>
        private HashSet<string>? currentDocumentDirectories;
        /// <summary>
        /// One info object per orphan document ID, rebuilt on reset and kept current on single
        /// inserts and removals.
        /// </summary>
        private readonly Dictionary<long, OrphanDocInfoViewModel> docInfoDict = new();

        private async Task ReloadDirectoryTreeInternalAsync(ApplicationEvent evt, CancellationToken cancel)
        {
            if (storageLocationId is null) return;

            IEnumerable<OrphanDocDirInfoViewModel> orphanDirInfo;

            // With no documents, the tree is cleared without calling the server.
            if (Documents.ItemCount is 0)
            {
                orphanDirInfo = [];
            }
            else
            {
                // currentDocumentDirectories is set by Documents_ListChanged before any reload is
                // started, so it holds the directories of the current document list.
                var request = new DirectoryExistenceRequestData(storageLocationId.Value, currentDocumentDirectories.Select(c => new FileSystemPathInfo(c)).ToList());
                var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDirectoryExistenceRequestData, IDirectoryExistenceResponseData>(evt, (s, r) => s.CheckExistStorageLocationDirectory(r), request).ConfigureAwait(true);
                // ConfigureAwait(true) resumes on the captured context. If the token was cancelled
                // during the call, the result is dropped and the tree is left as it was.
                cancel.ThrowIfCancellationRequested();

                response.Result.ThrowExceptionOnFailed();

                // A directory counts as orphaned when the server returns no storage location
                // directory ID for it.
                orphanDirInfo = response.Data.DirectoryInfos.Select(c => new OrphanDocDirInfoViewModel(c.FilePath, !c.StorageLocationDirectoryID.HasValue));
            }

            DocDirTree.BulkUpdate(evt, orphanDirInfo);
        }

        private void UpdateDocDirTree4DocRemoved(ApplicationEvent evt)
        {
            // Prunes locally instead of asking the server again.
            DocDirTree.UpdateDirectoryList4EntryDelete(evt, currentDocumentDirectories);
        }

        private void UpdateDocDirTree4DocInserted(ApplicationEvent evt)
        {
            // A full reload is only needed when some directory is not yet in the tree; otherwise
            // the tree already covers the new document.
            if (currentDocumentDirectories.Any(c => DocDirTree.ContainsDirectory(c) is false))
            {
                reloadDirectoryExec.ExecuteAsync(t => ReloadDirectoryTreeInternalAsync(evt, t));
            }
        }

        private OrphanDocInfoViewModel? selectedOrphanDocInfo;

        private void UpdateSelectedOrphanDocInfo()
        {
            if (Documents.SelectedItem is null)
            {
                SelectedOrphanDocInfo = null;
                return;
            }

            // A selected document without a dictionary entry gives a null selection, not an
            // exception.
            if (docInfoDict.TryGetValue(Documents.SelectedItem.ID, out var docInfo))
            {
                SelectedOrphanDocInfo = docInfo;
            }
            else
            {
                SelectedOrphanDocInfo = null;
            }
        }

        private void UpdateDocFileDictComplex()
        {
            docInfoDict.Clear();

            foreach (var document in Documents.ObservedEntities)
            {
                // Add throws if the observed list yields the same ID twice.
                docInfoDict.Add(document.ID, new OrphanDocInfoViewModel(document.ID, document.FilePath));
            }

            UpdateSelectedOrphanDocInfo();
        }

        private void UpdateDocFileDictItemInserted(IDocumentViewModel insertedOrphanDocument)
        {
            docInfoDict.Add(insertedOrphanDocument.ID, new OrphanDocInfoViewModel(insertedOrphanDocument.ID, insertedOrphanDocument.FilePath));

            UpdateSelectedOrphanDocInfo();
        }

        private void UpdateDocFileDictItemRemoved(IDocumentViewModel removedOrphanDocument)
        {
            docInfoDict.Remove(removedOrphanDocument.ID);

            UpdateSelectedOrphanDocInfo();
        }

		private void Documents_ListChanged(object? sender, ListChangedEventArgs e)
		{
            // The directory set is rebuilt on every change and compared as a set, so reordering or
            // adding a file to a known directory counts as no change.
            var documentDirectories = Documents.ObservedEntities.Select(c => Path.GetDirectoryName(c.FilePath)).ToHashSet();

            // On the first event currentDocumentDirectories is null, so SetEquals is never called
            // and the change is treated as real.
            var isDocummentDirectoriesChanged = currentDocumentDirectories?.SetEquals(documentDirectories) is not true;
            if (isDocummentDirectoriesChanged)
            {
                currentDocumentDirectories = documentDirectories;
            }

			switch (e.Change)
			{
                case ListChangeType.Reset:
                    if (isDocummentDirectoriesChanged)
                    { 
                        // Reset reloads the tree from the server only when the directory set
                        // differs; the dictionary is always rebuilt.
                        reloadDirectoryExec.ExecuteAsync(t => ReloadDirectoryTreeInternalAsync(evt: e.Evt, t));
                    }
                    UpdateDocFileDictComplex();
                    break;

                case ListChangeType.ItemRemoved:
                    if (isDocummentDirectoriesChanged)
                    {
                        UpdateDocDirTree4DocRemoved(e.Evt);
                    }
                    // The dictionary is updated whether or not the directory set changed.
                    if (e.Item is IDocumentViewModel removedOrphanDocument)
                    {
                        UpdateDocFileDictItemRemoved(removedOrphanDocument);
                    }
                    break;

                case ListChangeType.ItemInserted:
                    if (isDocummentDirectoriesChanged)
                    {
                        UpdateDocDirTree4DocInserted(e.Evt);
                    }
                    if (e.Item is IDocumentViewModel insertedOrphanDocument)
                    {
                        UpdateDocFileDictItemInserted(insertedOrphanDocument);
                    }
                    break;

                default:
					break;
			}
		}

        private void Documents_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Documents.SelectedItem))
            {
                UpdateSelectedOrphanDocInfo();
            }
        }

        /// <summary>
        /// Hiermit werden die Pfade für das UI-Schicht-StorageLocationViewModel zusammengestellt
        /// </summary>
        public static readonly EntityPathes<StorageLocationPath> STORLOC_PATHES = new();

        /// <summary>
        /// Hiermit werden die Pfade für die orphan Dokumente-Liste zusammengestellt
        /// </summary>
        public static readonly EntityPathes<DocumentPath> DOC_PATHES = new();

        public OrphanDocDirTreeViewModel DocDirTree { get; } = new OrphanDocDirTreeViewModel();

        protected override void InitializeData(ApplicationEvent evt)
        {
            base.InitializeData(evt);

            StorageLocation = new(STORLOC_PATHES);
            if (storageLocationId.HasValue)
            {
                // Wait blocks until the query parameter is applied, so the storage location is set
                // before the child is added.
                StorageLocation.UpdateQueryParameterAsync(evt, storageLocationId.Value).Wait();
            }
            AddChild(evt, StorageLocation);

            Documents = new(UIDataDocMgmt.DocMgmtEntityModel.Document.QueryTypes.OrphanByStorageLocation, DOC_PATHES);
            // Subscribed before the first load so that it raises ListChanged here.
            Documents.ListChanged += Documents_ListChanged;
            Documents.PropertyChanged += Documents_PropertyChanged;
            if (storageLocationId.HasValue)
            {
                Documents.UpdateQueryParameterAsync(evt, storageLocationId.Value).Wait();
            }
            AddChild(evt, Documents);
        }

        protected override void CloseData(ApplicationEvent evt)
        {
            base.CloseData(evt);
        }

        public async Task UpdateStorageLocationIdAsync(ApplicationEvent evt, long newStorageLocationId)
        {
            storageLocationId = newStorageLocationId;
            // The ID is stored first, so that if InitializeData has not run yet, it picks the ID
            // up there; until then there is nothing to requery.
            if (Documents is null || StorageLocation is null) return;
            // Asking for the same storage location again starts no new queries.
            if (Documents.QueryParameter == newStorageLocationId) return;

            await StorageLocation.UpdateQueryParameterAsync(evt, newStorageLocationId);
            // Updating Documents raises ListChanged, which drives the tree reload and the
            // dictionary rebuild.
            await Documents.UpdateQueryParameterAsync(evt, newStorageLocationId);
        }

        public StorageLocationViewModel StorageLocation { get; private set; }

        public EntityListViewModel<DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel, long> Documents { get; private set; }

        public OrphanDocInfoViewModel? SelectedOrphanDocInfo
        {
            get
            {
                return selectedOrphanDocInfo;
            }

            set
            {
                SetPropertyValue(ref selectedOrphanDocInfo, value);
            }
        }
    }
}
