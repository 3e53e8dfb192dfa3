/*
 * Drives the folders and files of a scanned file-system storage location through the document
 * management service, on a temporary folder tree made for each test. ScanTree writes the files,
 * creates the storage location, scans it and sets storageLocationId for the later calls, so it
 * runs first in every test but one. Later changes on disk reach the database only through Rescan.
 * The Read helpers look rows up by full path in a fresh context, and the Exclude and Include
 * helpers read the RowVersion right before each call. NewDocuments links documents to files, and
 * moving or deleting those files and rescanning turns the documents into orphans.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// The folders and files of a scanned storage location end to end through
    /// IDocumentManagementService: folder settings (one and many, evaluations), exclusion and
    /// inclusion of folders and files with their counters, the existence check of folders, and the
    /// orphaned folders and files with their candidates and correction. The folder tree is a
    /// temporary one the test makes; each call is checked by reading the database.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class StorageLocationFolderTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;
        /// <summary>
        /// Each test instance gets its own new temporary folder, removed with all its content in
        /// Dispose. Every path the tests compare is a full path below it.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-storlocdir-").FullName;
        /// <summary>
        /// Set by ScanTree. It stays 0 until then, so the calls that send it need a scan first.
        /// </summary>
        private long storageLocationId;

        public StorageLocationFolderTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose()
        {
            server.Dispose();
            // Runs after the server is disposed. The delete is recursive because the tests leave
            // files and subfolders behind.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Joins the parts below the temporary folder. With no parts it gives the folder itself,
        /// which is how ReadDirectory() and IncludedCounts() reach the root directory row.
        /// </summary>
        private string PathOf(params string[] parts) => Path.Combine(new[] { folder }.Concat(parts).ToArray());

        private IClientRequest<T> Request<T>(T data) => server.Request<T>(session, data);

        /// <summary>
        /// Writes the files below the temporary folder, makes a storage location on it and scans it.
        /// </summary>
        private void ScanTree(params string[] relativePaths)
        {
            foreach (string relativePath in relativePaths)
            {
                // Paths are written with '/' and split into parts, so Path.Combine puts in the
                // platform separator. The stored paths are compared exactly.
                string path = PathOf(relativePath.Split('/'));
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Each file holds its own relative path, so no two files have the same content.
                File.WriteAllText(path, relativePath);
            }

            // A file-system location on the temporary folder, with no file type entries.
            var created = service.NewStorageLocation(Request<IStorageLocationNewData>(new StorageLocationNewData(
                tenantId, "Ablage", null, StorageLocationType.FileSystem, folder, null, Array.Empty<IStorageLocationFileTypeData>())));
            created.Result.ThrowExceptionOnFailed();
            storageLocationId = created.Data.NewEntityID;
            Rescan();
        }

        private void Rescan()
        {
            // Reads the disk again and brings the directory and file rows in line with it. The
            // service sees moved or deleted files after this call.
            service.UpdateStorageLocationFromFileSystem(Request<IStorageLocationRefData>(new StorageLocationRefData(storageLocationId)))
                   .Result.ThrowExceptionOnFailed();
        }

        private StorageLocationDirectory ReadDirectory(params string[] parts)
        {
            string path = PathOf(parts);
            using var db = server.OpenDatabase();
            // Matches the full path exactly and loads the evaluations with the row. Single throws
            // if the path was not scanned.
            return db.StorageLocationDirectories.AsNoTracking().Include(d => d.Evaluations).Single(d => d.FilePath == path);
        }

        private StorageLocationFile ReadFile(params string[] parts)
        {
            string path = PathOf(parts);
            using var db = server.OpenDatabase();
            return db.StorageLocationFiles.AsNoTracking().Single(f => f.FilePath == path);
        }

        private Document ReadDocument(long id)
        {
            using var db = server.OpenDatabase();
            return db.Documents.AsNoTracking().Single(d => d.ID == id);
        }

        private long KindId(string name)
        {
            using var db = server.OpenDatabase();
            return db.DocumentKinds.Single(k => k.Name == name).ID;
        }

        /// <summary>
        /// Documents of the kind "Rechnung" for scanned files, made as the client makes them; gives
        /// their IDs in the order of the paths.
        /// </summary>
        private long[] NewDocuments(params string[] relativePaths)
        {
            long kindId = KindId("Rechnung");

            // File IDs are read path by path in the given order, so the result keeps the order of
            // relativePaths.
            long[] fileIds = relativePaths.Select(p => ReadFile(p.Split('/')).ID).ToArray();
            var response = service.CreateManyDocuments(Request<IDocumentCreateManyData>(new DocumentCreateManyData(tenantId, storageLocationId,
                fileIds.Select(id => (IDocumentData)new DocumentData("Dokument", null, new DateTime(2024, 1, 2), id, kindId, null, null, null, null)).ToList())));
            response.Result.ThrowExceptionOnFailed();
            using (var db = server.OpenDatabase())
            {
                // Each document is found by the file it links to, which keeps the order of the
                // paths.
                return fileIds.Select(id => db.Documents.Single(d => d.FileID == id).ID).ToArray();
            }
        }

        private IServerResponseBase UpdateDirectory(StorageLocationDirectory dir, long? categoryId, long? kindId, params IStorageLocationDirectoryEvaluationData[] evaluations)
        {
            // The ID and RowVersion of dir go into the request, so dir must be read after its last
            // change. The other document defaults are sent as null.
            return service.UpdateStorageLocationDirectory(Request<IStorageLocationDirectoryUpdateData>(new StorageLocationDirectoryUpdateData(
                dir.ID, dir.RowVersion, categoryId, null, kindId, null, null, null, evaluations)));
        }

        private IServerResponseBase ExcludeDirectory(params string[] parts)
        {
            var dir = ReadDirectory(parts);
            // The row is read right before the call, so the RowVersion sent is the current one.
            return service.ExcludeStorageLocationDirectory(Request<IEntityUpdateData>(new EntityUpdateData(dir.ID, dir.RowVersion)));
        }

        private IServerResponseBase IncludeDirectory(params string[] parts)
        {
            var dir = ReadDirectory(parts);
            return service.IncludeStorageLocationDirectory(Request<IEntityUpdateData>(new EntityUpdateData(dir.ID, dir.RowVersion)));
        }

        private IServerResponseBase ExcludeFile(params string[] parts)
        {
            var file = ReadFile(parts);
            return service.ExcludeStorageLocationFile(Request<IEntityUpdateData>(new EntityUpdateData(file.ID, file.RowVersion)));
        }

        private IServerResponseBase IncludeFile(params string[] parts)
        {
            var file = ReadFile(parts);
            return service.IncludeStorageLocationFile(Request<IEntityUpdateData>(new EntityUpdateData(file.ID, file.RowVersion)));
        }

        /// <summary>
        /// The included evaluated files of a folder: its own and those of its whole subtree.
        /// </summary>
        private (int Own, int All) IncludedCounts(params string[] parts)
        {
            var dir = ReadDirectory(parts);
            // Own counts only the included files directly in the folder, and All adds those of
            // every subfolder.
            return (dir.CountEvalIncludedFiles, dir.CountEvalIncludedAllFiles);
        }

        private IServerResponse<IOrphanFileCandidatesData> SameNameCandidates(long documentId)
        {
            return service.GetOrphanFileCandidatesSameName(Request<IOrphanFileRequestData>(new OrphanFileRequestData(storageLocationId, documentId)));
        }

        private IServerResponse<IOrphanFileCandidatesData> SameDirCandidates(long documentId)
        {
            return service.GetOrphanFileCandidatesSameDir(Request<IOrphanFileRequestData>(new OrphanFileRequestData(storageLocationId, documentId)));
        }

        private IServerResponseBase CorrectOrphanFile(long documentId, params string[] parts)
        {
            // The chosen file is given by its full path, not by its ID.
            return service.CorrectStorageLocationOrphanFile(Request<IOrphanFileCorrectData>(new OrphanFileCorrectData(documentId, PathOf(parts))));
        }

        private IServerResponseBase CorrectOrphanDirectory(string orphan, string corrected)
        {
            // Both folders are full paths: the orphaned one and the one its files should now be
            // found in.
            return service.CorrectStorageLocationOrpanDirectory(Request<IOrphanDirectoryCorrectData>(
                new OrphanDirectoryCorrectData(storageLocationId, PathOf(orphan), PathOf(corrected))));
        }

        [Fact]
        public void UpdateStorageLocationDirectory_SetsTheDocumentDefaultsAndTheEvaluationsInTheirOrder()
        {
            ScanTree("Post/a.pdf");
            long kindId = KindId("Angebot");

            // Positions 5 and 2 are given out of order and with a gap. The first expression has
            // spaces around it.
            var response = UpdateDirectory(ReadDirectory("Post"), null, kindId,
                new StorageLocationDirectoryEvaluationData(5, EvaluationExpressionType.Regex, " Angebot ", null, null, kindId, null, null),
                new StorageLocationDirectoryEvaluationData(2, EvaluationExpressionType.Regex, "Rechnung", null, null, null, null, null));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            StorageLocationDirectory post = ReadDirectory("Post");
            Assert.Equal(kindId, post.DocumentKindID);
            Assert.True(post.HasConfiguration);
            // Stored positions are renumbered from 0 in the order of the given ones: 2 becomes 0
            // and 5 becomes 1. The spaces around the first expression are trimmed.
            Assert.Equal(new[] { (0, "Rechnung"), (1, "Angebot") }, post.Evaluations.OrderBy(e => e.Position).Select(e => (e.Position, e.Expression)).ToArray());

            // post was read after the first update, so its RowVersion is current. Sending no kind
            // and no evaluations clears both, and HasConfiguration goes back to false.
            UpdateDirectory(post, null, null).Result.ThrowExceptionOnFailed();

            post = ReadDirectory("Post");
            Assert.Null(post.DocumentKindID);
            Assert.Empty(post.Evaluations);
            Assert.False(post.HasConfiguration);
        }

        [Fact]
        public void UpdateManyStorageLocationDirectories_LinksTheGivenIDsAndMakesOneEntryPerNewName()
        {
            ScanTree("A/a.pdf", "B/b.pdf");
            long kindId = KindId("Vertrag");
            StorageLocationDirectory a = ReadDirectory("A");
            StorageLocationDirectory b = ReadDirectory("B");

            // Each entry gives either an existing ID or a name to find or create. A gets the kind
            // by ID and a person by name, and B gets a kind and an organization by name.
            var response = service.UpdateManyStorageLocationDirectories(Request<IStorageLocationDirectoryUpdateManyData>(new StorageLocationDirectoryUpdateManyData(new[]
            {
                new StorageLocationDirectoryUpdateEntryData(a.ID, a.RowVersion, null, "Steuer", null, null, kindId, null, null, null, null, "Dr. Anna Maria Roth"),
                new StorageLocationDirectoryUpdateEntryData(b.ID, b.RowVersion, null, " STEUER ", null, null, null, "Brief", null, "Muster AG", null, null),
            })));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            a = ReadDirectory("A");
            b = ReadDirectory("B");
            using var db = server.OpenDatabase();
            // Single shows that one category was made for both folders. The second name differs
            // only by spaces and case, and the stored name is the spelling from the first entry.
            Category category = db.Categories.Single();
            Assert.Equal("Steuer", category.Name);
            Assert.Equal((category.ID, category.ID), (a.DocumentCategoryID, b.DocumentCategoryID));
            Assert.Equal(kindId, a.DocumentKindID);
            Assert.Equal("Brief", db.DocumentKinds.Single(k => k.ID == b.DocumentKindID).Name);
            Assert.Equal("Muster AG", db.Organizations.Single(o => o.ID == b.DocumentOrganizationID).Name);
            Person person = db.Persons.Single(p => p.ID == a.DocumentPersonID);
            // The person name given as one string is split into title, first names and last name.
            Assert.Equal(("Dr.", "Anna Maria", "Roth"), (person.Title, person.FirstName, person.LastName));
            Assert.True(a.HasConfiguration && b.HasConfiguration);
        }

        [Fact]
        public void UpdateStorageLocationDirectoryEval_ChangesOneEvaluation_AndIsRefusedForAnOutdatedFolder()
        {
            ScanTree("Post/a.pdf");
            // One evaluation is set up at position 0. post is read after that, so its RowVersion
            // is current for the evaluation update.
            UpdateDirectory(ReadDirectory("Post"), null, null,
                new StorageLocationDirectoryEvaluationData(0, EvaluationExpressionType.Regex, "Rechnung", null, null, null, null, null)).Result.ThrowExceptionOnFailed();
            StorageLocationDirectory post = ReadDirectory("Post");
            var evaluation = post.Evaluations.Single();
            long kindId = KindId("Rechnung");

            // The evaluation is addressed by its own ID, but the RowVersion sent is the one of its
            // folder.
            var response = service.UpdateStorageLocationDirectoryEval(Request<IStorageLocationDirectoryEvaluationUpdateData>(new StorageLocationDirectoryEvaluationUpdateData(
                evaluation.ID, post.RowVersion, EvaluationExpressionType.Regex, "Faktura", null, null, kindId, null, null)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            var changed = ReadDirectory("Post").Evaluations.Single();
            // The update keeps the position of the evaluation.
            Assert.Equal(("Faktura", kindId, 0), (changed.Expression, changed.DocumentKindID, changed.Position));

            // Excluding the folder changes it, so post.RowVersion is outdated for the next call.
            ExcludeDirectory("Post").Result.ThrowExceptionOnFailed();
            var outdated = service.UpdateStorageLocationDirectoryEval(Request<IStorageLocationDirectoryEvaluationUpdateData>(new StorageLocationDirectoryEvaluationUpdateData(
                evaluation.ID, post.RowVersion, EvaluationExpressionType.Regex, "Beleg", null, null, null, null, null)));

            Assert.Equal("EntityModifiedMeanwhile", outdated.Result.UserMessage.FormatKey);
            // The refused update leaves the evaluation as it was.
            Assert.Equal("Faktura", ReadDirectory("Post").Evaluations.Single().Expression);
        }

        [Fact]
        public void ExcludeStorageLocationDirectory_ExcludesTheFolderAndEverythingBelow_AndLowersTheCountsUpToTheRoot()
        {
            // The root holds a.pdf, A holds b.pdf and A/B holds c.pdf. Before the exclusion the
            // root counts are (1, 3).
            ScanTree("a.pdf", "A/b.pdf", "A/B/c.pdf");

            var response = ExcludeDirectory("A");

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Assert.Equal(ExclusionType.Excluded, ReadDirectory("A").Exclusion);
            // Only the folder named in the call becomes Excluded. Everything below it is marked
            // ExcludedBySuper, which keeps it apart from an exclusion of its own.
            Assert.Equal(ExclusionType.ExcludedBySuper, ReadDirectory("A", "B").Exclusion);
            Assert.Equal(ExclusionType.ExcludedBySuper, ReadFile("A", "b.pdf").Exclusion);
            Assert.Equal(ExclusionType.ExcludedBySuper, ReadFile("A", "B", "c.pdf").Exclusion);
            Assert.Equal(ExclusionType.NotExcluded, ReadFile("a.pdf").Exclusion);
            // The root keeps a.pdf in both counts, and the two files below A drop out of its All
            // count, so 3 goes down to 1.
            Assert.Equal((1, 1), IncludedCounts());
            Assert.Equal((0, 0), IncludedCounts("A"));
            Assert.Equal((0, 0), IncludedCounts("A", "B"));
        }

        [Fact]
        public void IncludeStorageLocationDirectory_BringsBackTheFolderWithItsContentAndCounts()
        {
            ScanTree("a.pdf", "A/b.pdf", "A/B/c.pdf");
            ExcludeDirectory("A").Result.ThrowExceptionOnFailed();

            var response = IncludeDirectory("A");

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Assert.Equal(ExclusionType.NotExcluded, ReadDirectory("A").Exclusion);
            Assert.Equal(ExclusionType.NotExcluded, ReadDirectory("A", "B").Exclusion);
            Assert.Equal(ExclusionType.NotExcluded, ReadFile("A", "B", "c.pdf").Exclusion);
            // The counts are back to those of the scan: the root at (1, 3), and A at (1, 2) with
            // b.pdf of its own plus c.pdf below it.
            Assert.Equal((1, 3), IncludedCounts());
            Assert.Equal((1, 2), IncludedCounts("A"));
        }

        [Fact]
        public void IncludeStorageLocationDirectory_BelowAnExcludedFolder_StaysExcludedUntilThatFolderIsIncluded()
        {
            ScanTree("A/b.pdf", "A/B/c.pdf");
            // B is excluded first, so when A is excluded B keeps its own Excluded state instead of
            // ExcludedBySuper.
            ExcludeDirectory("A", "B").Result.ThrowExceptionOnFailed();
            ExcludeDirectory("A").Result.ThrowExceptionOnFailed();
            Assert.Equal(ExclusionType.Excluded, ReadDirectory("A", "B").Exclusion);

            // Including B while A is still excluded lifts only B's own exclusion. B becomes
            // ExcludedBySuper and no file is counted.
            IncludeDirectory("A", "B").Result.ThrowExceptionOnFailed();

            Assert.Equal(ExclusionType.ExcludedBySuper, ReadDirectory("A", "B").Exclusion);
            // The root has no files of its own here, so its Own count stays 0 in every step.
            Assert.Equal((0, 0), IncludedCounts());

            IncludeDirectory("A").Result.ThrowExceptionOnFailed();

            // Including A lifts the exclusion of everything below it, B included, and both files
            // count in the root: (0, 2).
            Assert.Equal(ExclusionType.NotExcluded, ReadDirectory("A", "B").Exclusion);
            Assert.Equal((0, 2), IncludedCounts());
        }

        [Fact]
        public void ExcludeStorageLocationFile_ExcludesTheFile_AndLowersTheCountsOfItsFolders()
        {
            ScanTree("A/b.pdf", "A/c.pdf");

            var response = ExcludeFile("A", "b.pdf");

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            // Excluding a file sets only that file to Excluded.
            Assert.Equal(ExclusionType.Excluded, ReadFile("A", "b.pdf").Exclusion);
            // A keeps c.pdf, so (2, 2) becomes (1, 1). The root has no files of its own, so only
            // its All count drops, to 1.
            Assert.Equal((1, 1), IncludedCounts("A"));
            Assert.Equal((0, 1), IncludedCounts());
            // The unassigned count of the root also covers only included files: c.pdf is the one
            // left, and it has no document.
            Assert.Equal(1, ReadDirectory().CountEvalUnassignedIncludedAllFiles);
        }

        [Fact]
        public void IncludeStorageLocationFile_IncludesTheFileAgain_AndRaisesTheCountsOfItsFolders()
        {
            ScanTree("A/b.pdf", "A/c.pdf");
            ExcludeFile("A", "b.pdf").Result.ThrowExceptionOnFailed();

            var response = IncludeFile("A", "b.pdf");

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Assert.Equal(ExclusionType.NotExcluded, ReadFile("A", "b.pdf").Exclusion);
            // The counts are back to those of the scan: both files in A and none directly in the
            // root.
            Assert.Equal((2, 2), IncludedCounts("A"));
            Assert.Equal((0, 2), IncludedCounts());
        }

        [Fact]
        public void IncludeStorageLocationFile_InAnExcludedFolder_LeavesItExcludedByTheFolder()
        {
            ScanTree("A/b.pdf");
            ExcludeFile("A", "b.pdf").Result.ThrowExceptionOnFailed();
            ExcludeDirectory("A").Result.ThrowExceptionOnFailed();

            IncludeFile("A", "b.pdf").Result.ThrowExceptionOnFailed();

            // The file's own exclusion is lifted, but the excluded folder keeps it out as
            // ExcludedBySuper, and nothing is counted.
            Assert.Equal(ExclusionType.ExcludedBySuper, ReadFile("A", "b.pdf").Exclusion);
            Assert.Equal((0, 0), IncludedCounts());
        }

        [Fact]
        public void CheckExistStorageLocationDirectory_GivesTheIDsOfStoredFoldersAndNoneForOthers()
        {
            ScanTree("A/B/c.pdf");

            // Asks for one scanned folder and one that is not in the database.
            var response = service.CheckExistStorageLocationDirectory(Request<IDirectoryExistenceRequestData>(new DirectoryExistenceRequestData(storageLocationId,
                new[] { new FileSystemPathInfo(PathOf("A", "B")), new FileSystemPathInfo(PathOf("A", "Neu")) })));

            response.Result.ThrowExceptionOnFailed();
            // ToDictionary throws on a repeated path, so each path appears in the answer only
            // once.
            var ids = response.Data.DirectoryInfos.ToDictionary(d => d.FilePath, d => d.StorageLocationDirectoryID);
            // The answer also holds the ancestors of the asked paths, the root and A, which makes
            // four entries for two asked paths.
            Assert.Equal(ReadDirectory().ID, ids[folder]);
            Assert.Equal(ReadDirectory("A").ID, ids[PathOf("A")]);
            Assert.Equal(ReadDirectory("A", "B").ID, ids[PathOf("A", "B")]);
            // A folder not in the database is answered with a null ID instead of being left out.
            Assert.Null(ids[PathOf("A", "Neu")]);
            Assert.Equal(4, ids.Count);
        }

        [Fact]
        public void CheckExistStorageLocationDirectory_BeforeTheFirstScan_AnswersWithAnEmptyList()
        {
            Directory.CreateDirectory(PathOf("A"));
            // The location is created but never scanned, so it has no directory rows even though A
            // exists on disk.
            var created = service.NewStorageLocation(Request<IStorageLocationNewData>(new StorageLocationNewData(
                tenantId, "Ablage", null, StorageLocationType.FileSystem, folder, null, Array.Empty<IStorageLocationFileTypeData>())));

            var response = service.CheckExistStorageLocationDirectory(Request<IDirectoryExistenceRequestData>(new DirectoryExistenceRequestData(created.Data.NewEntityID,
                new[] { new FileSystemPathInfo(PathOf("A")) })));

            response.Result.ThrowExceptionOnFailed();
            // With no directory rows the answer is empty, not a list of null IDs.
            Assert.Empty(response.Data.DirectoryInfos);
        }

        [Fact]
        public void GetOrphanStorageLocationDirectoryCandidates_FindsTheFolderTheFilesOfTheOrphanedFolderMovedTo()
        {
            ScanTree("Alt/x.pdf", "Alt/y.pdf", "Andere/z.pdf");
            // Only the files in Alt get documents. Andere holds a file without one.
            NewDocuments("Alt/x.pdf", "Alt/y.pdf");
            // Moving the folder on disk and rescanning makes the documents of Alt orphans, while
            // their files now show up under Neu.
            Directory.Move(PathOf("Alt"), PathOf("Neu"));
            Rescan();

            var response = service.GetOrphanStorageLocationDirectoryCandidates(Request<IOrphanDirectoryRequestData>(new OrphanDirectoryRequestData(storageLocationId, PathOf("Alt"))));

            response.Result.ThrowExceptionOnFailed();
            // The single candidate is the folder that holds the moved files, and Andere is not
            // offered.
            IOrphanDirectoryCandidateData candidate = Assert.Single(response.Data.Candidates);
            Assert.Equal(PathOf("Neu"), candidate.DirectoryPath);
            Assert.Equal(ReadDirectory("Neu").ID, candidate.StorageLocationDirectoryID);
        }

        [Fact]
        public void CorrectStorageLocationOrpanDirectory_RelinksTheDocumentsToTheFilesOfTheCorrectedFolder()
        {
            ScanTree("Alt/x.pdf", "Alt/Sub/y.pdf");
            long[] documents = NewDocuments("Alt/x.pdf", "Alt/Sub/y.pdf");
            Directory.Move(PathOf("Alt"), PathOf("Neu"));
            Rescan();
            // Both documents are orphans after the rescan, including the one in the subfolder.
            Assert.Equal(2, ReadStorageLocationOrphanCount());

            var response = CorrectOrphanDirectory("Alt", "Neu");

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Document x = ReadDocument(documents[0]);
            Document y = ReadDocument(documents[1]);
            // Each document gets the path and file ID found at the same relative path below Neu,
            // subfolder included.
            Assert.Equal((PathOf("Neu", "x.pdf"), ReadFile("Neu", "x.pdf").ID), (x.FilePath, x.FileID));
            Assert.Equal((PathOf("Neu", "Sub", "y.pdf"), ReadFile("Neu", "Sub", "y.pdf").ID), (y.FilePath, y.FileID));
            Assert.Equal(documents[1], ReadFile("Neu", "Sub", "y.pdf").DocumentID);
            Assert.Equal(0, ReadStorageLocationOrphanCount());
            // Neu has one document of its own and two when Sub is counted, and no unassigned files
            // remain.
            Assert.Equal((1, 2, 0), (ReadDirectory("Neu").CountDocuments, ReadDirectory("Neu").CountAllDocuments, ReadDirectory("Neu").CountUnassignedAllFiles));
        }

        [Fact]
        public void CorrectStorageLocationOrpanDirectory_IsRefused_WhileTheOrphanedFolderExists_AndForAnUnknownFolder()
        {
            ScanTree("Alt/x.pdf", "Neu/x.pdf");
            long document = NewDocuments("Alt/x.pdf").Single();

            // Alt still exists on disk and in the database, so correcting it is refused.
            var existing = CorrectOrphanDirectory("Alt", "Neu");
            // Neither of these folders was ever scanned.
            var unknown = CorrectOrphanDirectory("Weg", "Fehlt");

            Assert.Equal("OrphanDirectoryExists", existing.Result.UserMessage.FormatKey);
            Assert.Equal("StorageLocationDirectoryNotFound", unknown.Result.UserMessage.FormatKey);
            // Both refusals leave the document on its old path.
            Assert.Equal(PathOf("Alt", "x.pdf"), ReadDocument(document).FilePath);
        }

        private int ReadStorageLocationOrphanCount()
        {
            using var db = server.OpenDatabase();
            // The storage location row holds the number of its orphaned documents.
            return db.StorageLocations.Single(s => s.ID == storageLocationId).NumOrphanDocuments;
        }

        [Fact]
        public void GetOrphanFileCandidatesSameName_FindsTheFileOfTheSameNameInAnotherFolder()
        {
            ScanTree("Post/brief.pdf", "Archiv/anderer.pdf");
            long document = NewDocuments("Post/brief.pdf").Single();
            // Moving the file to another folder under the same name and rescanning makes the
            // document an orphan.
            File.Move(PathOf("Post", "brief.pdf"), PathOf("Archiv", "brief.pdf"));
            Rescan();

            var response = SameNameCandidates(document);

            response.Result.ThrowExceptionOnFailed();
            // Only the file with the same name is a candidate. The other file in the target folder
            // is not.
            IOrphanFileCandidateData candidate = Assert.Single(response.Data.Candidates);
            Assert.Equal(PathOf("Archiv", "brief.pdf"), candidate.FilePath);
            Assert.Equal(ReadFile("Archiv", "brief.pdf").ID, candidate.FileID);
            // The document keeps the creation date of its lost file, and here it matches the
            // creation date the candidate reports.
            Assert.Equal(ReadDocument(document).BeforeDeleteFileDateCreate, candidate.FileDateCreate);
        }

        [Fact]
        public void GetOrphanFileCandidatesSameDir_FindsTheRenamedFileInTheSameFolderOnly()
        {
            ScanTree("Post/brief.pdf", "Post/Alt/tief.pdf", "Archiv/fremd.pdf");
            long document = NewDocuments("Post/brief.pdf").Single();
            // The file is renamed inside its own folder.
            File.Move(PathOf("Post", "brief.pdf"), PathOf("Post", "brief-2024.pdf"));
            Rescan();

            var response = SameDirCandidates(document);

            response.Result.ThrowExceptionOnFailed();
            // Only files directly in the document's former folder are offered, not those of its
            // subfolder Alt or of another folder.
            var paths = response.Data.Candidates.Select(c => c.FilePath).ToArray();
            Assert.Contains(PathOf("Post", "brief-2024.pdf"), paths);
            Assert.DoesNotContain(PathOf("Post", "Alt", "tief.pdf"), paths);
            Assert.DoesNotContain(PathOf("Archiv", "fremd.pdf"), paths);
        }

        [Fact]
        public void GetOrphanFileCandidates_OfADocumentThatIsNoOrphan_AreRefused()
        {
            ScanTree("Post/brief.pdf");
            long document = NewDocuments("Post/brief.pdf").Single();

            // A document whose file is still in place is refused by both candidate searches with
            // the same message key.
            Assert.Equal("OrphanDocumentInvalid", SameNameCandidates(document).Result.UserMessage.FormatKey);
            Assert.Equal("OrphanDocumentInvalid", SameDirCandidates(document).Result.UserMessage.FormatKey);
        }

        [Fact]
        public void CorrectStorageLocationOrphanFile_RelinksTheDocumentToTheChosenFile()
        {
            ScanTree("Post/brief.pdf");
            long document = NewDocuments("Post/brief.pdf").Single();
            File.Move(PathOf("Post", "brief.pdf"), PathOf("Post", "brief-2024.pdf"));
            Rescan();

            var response = CorrectOrphanFile(document, "Post", "brief-2024.pdf");

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            StorageLocationFile file = ReadFile("Post", "brief-2024.pdf");
            Document relinked = ReadDocument(document);
            // The link is set on both sides: the file points to the document, and the document
            // points to the file and its path.
            Assert.Equal(document, file.DocumentID);
            Assert.Equal((file.ID, file.FilePath), (relinked.FileID, relinked.FilePath));
            // The kept creation date is cleared once the document has a file again.
            Assert.Null(relinked.BeforeDeleteFileDateCreate);
            Assert.Equal(0, ReadStorageLocationOrphanCount());
            // Post now counts one document and no file without a document.
            Assert.Equal((1, 0), (ReadDirectory("Post").CountDocuments, ReadDirectory("Post").CountUnassignedFiles));
        }

        [Fact]
        public void CorrectStorageLocationOrphanFile_IsRefused_ForAFileOfAnotherDocument_AnUnknownFile_AndADocumentThatIsNoOrphan()
        {
            ScanTree("Post/brief.pdf", "Post/andere.pdf", "Post/frei.pdf");
            long[] documents = NewDocuments("Post/brief.pdf", "Post/andere.pdf");
            // Deleting brief.pdf and rescanning makes the first document an orphan. The second
            // document keeps andere.pdf, and frei.pdf has no document.
            File.Delete(PathOf("Post", "brief.pdf"));
            Rescan();

            // Three refusals follow: a file linked to another document, a path that was never
            // scanned, and a document that is no orphan even though the file is free.
            var taken = CorrectOrphanFile(documents[0], "Post", "andere.pdf");
            var unknown = CorrectOrphanFile(documents[0], "Post", "fehlt.pdf");
            var noOrphan = CorrectOrphanFile(documents[1], "Post", "frei.pdf");

            Assert.Equal("DocumentAlreadyExists", taken.Result.UserMessage.FormatKey);
            Assert.Equal("StorageLocationFileNotFound", unknown.Result.UserMessage.FormatKey);
            Assert.Equal("OrphanDocumentNotOrphan", noOrphan.Result.UserMessage.FormatKey);
            // After the rescan the orphan has no file ID, and none of the refused calls gave it
            // one.
            Assert.Null(ReadDocument(documents[0]).FileID);
        }
    }
}
