/*
 * Drives the storage-location calls of IDocumentManagementService against an in-process server and
 * a real temporary folder tree, then checks each outcome by reading the database directly or
 * through IEntityQueryService. Each test instance starts its own server with a session and reads
 * the tenant ID in the constructor, and Dispose stops the server and deletes the folder tree. The
 * helpers share that state: PathOf builds absolute paths under the folder, WriteFile puts files
 * there, NewStorageLocation and Scan call the service, and the Read helpers find rows by the full
 * path the scan stored. Most tests keep the order write files, create, scan, then act, because the
 * directory and file rows they read come from a scan.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// Storage locations end to end through IDocumentManagementService on a temporary folder tree
    /// the test makes: create, read the info, update, scan the folder into directory and file rows,
    /// evaluate, match and change the folder, delete, undelete and delete for good. Each call is
    /// checked by reading the database or the entity query.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class StorageLocationTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own server, session
        /// and folder, and nothing carries over between tests.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        /// <summary>
        /// Comes from StartWithSession, and every request built by Request carries it.
        /// </summary>
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        /// <summary>
        /// The tests assume exactly one tenant: Single in the constructor throws if the database
        /// holds none or several.
        /// </summary>
        private readonly long tenantId;
        /// <summary>
        /// Gets a unique name from the prefix and is created at once. Its full path is what the
        /// service stores as Definition and as the root directory's FilePath, so the assertions can
        /// compare against it directly.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-storloc-").FullName;

        /// <summary>
        /// Starts the server first, then resolves the service and reads the tenant through a
        /// short-lived context that is disposed before any test runs.
        /// </summary>
        public StorageLocationTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose()
        {
            // The server goes first, then the recursive delete removes the folder with every file
            // the test wrote. Tests that move the folder away move it back in finally, so that
            // this call still finds it.
            server.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Puts the temporary folder in front of the given parts, so PathOf("A", "b.pdf") is the
        /// folder joined with A and b.pdf. With no parts it returns the folder itself, which is how
        /// ReadDirectory() with no arguments reaches the root row.
        /// </summary>
        private string PathOf(params string[] parts) => Path.Combine(new[] { folder }.Concat(parts).ToArray());

        /// <summary>
        /// Writes a file (and its folders) below the temporary folder.
        /// </summary>
        private void WriteFile(params string[] parts)
        {
            string path = PathOf(parts);
            // GetDirectoryName strips the file name, so nested parts such as "A", "B", "c.pdf"
            // create every missing folder first. CreateDirectory does nothing for folders that
            // already exist.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The content is the file name itself, so each file has a small non-zero length that
            // the size assertions compare with FileInfo.
            File.WriteAllText(path, parts.Last());
        }

        private IClientRequest<T> Request<T>(T data) => server.Request<T>(session, data);

        /// <summary>
        /// Creates a FileSystem location for the tenant with a fixed description. Callers pass the
        /// folder as the definition and, optionally, file types. The response is returned
        /// unchecked, so that refusal tests can read its UserMessage.
        /// </summary>
        private IServerResponse<IEntityCreatedData> NewStorageLocation(string definition, string name = "Ablage", params IStorageLocationFileTypeData[] fileTypes)
        {
            return service.NewStorageLocation(Request<IStorageLocationNewData>(
                new StorageLocationNewData(tenantId, name, "Beschreibung", StorageLocationType.FileSystem, definition, null, fileTypes)));
        }

        private long NewScannedStorageLocation()
        {
            // Failing here stops the test at once, so later assertions never run against a
            // location that was not created or scanned.
            var created = NewStorageLocation(folder);
            created.Result.ThrowExceptionOnFailed();
            // The scan is what turns the files on disk into directory and file rows, which
            // NewDocument and the Read helpers need.
            Scan(created.Data.NewEntityID).Result.ThrowExceptionOnFailed();
            return created.Data.NewEntityID;
        }

        private IServerResponseBase Scan(long storageLocationId)
        {
            // Reads the folder tree from disk into rows for the location. The response is returned
            // unchecked, so callers can test Result or a refusal.
            return service.UpdateStorageLocationFromFileSystem(Request<IStorageLocationRefData>(new StorageLocationRefData(storageLocationId)));
        }

        private StorageLocation ReadStorageLocation(long id)
        {
            using var db = server.OpenDatabase();
            // The context is disposed when the method returns, so every navigation the assertions
            // use (root directory, file types and their FileType) is included eagerly here.
            // AsNoTracking suits these read-only checks, and SingleOrDefault gives null for an
            // unknown ID.
            return db.StorageLocations.AsNoTracking().Include(s => s.RootDirectory).Include(s => s.FileTypes).ThenInclude(f => f.FileType).SingleOrDefault(s => s.ID == id);
        }

        private StorageLocationDirectory ReadDirectory(params string[] parts)
        {
            string path = PathOf(parts);
            using var db = server.OpenDatabase();
            // Matches on the full path exactly as the scan stored it. Single throws when no row or
            // more than one row has that path, so duplicate rows also fail the test.
            return db.StorageLocationDirectories.AsNoTracking().Single(d => d.FilePath == path);
        }

        private StorageLocationFile ReadFile(params string[] parts)
        {
            string path = PathOf(parts);
            using var db = server.OpenDatabase();
            // FileType is included because the context is gone once the row is returned.
            return db.StorageLocationFiles.AsNoTracking().Include(f => f.FileType).Single(f => f.FilePath == path);
        }

        private long DeletedStorageLocationId()
        {
            using var db = server.OpenDatabase();
            // Single expects exactly one recycle-bin entry, so the tests that use this delete only
            // one location.
            return db.DEL_StorageLocation.Single().ID;
        }

        /// <summary>
        /// A document of the kind "Rechnung" for a scanned file, made as the client makes it.
        /// </summary>
        private long NewDocument(long storageLocationId, params string[] parts)
        {
            long kindId;
            using (var db = server.OpenDatabase())
            {
                // The document kind is looked up by name, so the test fails if no kind or more
                // than one kind is called Rechnung.
                kindId = db.DocumentKinds.Single(k => k.Name == "Rechnung").ID;
            }

            // One document named after the file, linked to the scanned file row by its ID. The
            // file must have been scanned before, or ReadFile throws.
            var response = service.CreateManyDocuments(Request<IDocumentCreateManyData>(new DocumentCreateManyData(tenantId, storageLocationId,
                new IDocumentData[] { new DocumentData(parts.Last(), null, new DateTime(2024, 1, 2), ReadFile(parts).ID, kindId, null, null, null, null) })));
            // Stops the test if the service refused the document, before the lookup below would
            // fail with a less clear error.
            response.Result.ThrowExceptionOnFailed();
            using (var db = server.OpenDatabase())
            {
                // The document is found through its FileID link to the file row, which the create
                // call is expected to set.
                return db.Documents.Single(d => d.FileID == ReadFile(parts).ID).ID;
            }
        }

        private IEnumerable<IEntity> Query(IEntityQuery query)
        {
            // Runs the query the way a client does, with an empty path set. GetEntities then pulls
            // the entities for that query out of the response, and the callers cast them to the
            // row type.
            var response = server.Get<IEntityQueryService>().QueryEntities(Request<IEntityQueryRequest>(new EntityQueryRequest(query, EntityPathes.Empty)));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.GetEntities(query);
        }

        [Fact]
        public void NewStorageLocation_StoresTheLocationWithItsRootFolderAndFileTypes()
        {
            // A PDF file type is added straight to the database, so its ID can be listed when the
            // location is created.
            long pdfId;
            using (var db = server.OpenDatabase())
            {
                var pdf = new FileType { TenantID = tenantId, Extension = "PDF", Name = "PDF" };
                db.FileTypes.Add(pdf);
                db.SaveChanges();
                pdfId = pdf.ID;
            }

            // The type is passed with its flag false, to check that the stored link keeps the flag
            // as given rather than a default.
            var response = NewStorageLocation(folder, "Ablage", new StorageLocationFileTypeData(pdfId, false));

            response.Result.ThrowExceptionOnFailed();
            StorageLocation location = ReadStorageLocation(response.Data.NewEntityID);
            Assert.Equal("Ablage", location.Name);
            Assert.Equal(folder, location.Definition);
            // A location that has not been scanned yet starts as InformationNeeded.
            Assert.Equal(StorageLocationState.InformationNeeded, location.State);
            Assert.Equal(folder, location.RootDirectory.FilePath);
            // The root directory row is made at creation. It has no parent and points back to its
            // location.
            Assert.Null(location.RootDirectory.ParentID);
            Assert.Equal(location.ID, location.RootDirectory.StorageLocationID);
            StorageLocation_FileType fileType = Assert.Single(location.FileTypes);
            Assert.Equal(pdfId, fileType.FileTypeID);
            Assert.False(fileType.ShallBeEvaluated);
        }

        [Fact]
        public void GetStorageLocationInfo_CountsTheDocumentsAndTheConfiguredFolders()
        {
            // Three files in two folders. Only a.pdf becomes a document and only Rechnungen gets
            // an evaluation setting, so both counts checked below are 1.
            WriteFile("Rechnungen", "a.pdf");
            WriteFile("Rechnungen", "b.pdf");
            WriteFile("Briefe", "c.pdf");
            long id = NewScannedStorageLocation();
            NewDocument(id, "Rechnungen", "a.pdf");
            StorageLocationDirectory invoices = ReadDirectory("Rechnungen");
            // Gives Rechnungen one evaluation entry for the text Rechnung. This makes it the only
            // configured folder, while Briefe stays unconfigured.
            service.UpdateStorageLocationDirectory(Request<IStorageLocationDirectoryUpdateData>(new StorageLocationDirectoryUpdateData(
                invoices.ID, invoices.RowVersion, null, null, null, null, null, null,
                new[] { new StorageLocationDirectoryEvaluationData(0, default, "Rechnung", null, null, null, null, null) }))).Result.ThrowExceptionOnFailed();

            var response = service.GetStorageLocationInfo(Request<IDataLong>(new DataLong(id)));

            response.Result.ThrowExceptionOnFailed();
            Assert.Equal(1, response.Data.DocumentCount);
            Assert.Equal(1, response.Data.ConfiguredDirectoryCount);
        }

        [Fact]
        public void UpdateStorageLocationFromFileSystem_MakesDirectoryAndFileRowsOfTheFolderTree()
        {
            // The tree has one file at the root, one in A and one in A/B: two PDFs and one TXT in
            // three folders.
            WriteFile("brief.txt");
            WriteFile("A", "b.pdf");
            WriteFile("A", "B", "c.pdf");
            // Created without a file-type list, yet after the scan the location lists PDF and TXT,
            // so the scan adds the file types it finds.
            var created = NewStorageLocation(folder);
            long id = created.Data.NewEntityID;

            var response = Scan(id);

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            StorageLocation location = ReadStorageLocation(id);
            // A successful scan moves the state from InformationNeeded to FinishedSuccessfully and
            // stamps DateLastEval.
            Assert.Equal(StorageLocationState.FinishedSuccessfully, location.State);
            Assert.NotNull(location.DateLastEval);
            Assert.False(location.IsOrphan);
            // Sorting by extension fixes the order of the pairs, giving PDF with 2 files and TXT
            // with 1.
            Assert.Equal(new[] { ("PDF", 2), ("TXT", 1) }, location.FileTypes.Select(f => (f.FileType.Extension, f.NumFiles)).OrderBy(f => f.Extension).ToArray());

            var model = server.Get<IEntityModelDocMgmt>();
            // Read as the client's folder tree reads it: the root, then the children of each folder.
            var directories = Query(model.StorageLocationDirectory.QueryTypes.ByStorageLocationIDRoot.CreateQuery(id)).Cast<StorageLocationDirectory>().ToDictionary(d => d.FilePath);
            // On the root this query returns only A. The next query on A returns A/B, and Single
            // fails if A turns up with siblings.
            var children = Query(model.StorageLocationDirectory.QueryTypes.ByParentIDWithUnassignedFiles.CreateQuery(directories[folder].ID)).Cast<StorageLocationDirectory>().ToList();
            children.AddRange(Query(model.StorageLocationDirectory.QueryTypes.ByParentIDWithUnassignedFiles.CreateQuery(children.Single().ID)).Cast<StorageLocationDirectory>());
            children.ForEach(d => directories.Add(d.FilePath, d));
            // Sorting by length gives folder, then A, then A/B, because each path extends the one
            // before it.
            Assert.Equal(new[] { folder, PathOf("A"), PathOf("A", "B") }, directories.Keys.OrderBy(p => p.Length).ToArray());
            Assert.Equal(location.RootDirectoryID, directories[folder].ID);
            Assert.Equal(directories[folder].ID, directories[PathOf("A")].ParentID);
            Assert.Equal(directories[PathOf("A")].ID, directories[PathOf("A", "B")].ParentID);
            // Root: CountFiles 1 (brief.txt only), CountAllFiles 3 (every file in the tree) and
            // CountDirectories 1 (A only, not A/B). File totals include subfolders, while the
            // folder count covers direct children only.
            Assert.Equal((1, 3, 1), (directories[folder].CountFiles, directories[folder].CountAllFiles, directories[folder].CountDirectories));
            // A holds b.pdf directly, and c.pdf through B, giving 1 and 2.
            Assert.Equal((1, 2), (directories[PathOf("A")].CountFiles, directories[PathOf("A")].CountAllFiles));
            // None of the three files has been evaluated or assigned yet, so all of them count
            // here.
            Assert.Equal(3, directories[folder].CountEvalUnassignedIncludedAllFiles);

            var files = Query(model.StorageLocationFile.QueryTypes.ByStorageLocationID.CreateQuery(id)).Cast<StorageLocationFile>().ToDictionary(f => f.FilePath);
            // Ordinal order puts uppercase B before lowercase b after the shared A prefix, and
            // puts brief.txt last, so the expected array order is fixed.
            Assert.Equal(new[] { PathOf("A", "B", "c.pdf"), PathOf("A", "b.pdf"), PathOf("brief.txt") }, files.Keys.OrderBy(p => p, StringComparer.Ordinal).ToArray());
            Assert.Equal(directories[PathOf("A", "B")].ID, files[PathOf("A", "B", "c.pdf")].DirectoryID);
            // The stored size is the length on disk, which WriteFile makes non-zero.
            Assert.Equal(new FileInfo(PathOf("A", "b.pdf")).Length, files[PathOf("A", "b.pdf")].SizeBytes);
            // Newly scanned files are marked for evaluation and are not yet linked to any
            // document.
            Assert.All(files.Values, f => Assert.True(f.ShallBeEvaluated));
            Assert.All(files.Values, f => Assert.Null(f.DocumentID));
        }

        [Fact]
        public void UpdateStorageLocationFromFileSystem_ASecondScan_FollowsAddedRemovedAndRenamedFilesAndFolders()
        {
            // The starting tree: a file that stays, a file that will be deleted, a file in A that
            // will be renamed, and folder Alt that will vanish with its file.
            WriteFile("bleibt.pdf");
            WriteFile("weg.pdf");
            WriteFile("A", "alt.pdf");
            WriteFile("Alt", "x.pdf");
            long id = NewScannedStorageLocation();
            // Remembered so the test can show later that an unchanged file keeps its row instead
            // of getting a new one.
            long keptFileId = ReadFile("bleibt.pdf").ID;

            // Between the two scans: one file deleted, one renamed inside A, folder Alt removed
            // with x.pdf, and a new folder Neu holding a TXT.
            File.Delete(PathOf("weg.pdf"));
            File.Move(PathOf("A", "alt.pdf"), PathOf("A", "neu.pdf"));
            Directory.Delete(PathOf("Alt"), true);
            WriteFile("Neu", "y.txt");
            var response = Scan(id);

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            // Only the paths now on disk remain. The renamed file shows up under its new name and
            // the deleted files are gone.
            Assert.Equal(new[] { PathOf("A", "neu.pdf"), PathOf("Neu", "y.txt"), PathOf("bleibt.pdf") },
                         db.StorageLocationFiles.Where(f => f.StorageLocationID == id).Select(f => f.FilePath).AsEnumerable().OrderBy(p => p, StringComparer.Ordinal).ToArray());
            // Alt's row is removed and Neu's row is added, while the root and A keep theirs.
            Assert.Equal(new[] { folder, PathOf("A"), PathOf("Neu") },
                         db.StorageLocationDirectories.Where(d => d.StorageLocationID == id).Select(d => d.FilePath).AsEnumerable().OrderBy(p => p, StringComparer.Ordinal).ToArray());
            // The same ID shows that the second scan updates the existing rows rather than
            // rebuilding them all.
            Assert.Equal(keptFileId, db.StorageLocationFiles.Single(f => f.FilePath == PathOf("bleibt.pdf")).ID);
            // The new file hangs under the new Neu row rather than under the root.
            Assert.Equal(PathOf("Neu"), db.StorageLocationFiles.Include(f => f.Directory).Single(f => f.FilePath == PathOf("Neu", "y.txt")).Directory.FilePath);
            StorageLocationDirectory root = db.StorageLocationDirectories.Single(d => d.FilePath == folder);
            // Root after the changes: bleibt.pdf directly, three files in all (bleibt.pdf, neu.pdf
            // and y.txt) and two direct folders, A and Neu.
            Assert.Equal((1, 3, 2), (root.CountFiles, root.CountAllFiles, root.CountDirectories));
        }

        [Fact]
        public void UpdateStorageLocationFromFileSystem_OrphansTheDocumentOfAVanishedFile_AndRelinksItWhenTheFileReturns()
        {
            // The file is linked to a document before it vanishes, so the scan has a document to
            // orphan.
            WriteFile("A", "rechnung.pdf");
            long id = NewScannedStorageLocation();
            long documentId = NewDocument(id, "A", "rechnung.pdf");
            // Read before the move, so its create date and size can be compared with what the
            // document keeps.
            StorageLocationFile before = ReadFile("A", "rechnung.pdf");
            string saved = PathOf("gesichert.bin");
            // The file is moved to another name rather than deleted, so the same content can be
            // put back for the second half of the test.
            File.Move(PathOf("A", "rechnung.pdf"), saved);

            Scan(id).Result.ThrowExceptionOnFailed();

            Document orphan;
            using (var db = server.OpenDatabase())
            {
                orphan = db.Documents.AsNoTracking().Single(d => d.ID == documentId);
                // The file row for the vanished path is removed.
                Assert.Empty(db.StorageLocationFiles.Where(f => f.FilePath == PathOf("A", "rechnung.pdf")));
            }
            // The document keeps its old path, and the file's create date and size as the
            // BeforeDelete values, while its file link is cleared.
            Assert.Null(orphan.FileID);
            Assert.Equal(PathOf("A", "rechnung.pdf"), orphan.FilePath);
            Assert.Equal(before.FileDateCreate, orphan.BeforeDeleteFileDateCreate);
            Assert.Equal(before.SizeBytes, orphan.BeforeDeleteSizeBytes);
            // The location counts the orphaned document.
            Assert.Equal(1, ReadStorageLocation(id).NumOrphanDocuments);

            // Putting the file back under its old path and scanning again should relink the same
            // document.
            File.Move(saved, PathOf("A", "rechnung.pdf"));
            Scan(id).Result.ThrowExceptionOnFailed();

            StorageLocationFile back = ReadFile("A", "rechnung.pdf");
            // The link is restored both ways: the new file row points to the document, and the
            // document points to the new file row.
            Assert.Equal(documentId, back.DocumentID);
            using (var db = server.OpenDatabase())
            {
                Assert.Equal(back.ID, db.Documents.Single(d => d.ID == documentId).FileID);
            }
            // With the document linked again, the orphan count drops back to zero.
            Assert.Equal(0, ReadStorageLocation(id).NumOrphanDocuments);
        }

        [Fact]
        public void UpdateStorageLocationFromFileSystem_OfAVanishedFolder_MarksTheLocationAsOrphan()
        {
            WriteFile("a.pdf");
            long id = NewScannedStorageLocation();
            // The folder is moved to a sibling path, so the stored Definition no longer exists on
            // disk.
            string moved = folder + "-verschoben";
            Directory.Move(folder, moved);
            try
            {
                var response = Scan(id);

                // A missing root is not a failed call. The scan succeeds, flags the location as
                // orphan, and leaves the file rows with their old paths.
                Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
                Assert.True(ReadStorageLocation(id).IsOrphan);
                Assert.Equal(PathOf("a.pdf"), ReadFile("a.pdf").FilePath);
            }
            finally
            {
                // Moves the folder back so that Dispose can delete it.
                Directory.Move(moved, folder);
            }
        }

        [Fact]
        public void UpdateStorageLocation_ChangesItsDataAndCountsOnlyTheFileTypesStillEvaluated()
        {
            WriteFile("a.pdf");
            WriteFile("A", "b.txt");
            long id = NewScannedStorageLocation();
            StorageLocation location = ReadStorageLocation(id);
            // Both types were added by the scan, so their IDs are read back from the location.
            long pdfId = location.FileTypes.Single(f => f.FileType.Extension == "PDF").FileTypeID;
            long txtId = location.FileTypes.Single(f => f.FileType.Extension == "TXT").FileTypeID;

            // New name and description with the same folder. PDF stays evaluated and TXT is
            // switched off.
            var response = service.UpdateStorageLocation(Request<IStorageLocationUpdateData>(new StorageLocationUpdateData(id, location.RowVersion, "Belege", "Neu",
                StorageLocationType.FileSystem, folder, null, new[] { new StorageLocationFileTypeData(pdfId, true), new StorageLocationFileTypeData(txtId, false) })));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            location = ReadStorageLocation(id);
            Assert.Equal(("Belege", "Neu"), (location.Name, location.Description));
            // The location's link to TXT keeps the new flag.
            Assert.False(location.FileTypes.Single(f => f.FileTypeID == txtId).ShallBeEvaluated);
            Assert.True(ReadFile("a.pdf").ShallBeEvaluated);
            // Switching a type off also clears ShallBeEvaluated on its existing files, while PDF
            // files keep theirs.
            Assert.False(ReadFile("A", "b.txt").ShallBeEvaluated);
            // The root still holds 2 files in all, but only a.pdf is still evaluated, so
            // CountEvalAllFiles is 1.
            Assert.Equal((2, 1), (ReadDirectory().CountAllFiles, ReadDirectory().CountEvalAllFiles));
        }

        [Fact]
        public void UpdateStorageLocation_IsRefused_ForAnOutdatedRowVersion_AndForANewFolderOfAnActiveLocation()
        {
            long id = NewScannedStorageLocation();
            StorageLocation location = ReadStorageLocation(id);
            // A second real folder, so the change below can only be refused by the active-location
            // rule and not by a missing folder.
            string other = Directory.CreateTempSubdirectory("syretec-storloc-other-").FullName;
            try
            {
                // RowVersion - 1 no longer matches the stored row, so the update is expected to be
                // refused as modified in the meantime.
                var outdated = service.UpdateStorageLocation(Request<IStorageLocationUpdateData>(new StorageLocationUpdateData(id, location.RowVersion - 1, "Belege", null,
                    StorageLocationType.FileSystem, folder, null, Array.Empty<IStorageLocationFileTypeData>())));
                // The row version is current but the folder differs. After its scan the location
                // counts as active, so its definition may not change.
                var newFolder = service.UpdateStorageLocation(Request<IStorageLocationUpdateData>(new StorageLocationUpdateData(id, location.RowVersion, "Belege", null,
                    StorageLocationType.FileSystem, other, null, Array.Empty<IStorageLocationFileTypeData>())));

                Assert.Equal("EntityModifiedMeanwhile", outdated.Result.UserMessage.FormatKey);
                Assert.Equal("DefinitionCannotBeChangedForActiveStorageLocation", newFolder.Result.UserMessage.FormatKey);
                // Neither refused call changed the stored name or folder.
                Assert.Equal(("Ablage", folder), (ReadStorageLocation(id).Name, ReadStorageLocation(id).Definition));
            }
            finally
            {
                Directory.Delete(other, true);
            }
        }

        [Fact]
        public void NewStorageLocation_IsRefused_ForAMissingFolder_AFolderInsideAnotherLocation_AndAnEmptyName()
        {
            Directory.CreateDirectory(PathOf("Unter"));
            // The first location covers the whole folder, including Unter.
            NewStorageLocation(folder).Result.ThrowExceptionOnFailed();

            // Three refusals: a folder that does not exist, a folder inside the first location,
            // and an empty name.
            var missing = NewStorageLocation(PathOf("fehlt"));
            var nested = NewStorageLocation(PathOf("Unter"));
            // The folder here would also overlap, yet the expected key for this call is
            // ValueMustNotBeEmpty.
            var noName = NewStorageLocation(PathOf("Unter"), "");

            Assert.Equal("DirectoryDoesNotExist", missing.Result.UserMessage.FormatKey);
            Assert.Equal("StorageLocationOverlap", nested.Result.UserMessage.FormatKey);
            Assert.Equal("ValueMustNotBeEmpty", noName.Result.UserMessage.FormatKey);
            using var db = server.OpenDatabase();
            // None of the refused calls stored a row, so only the first location exists.
            Assert.Single(db.StorageLocations);
        }

        [Fact]
        public void NewStorageLocation_BesideALocationWhoseNameItsNameBeginsWith_IsStored()
        {
            // Post2 begins with the text Post but is not inside the Post folder.
            Directory.CreateDirectory(PathOf("Post"));
            Directory.CreateDirectory(PathOf("Post2"));
            NewStorageLocation(PathOf("Post")).Result.ThrowExceptionOnFailed();

            // The test expects success, so overlap is not decided by a plain prefix match on the
            // path text.
            var beside = NewStorageLocation(PathOf("Post2"));

            Assert.Equal(FunctionResult.Succeeded, beside.Result.Result);
        }

        [Fact]
        public void EvaluateStorageLocation_TakesKindCategoryAndDateFromTheFolderSettingsAndTheFileName()
        {
            // One file whose name begins with digits and contains Angebot, and one plain file in
            // the same folder.
            WriteFile("Post", "20230517_Angebot.pdf");
            WriteFile("Post", "brief.pdf");
            long id = NewScannedStorageLocation();
            long categoryId, offerKindId, invoiceKindId, dateId;
            using (var db = server.OpenDatabase())
            {
                var category = new Category { TenantID = tenantId, Name = "Post" };
                db.Categories.Add(category);
                db.SaveChanges();
                categoryId = category.ID;
                offerKindId = db.DocumentKinds.Single(k => k.Name == "Angebot").ID;
                invoiceKindId = db.DocumentKinds.Single(k => k.Name == "Rechnung").ID;
                // Single assumes the database holds exactly one date property detail.
                dateId = db.DocPropDetDateTimes.Single().ID;
            }
            StorageLocationDirectory root = ReadDirectory();
            // The root gets the Rechnung kind and the date property as folder settings.
            service.UpdateStorageLocationDirectory(Request<IStorageLocationDirectoryUpdateData>(new StorageLocationDirectoryUpdateData(
                root.ID, root.RowVersion, null, null, invoiceKindId, null, null, dateId, null))).Result.ThrowExceptionOnFailed();
            StorageLocationDirectory post = ReadDirectory("Post");
            // Post gets a category and an evaluation entry that maps the lowercase text angebot to
            // the Angebot kind.
            service.UpdateStorageLocationDirectory(Request<IStorageLocationDirectoryUpdateData>(new StorageLocationDirectoryUpdateData(
                post.ID, post.RowVersion, categoryId, null, null, null, null, null,
                new[] { new StorageLocationDirectoryEvaluationData(0, default, "angebot", null, null, offerKindId, null, null) }))).Result.ThrowExceptionOnFailed();
            long offerFileId = ReadFile("Post", "20230517_Angebot.pdf").ID;
            long letterFileId = ReadFile("Post", "brief.pdf").ID;

            // Both files are evaluated in one request, and the results are matched back to them by
            // file ID.
            var response = service.EvaluateStorageLocation(Request<IStorageLocationEvalRequestData>(new StorageLocationEvalRequestData(id,
                new[] { new StorageLocationFileRefData(offerFileId), new StorageLocationFileRefData(letterFileId) })));

            response.Result.ThrowExceptionOnFailed();
            var offer = response.Data.FileResults.Single(r => r.FileID == offerFileId);
            var letter = response.Data.FileResults.Single(r => r.FileID == letterFileId);
            // The name is the file name without its extension.
            Assert.Equal("20230517_Angebot", offer.Name);
            // The entry matches although the cases differ (angebot against Angebot), and its kind
            // wins over the Rechnung kind set on the root.
            Assert.Equal(offerKindId, offer.KindID);
            // The published date is taken from the leading digits of the file name.
            Assert.Equal(new DateTime(2023, 5, 17), offer.DateDocumentPublished);
            Assert.Equal(categoryId, offer.Categories.Single().CategoryID);
            // brief.pdf matches no entry, so it takes the kind from the root. The Post category
            // applies to both files, so a parent folder's settings reach the files below it.
            Assert.Equal(invoiceKindId, letter.KindID);
            Assert.Equal(categoryId, letter.Categories.Single().CategoryID);
        }

        [Fact]
        public void GetStorageLocationFileSystemMatches_ComparesTheTopLevelOfTheNewFolderWithTheStoredOne()
        {
            // The stored top level holds folders A and B and files a.pdf and b.pdf. x.pdf and
            // y.pdf sit one level down.
            WriteFile("A", "x.pdf");
            WriteFile("B", "y.pdf");
            WriteFile("a.pdf");
            WriteFile("b.pdf");
            long id = NewScannedStorageLocation();
            string other = Directory.CreateTempSubdirectory("syretec-storloc-other-").FullName;
            try
            {
                // The new folder's top level holds A, C, a.pdf and c.pdf. A is empty here, so
                // matching does not depend on what a folder contains.
                Directory.CreateDirectory(Path.Combine(other, "A"));
                Directory.CreateDirectory(Path.Combine(other, "C"));
                File.WriteAllText(Path.Combine(other, "a.pdf"), "a");
                File.WriteAllText(Path.Combine(other, "c.pdf"), "c");

                var response = service.GetStorageLocationFileSystemMatches(Request<IStorageLocationNewDirectoryData>(new StorageLocationNewDirectoryData(id, other)));

                response.Result.ThrowExceptionOnFailed();
                // One entry per name. IsFileSystem means the name is present in the new folder and
                // IsStorageLocation means it is among the stored rows: A and a.pdf are in both, B
                // and b.pdf only in the stored rows, C and c.pdf only on disk.
                Assert.Equal(new[] { ("A", true, true), ("B", false, true), ("C", true, false) },
                             response.Data.DirectoryMatches.Select(m => (m.Name, m.IsFileSystem, m.IsStorageLocation)).OrderBy(m => m.Name).ToArray());
                Assert.Equal(new[] { ("a.pdf", true, true), ("b.pdf", false, true), ("c.pdf", true, false) },
                             response.Data.FileMatches.Select(m => (m.Name, m.IsFileSystem, m.IsStorageLocation)).OrderBy(m => m.Name).ToArray());
            }
            finally
            {
                Directory.Delete(other, true);
            }
        }

        [Fact]
        public void UpdateStorageLocationChangeDirectory_MovesTheLocationWithItsRowsToTheNewFolder()
        {
            WriteFile("A", "rechnung.pdf");
            long id = NewScannedStorageLocation();
            long documentId = NewDocument(id, "A", "rechnung.pdf");
            long fileId = ReadFile("A", "rechnung.pdf").ID;
            // CreateTempSubdirectory reserves an unused name, and the empty folder is deleted so
            // that Directory.Move can create it as the target.
            string moved = Directory.CreateTempSubdirectory("syretec-storloc-moved-").FullName;
            Directory.Delete(moved);
            Directory.Move(folder, moved);
            try
            {
                // The location is first made orphan by scanning its vanished folder, the state in
                // which a change of directory is used here.
                Scan(id).Result.ThrowExceptionOnFailed();
                Assert.True(ReadStorageLocation(id).IsOrphan);

                var response = service.UpdateStorageLocationChangeDirectory(Request<IStorageLocationNewDirectoryData>(new StorageLocationNewDirectoryData(id, moved)));

                Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
                StorageLocation location = ReadStorageLocation(id);
                // The definition and the root row now point to the new folder, and the orphan flag
                // is cleared.
                Assert.Equal(moved, location.Definition);
                Assert.False(location.IsOrphan);
                Assert.Equal(moved, location.RootDirectory.FilePath);
                using (var db = server.OpenDatabase())
                {
                    // Directory, file and document paths are rewritten from the old root to the
                    // new one. The file ID stays the same, so the rows are moved rather than
                    // recreated.
                    Assert.Equal(Path.Combine(moved, "A"), db.StorageLocationDirectories.Single(d => d.ParentID == location.RootDirectoryID).FilePath);
                    Assert.Equal(Path.Combine(moved, "A", "rechnung.pdf"), db.StorageLocationFiles.Single(f => f.ID == fileId).FilePath);
                    Assert.Equal(Path.Combine(moved, "A", "rechnung.pdf"), db.Documents.Single(d => d.ID == documentId).FilePath);
                }

                // A further scan at the new path keeps the moved file row and its document link.
                Scan(id).Result.ThrowExceptionOnFailed();
                using (var db = server.OpenDatabase())
                {
                    Assert.Equal(documentId, db.StorageLocationFiles.Single(f => f.ID == fileId).DocumentID);
                }
            }
            finally
            {
                // Moves the folder back so that Dispose can delete it.
                Directory.Move(moved, folder);
            }
        }

        [Fact]
        public void DeleteStorageLocation_PutsItIntoTheRecycleBin_AndRemovesItsRows()
        {
            WriteFile("A", "rechnung.pdf");
            long id = NewScannedStorageLocation();
            // A document is added so the test can show that deleting the location also removes
            // documents.
            NewDocument(id, "A", "rechnung.pdf");

            var response = service.DeleteStorageLocation(Request<IEntityDeleteData>(new EntityDeleteData(id)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            // Deleting removes the location together with all its directory, file and document
            // rows.
            Assert.Empty(db.StorageLocations);
            Assert.Empty(db.StorageLocationDirectories);
            Assert.Empty(db.StorageLocationFiles);
            Assert.Empty(db.Documents);
            // The recycle-bin row keeps the name through its DeletedItem, the folder, and a file
            // count per type: one PDF here.
            DEL_StorageLocation deleted = db.DEL_StorageLocation.Include(d => d.DeletedItem).Include(d => d.FileTypes).Single();
            Assert.Equal("Ablage", deleted.DeletedItem.ItemName);
            Assert.Equal(folder, deleted.Definition);
            Assert.Equal(1, deleted.FileTypes.Single().NumFiles);
        }

        [Fact]
        public void UndeleteStorageLocation_RestoresAnInactiveLocationWithItsRootFolder()
        {
            WriteFile("a.pdf");
            long id = NewScannedStorageLocation();
            service.DeleteStorageLocation(Request<IEntityDeleteData>(new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();

            // The recycle-bin entry has its own ID, different from the location's, so it is read
            // back from DEL_StorageLocation.
            var response = service.UndeleteStorageLocation(Request<IEntityDeleteFinalData>(new EntityDeleteFinalData(false, DeletedStorageLocationId(), null)));

            response.Result.ThrowExceptionOnFailed();
            // The restored location comes back under a new entity ID taken from the response, not
            // the old one.
            StorageLocation restored = ReadStorageLocation(response.Data.NewEntityID);
            Assert.Equal(("Ablage", folder), (restored.Name, restored.Definition));
            // A restored location comes back Inactive rather than in its scanned state, with its
            // root row and its file types.
            Assert.Equal(StorageLocationState.Inactive, restored.State);
            Assert.Equal(folder, restored.RootDirectory.FilePath);
            Assert.Equal("PDF", restored.FileTypes.Single().FileType.Extension);
            using var db = server.OpenDatabase();
            // Undeleting clears the entry from both recycle-bin tables.
            Assert.Empty(db.DEL_StorageLocation);
            Assert.Empty(db.DeletedItems);
        }

        [Fact]
        public void DeleteFinalStorageLocation_RemovesTheRecycleBinEntryForGood()
        {
            long id = NewScannedStorageLocation();
            service.DeleteStorageLocation(Request<IEntityDeleteData>(new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();

            // Deleting for good takes the recycle-bin entry ID, not the old location ID.
            var response = service.DeleteFinalStorageLocation(Request<IEntityDeleteFinalData>(new EntityDeleteFinalData(false, DeletedStorageLocationId(), null)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(db.DEL_StorageLocation);
            Assert.Empty(db.DeletedItems);
        }

        [Fact]
        public void DeleteFinalManyStorageLocations_RemovesEveryListedRecycleBinEntry()
        {
            // Two sibling folders, so neither location overlaps the other. Neither is scanned,
            // since only the recycle-bin entries matter.
            string second = PathOf("Zweiter");
            Directory.CreateDirectory(PathOf("Erster"));
            Directory.CreateDirectory(second);
            long first = NewStorageLocation(PathOf("Erster"), "Erster").Data.NewEntityID;
            long other = NewStorageLocation(second, "Zweiter").Data.NewEntityID;
            service.DeleteStorageLocation(Request<IEntityDeleteData>(new EntityDeleteData(first))).Result.ThrowExceptionOnFailed();
            service.DeleteStorageLocation(Request<IEntityDeleteData>(new EntityDeleteData(other))).Result.ThrowExceptionOnFailed();
            long[] deletedIds;
            using (var db = server.OpenDatabase())
            {
                // Collects every recycle-bin ID so that one call can remove them all.
                deletedIds = db.DEL_StorageLocation.Select(d => d.ID).ToArray();
            }

            var response = service.DeleteFinalManyStorageLocations(Request<IEntityDeleteManyData>(new EntityDeleteManyData(deletedIds)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.DEL_StorageLocation);
                // Both entries are gone from both recycle-bin tables.
                Assert.Empty(db.DeletedItems);
            }
        }

        /// <summary>
        /// 0 is expected to be refused as an invalid ID, and 4711 as one with no row, since no
        /// location was created in this test.
        /// </summary>
        [Theory]
        [InlineData(0, "InvalidEntityID")]
        [InlineData(4711, "EntityIDDoesNotExist")]
        public void CallsWithAStorageLocationID_RefuseAnInvalidOrUnknownID(long id, string formatKey)
        {
            // Five calls share the same ID, and their responses are gathered so that one assertion
            // covers them all.
            var responses = new IServerResponseBase[]
            {
                service.GetStorageLocationInfo(Request<IDataLong>(new DataLong(id))),
                Scan(id),
                service.DeleteStorageLocation(Request<IEntityDeleteData>(new EntityDeleteData(id))),
                service.GetStorageLocationFileSystemMatches(Request<IStorageLocationNewDirectoryData>(new StorageLocationNewDirectoryData(id, folder))),
                service.UpdateStorageLocationChangeDirectory(Request<IStorageLocationNewDirectoryData>(new StorageLocationNewDirectoryData(id, folder))),
            };

            // The null-conditional turns a response without a user message into a plain mismatch
            // instead of a NullReferenceException.
            Assert.All(responses, r => Assert.Equal(formatKey, r.Result.UserMessage?.FormatKey));
        }
    }
}
