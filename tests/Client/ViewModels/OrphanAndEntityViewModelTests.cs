using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.General.Communication;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Client.ViewModels
{
    /// <summary>
    /// The view models of finding and correcting orphaned documents and folders, against the
    /// in-process server of a client started as the App starts it.
    /// <para>
    /// Left out because they need WPF (a ListCollectionView or a command, which is a dependency
    /// object): OrphanDocumentDataViewModel with its directory tree (OrphanDocDirTreeViewModel,
    /// OrphanDocDirTreeItemViewModel), OrphanStorageLocationDataViewModel (its file system tree),
    /// the category tree view models (EntityTreeViewModel) and the commands themselves; the
    /// organization and person view/edit view models read their display info, which is
    /// registered only with WPF. Where a job runs a command, the test makes the very call of the
    /// command through the client session.
    /// </para>
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class OrphanAndEntityViewModelTests : IDisposable
    {
        private readonly TestClient client = new TestClient();
        private readonly long tenantId;
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-orphan-vm-").FullName;
        private long storageLocationId;

        public OrphanAndEntityViewModelTests()
        {
            using var db = client.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose()
        {
            client.Dispose();
            Directory.Delete(folder, true);
        }

        #region Helpers

        private string PathOf(params string[] parts) => Path.Combine(new[] { folder }.Concat(parts).ToArray());

        private TResult Call<TData, TResult>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponse<TResult>> call, TData data)
        {
            var response = UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult();
            response.Result.ThrowExceptionOnFailed();
            return response.Data;
        }

        private void Call<TData>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponseBase> call, TData data)
        {
            UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult().Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Writes the files below the temporary folder, makes a storage location on it, scans it
        /// and makes a document for each file; gives the document IDs in the order of the paths.
        /// </summary>
        private long[] ScanTreeWithDocuments(params string[] relativePaths)
        {
            foreach (string relativePath in relativePaths)
            {
                string path = PathOf(relativePath.Split('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, relativePath);
            }

            storageLocationId = Call((IDocumentManagementService s, IClientRequest<IStorageLocationNewData> r) => s.NewStorageLocation(r),
                (IStorageLocationNewData)new StorageLocationNewData(tenantId, "Ablage", null, StorageLocationType.FileSystem, folder, null,
                    Array.Empty<IStorageLocationFileTypeData>())).NewEntityID;
            Rescan();

            using var db = client.OpenDatabase();
            long kindId = db.DocumentKinds.First().ID;
            long[] fileIds = relativePaths.Select(p => db.StorageLocationFiles.Single(f => f.FilePath == PathOf(p.Split('/'))).ID).ToArray();
            Call((IDocumentManagementService s, IClientRequest<IDocumentCreateManyData> r) => s.CreateManyDocuments(r),
                (IDocumentCreateManyData)new DocumentCreateManyData(tenantId, storageLocationId,
                    fileIds.Select(id => (IDocumentData)new DocumentData("Dokument", null, new DateTime(2024, 1, 2), id, kindId, null, null, null, null)).ToList()));
            return fileIds.Select(id => db.Documents.Single(d => d.FileID == id).ID).ToArray();
        }

        private void Rescan()
        {
            Call((IDocumentManagementService s, IClientRequest<IStorageLocationRefData> r) => s.UpdateStorageLocationFromFileSystem(r),
                (IStorageLocationRefData)new StorageLocationRefData(storageLocationId));
        }

        private string DocumentFilePath(long documentId)
        {
            using var db = client.OpenDatabase();
            return db.Documents.AsNoTracking().Single(d => d.ID == documentId).FilePath;
        }


        #endregion

        #region Orphaned documents and folders

        /// <summary>
        /// An orphaned folder: the candidates EvaluateOrphanDirectoryCandidates gets from the
        /// server reach the folder's info view model; choosing one makes it the corrected path,
        /// which CorrectOrphanDirectoryPath sends; the documents then point into the new folder.
        /// </summary>
        [Fact]
        public void OrphanFolder_CandidateChosenInTheInfo_RelinksTheDocumentsOfTheFolder()
        {
            long document = ScanTreeWithDocuments("Alt/x.pdf", "Andere/z.pdf")[0];
            Directory.Move(PathOf("Alt"), PathOf("Neu"));
            Rescan();
            var info = new OrphanDocDirInfoViewModel(PathOf("Alt"), true);

            // EvaluateOrphanDirectoryCandidates.ExecuteCommandAsync
            var candidates = Call((IDocumentManagementService s, IClientRequest<IOrphanDirectoryRequestData> r) => s.GetOrphanStorageLocationDirectoryCandidates(r),
                (IOrphanDirectoryRequestData)new OrphanDirectoryRequestData(storageLocationId, info.Path));
            ((IOrphanDirectoryCandidatesEvaluator)info).EvaluateOrphanDirectoryCandidates(client.Evt, candidates.Candidates);

            OrphanDocDirCandidateViewModel candidate = Assert.Single(info.DirectoryCandidates.Items);
            using (var db = client.OpenDatabase())
                Assert.Equal(db.StorageLocationDirectories.Single(d => d.FilePath == PathOf("Neu")).ID, candidate.DirectoryID);
            Assert.Equal(("Neu", folder), (candidate.Name, candidate.DirectoryPath));
            Assert.Equal("Alt", info.Name);
            Assert.Null(info.CorrectedDirectoryPath);

            info.DirectoryCandidates.SelectedItem = candidate;
            Assert.Equal(PathOf("Neu"), info.CorrectedDirectoryPath);

            // CorrectOrphanDirectoryPath.ExecuteCommandAsync
            Call((IDocumentManagementService s, IClientRequest<IOrphanDirectoryCorrectData> r) => s.CorrectStorageLocationOrpanDirectory(r),
                (IOrphanDirectoryCorrectData)new OrphanDirectoryCorrectData(storageLocationId, info.Path, info.CorrectedDirectoryPath));

            Assert.Equal(PathOf("Neu", "x.pdf"), DocumentFilePath(document));
        }

        /// <summary>
        /// An orphaned document: the orphan list of the storage location (the query
        /// OrphanDocumentDataViewModel loads) shows it, its info view model takes the same-name
        /// candidates of GetOrphanFileCandSameName, the chosen one is the corrected path that
        /// CorrectOrphanFilePath sends, and the document is relinked to it.
        /// </summary>
        [Fact]
        public async Task OrphanDocument_CandidateChosenInTheInfo_RelinksTheDocumentToTheFile()
        {
            long document = ScanTreeWithDocuments("Post/brief.pdf", "Archiv/anderer.pdf")[0];
            File.Move(PathOf("Post", "brief.pdf"), PathOf("Archiv", "brief.pdf"));
            Rescan();

            var orphans = new EntityListViewModel<DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel, long>(
                UIDataDocMgmt.DocMgmtEntityModel.Document.QueryTypes.OrphanByStorageLocation, OrphanDocumentDataViewModel.DOC_PATHES);
            orphans.Initialize(client.Evt);
            await orphans.UpdateQueryParameterAsync(client.Evt, storageLocationId);
            IDocumentViewModel orphan = Assert.Single(orphans.ObservedEntities);
            Assert.Equal(document, orphan.ID);
            var info = new OrphanDocInfoViewModel(orphan.ID, orphan.FilePath);
            Assert.Equal(("brief.pdf", PathOf("Post")), (info.FileName, info.DirectoryPath));

            // GetOrphanFileCandSameName.ExecuteCommandAsync
            var candidates = Call((IDocumentManagementService s, IClientRequest<IOrphanFileRequestData> r) => s.GetOrphanFileCandidatesSameName(r),
                (IOrphanFileRequestData)new OrphanFileRequestData(storageLocationId, orphan.ID));
            ((IOrphanDocFileCandidatesEvaluator)info).EvaluateOrphanFileCandidates(client.Evt, candidates.Candidates);

            OrphanDocFileCandidateViewModel candidate = Assert.Single(info.FileCandidates.Items);
            IOrphanFileCandidateData sent = candidates.Candidates.Single();
            Assert.Equal((sent.FileID, "brief.pdf", PathOf("Archiv"), sent.FileDateCreate, sent.FileDateModify, sent.FileDateAccess, sent.SizeBytes),
                (candidate.FileID, candidate.FileName, candidate.DirectoryPath, candidate.FileDateCreate, candidate.FileDateModify, candidate.FileDateAccess, candidate.FileSizeBytes));

            info.FileCandidates.SelectedItem = candidate;
            Assert.Equal(PathOf("Archiv", "brief.pdf"), info.CorrectedFilePath);

            // CorrectOrphanFilePath.ExecuteCommandAsync
            Call((IDocumentManagementService s, IClientRequest<IOrphanFileCorrectData> r) => s.CorrectStorageLocationOrphanFile(r),
                (IOrphanFileCorrectData)new OrphanFileCorrectData(orphan.ID, info.CorrectedFilePath));

            Assert.Equal(PathOf("Archiv", "brief.pdf"), DocumentFilePath(document));
            await orphans.UpdateQueryParameterAsync(client.Evt, storageLocationId);
            Assert.Empty(orphans.ObservedEntities);
            orphans.Close(client.Evt);
        }

        /// <summary>
        /// The corrected path follows the chosen candidate only: a new evaluation that no longer
        /// holds the chosen candidate takes the choice and the corrected path away, for folders
        /// and files alike.
        /// </summary>
        [Fact]
        public void NewEvaluation_WithoutTheChosenCandidate_ClearsTheCorrectedPath()
        {
            var dirInfo = new OrphanDocDirInfoViewModel(PathOf("Alt"), true);
            dirInfo.EvaluateOrphanDirectoryCandidates(client.Evt, new IOrphanDirectoryCandidateData[]
            {
                new OrphanDirectoryCandidateData(1, PathOf("Neu")), new OrphanDirectoryCandidateData(2, PathOf("Neuer")),
            });
            dirInfo.DirectoryCandidates.SelectedItem = dirInfo.DirectoryCandidates.Items[1];
            Assert.Equal(PathOf("Neuer"), dirInfo.CorrectedDirectoryPath);

            dirInfo.EvaluateOrphanDirectoryCandidates(client.Evt, Array.Empty<IOrphanDirectoryCandidateData>());

            Assert.Empty(dirInfo.DirectoryCandidates.Items);
            Assert.Null(dirInfo.CorrectedDirectoryPath);

            var docInfo = new OrphanDocInfoViewModel(1, PathOf("Post", "brief.pdf"));
            var now = DateTime.Now;
            docInfo.EvaluateOrphanFileCandidates(client.Evt, new IOrphanFileCandidateData[] { new OrphanFileCandidateData(5, PathOf("Archiv", "brief.pdf"), now, now, now, 10) });
            docInfo.FileCandidates.SelectedItem = docInfo.FileCandidates.Items.Single();
            Assert.Equal(PathOf("Archiv", "brief.pdf"), docInfo.CorrectedFilePath);

            docInfo.EvaluateOrphanFileCandidates(client.Evt, new IOrphanFileCandidateData[] { new OrphanFileCandidateData(6, PathOf("Post", "brief-2024.pdf"), now, now, now, 10) });

            Assert.Null(docInfo.FileCandidates.SelectedItem);
            Assert.Null(docInfo.CorrectedFilePath);
        }

        #endregion
    }
}
