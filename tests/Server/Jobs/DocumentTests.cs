/*
 * Tests the document jobs of the service through an in-process server, with the files on real
 * disk. The call order matters: ScanFiles sets storageLocationId, which CreateDocuments sends, so
 * files are scanned before any document is made. The constructor looks up the kinds named
 * "Rechnung" and "Angebot" that the first start provides. AddEntity writes fixtures such as
 * keywords or persons straight into the database and returns them with their IDs. ReadDocument
 * loads a document with all four link collections. CallWithID turns a service method name into a
 * request carrying a single ID, so the theories can feed every job an ID of zero or one with no
 * row.
 */
using System;
using System.Collections.Generic;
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
    /// Documents end to end through IDocumentManagementService: the files come from a storage
    /// location scanned from a temporary folder tree (NewStorageLocation and
    /// UpdateStorageLocationFromFileSystem), the documents are made from them with
    /// CreateManyDocuments, and each call is checked by reading the database.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class DocumentTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;
        /// <summary>
        /// A new temporary folder per test class instance; Dispose deletes it with all its
        /// contents.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-documents-").FullName;
        private readonly long invoiceKindId;
        private readonly long offerKindId;
        /// <summary>
        /// Set by ScanFiles; zero until it runs.
        /// </summary>
        private long storageLocationId;

        public DocumentTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
            // Single throws unless exactly one kind with this name exists.
            invoiceKindId = db.DocumentKinds.Single(k => k.Name == "Rechnung").ID;
            offerKindId = db.DocumentKinds.Single(k => k.Name == "Angebot").ID;
        }

        public void Dispose()
        {
            server.Dispose();
            // Recursive delete, after the server has been disposed.
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Makes the files under the temporary folder, a storage location on it for PDF files and
        /// scans it; gives the file rows by their name.
        /// </summary>
        private Dictionary<string, StorageLocationFile> ScanFiles(params string[] relativePaths)
        {
            foreach (string relativePath in relativePaths)
            {
                // Relative paths may contain subfolders, for example "Verträge" joined with
                // "Miete.pdf".
                string path = Path.Combine(folder, relativePath);
                // Creates the file's folder first; for a top-level file this is the temporary
                // folder itself, and CreateDirectory does nothing for a folder that already
                // exists.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                // Each file's content is its own relative path.
                File.WriteAllText(path, relativePath);
            }

            // Adds a new PDF file type on each call; every test here calls ScanFiles at most once.
            long fileTypeId = AddEntity(new FileType { TenantID = tenantId, Extension = "PDF", Name = "PDF" }).ID;
            var created = service.NewStorageLocation(server.Request<IStorageLocationNewData>(session,
                new StorageLocationNewData(tenantId, "Ablage", null, StorageLocationType.FileSystem, folder, null,
                                           new[] { new StorageLocationFileTypeData(fileTypeId, true) })));
            // Throws if the storage location was refused, before storageLocationId is set.
            created.Result.ThrowExceptionOnFailed();
            storageLocationId = created.Data.NewEntityID;
            // The scan writes a StorageLocationFiles row for each file; a failed scan throws here.
            service.UpdateStorageLocationFromFileSystem(server.Request<IStorageLocationRefData>(session, new StorageLocationRefData(storageLocationId)))
                   .Result.ThrowExceptionOnFailed();

            using var db = server.OpenDatabase();
            // Keyed by file name alone, so "Verträge/Miete.pdf" is found as "Miete.pdf"; two files
            // with the same name in different folders would make ToDictionary throw.
            return db.StorageLocationFiles.AsNoTracking().ToDictionary(f => Path.GetFileName(f.FilePath));
        }

        private T AddEntity<T>(T entity) where T : class
        {
            using var db = server.OpenDatabase();
            ((DbContext)db).Add(entity);
            db.SaveChanges();
            return entity;
        }

        private static DocumentData NewDocument(StorageLocationFile file, long kindId, IReadOnlyList<ICategoryRefData> categories = null,
                                                IReadOnlyList<IKeyWordRefData> keyWords = null)
        {
            // The document's name is the file name without extension, so "Rechnung 2024.pdf" gives
            // "Rechnung 2024"; the date is fixed and not checked except where an update changes
            // it.
            return new DocumentData(Path.GetFileNameWithoutExtension(file.FilePath), null, new DateTime(2024, 3, 1), file.ID, kindId,
                                    null, null, categories, keyWords);
        }

        private IReadOnlyList<long> CreateDocuments(params DocumentData[] documents)
        {
            var response = service.CreateManyDocuments(server.Request<IDocumentCreateManyData>(session,
                new DocumentCreateManyData(tenantId, storageLocationId, documents)));
            response.Result.ThrowExceptionOnFailed();
            // The cast reaches the concrete IDs; the tests read them in the order the documents
            // were passed, so ids[0] is the first document.
            return ((EntityCreateManyData)response.Data).IDs;
        }

        private long CreateDocument(string fileName = "Rechnung.pdf")
        {
            var files = ScanFiles(fileName);
            // Single throws unless exactly one ID comes back.
            return CreateDocuments(NewDocument(files[fileName], invoiceKindId)).Single();
        }

        private Document ReadDocument(long id)
        {
            using var db = server.OpenDatabase();
            // Loads all four link collections in one query, so the assertions can inspect them
            // after the context is disposed.
            return db.Documents.AsNoTracking()
                     .Include(d => d.Categories).Include(d => d.KeyWords).Include(d => d.Persons).Include(d => d.Organizations)
                     .SingleOrDefault(d => d.ID == id);
        }

        [Fact]
        public void CreateManyDocuments_FromScannedFiles_MakesADocumentPerFile_AndAssignsTheFiles()
        {
            var files = ScanFiles("Rechnung 2024.pdf", Path.Combine("Verträge", "Miete.pdf"));
            long categoryId = AddEntity(new Category { TenantID = tenantId, Name = "Finanzen" }).ID;

            IReadOnlyList<long> ids = CreateDocuments(
                NewDocument(files["Rechnung 2024.pdf"], invoiceKindId, categories: new[] { new CategoryRefData(categoryId) }),
                NewDocument(files["Miete.pdf"], offerKindId));

            Assert.Equal(2, ids.Count);
            using var db = server.OpenDatabase();
            // The category link is included so its category ID can be checked.
            Document invoice = db.Documents.Include(d => d.Categories).Single(d => d.ID == ids[0]);
            Assert.Equal("Rechnung 2024", invoice.Name);
            Assert.Equal(invoiceKindId, invoice.KindID);
            // The document points at its file and at the storage location that was scanned.
            Assert.Equal(files["Rechnung 2024.pdf"].ID, invoice.FileID);
            Assert.Equal(storageLocationId, invoice.StorageLocationID);
            Assert.Equal(categoryId, invoice.Categories.Single().CategoryID);
            // The link also runs the other way: the second file's row names the second document.
            Assert.Equal(ids[1], db.StorageLocationFiles.Single(f => f.ID == files["Miete.pdf"].ID).DocumentID);
            StorageLocationDirectory root = db.StorageLocations.Include(s => s.RootDirectory).Single().RootDirectory;
            // Both unassigned counters of the root directory are zero once every scanned file has
            // a document.
            Assert.Equal(0, root.CountUnassignedFiles);
            Assert.Equal(0, root.CountUnassignedAllFiles);
        }

        [Fact]
        public void UpdateDocument_ChangesItsFields_AndBringsItsLinksInLineWithTheRequest()
        {
            long id = CreateDocument();
            long oldKeyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "alt" }).ID;
            long newKeyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "neu" }).ID;
            long personId = AddEntity(new Person { TenantID = tenantId, LastName = "Muster" }).ID;
            long authorId = AddEntity(new DocumentPersonRelation { TenantID = tenantId, Name = "Verfasser" }).ID;
            // Links the old keyword first, so the update has a link it must drop.
            service.UpdateDocumentAddKeyWord(server.Request<IDocumentAddKeyWordData>(session, new DocumentAddKeyWordData(id, oldKeyWordId)))
                   .Result.ThrowExceptionOnFailed();

            // The person list adds a person with a relation, and the keyword list holds only the
            // new keyword; the update is expected to end with exactly these links.
            var response = service.UpdateDocument(server.Request<IDocumentUpdateData>(session,
                new DocumentUpdateData(id, ReadDocument(id).RowVersion, "Angebot Müller", "zweite Fassung", new DateTime(2023, 12, 24), offerKindId,
                                       new[] { new DocumentPersonData(personId, authorId) }, null, null, new[] { new KeyWordRefData(newKeyWordId) })));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Document document = ReadDocument(id);
            Assert.Equal("Angebot Müller", document.Name);
            Assert.Equal("zweite Fassung", document.Description);
            Assert.Equal(new DateTime(2023, 12, 24), document.DateDocumentPublished);
            Assert.Equal(offerKindId, document.KindID);
            // Single shows the old keyword link was removed, not kept beside the new one.
            Assert.Equal(newKeyWordId, document.KeyWords.Single().KeyWordID);
            Document_Person person = document.Persons.Single();
            // The relation ID is nullable, so authorId is cast to long? to give both tuples the
            // same type for Assert.Equal.
            Assert.Equal((personId, (long?)authorId), (person.PersonID, person.PersonRelationID));
        }

        [Fact]
        public void UpdateDocument_WithAnOutdatedRowVersion_IsRefused()
        {
            long id = CreateDocument();
            // Both updates send the version read here; the first one changes the stored version,
            // so the second is stale.
            long readVersion = ReadDocument(id).RowVersion;
            service.UpdateDocument(server.Request<IDocumentUpdateData>(session,
                new DocumentUpdateData(id, readVersion, "erste", null, new DateTime(2024, 1, 1), invoiceKindId, null, null, null, null)))
                   .Result.ThrowExceptionOnFailed();

            var response = service.UpdateDocument(server.Request<IDocumentUpdateData>(session,
                new DocumentUpdateData(id, readVersion, "zweite", null, new DateTime(2024, 1, 1), invoiceKindId, null, null, null, null)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("EntityModifiedMeanwhile", response.Result.UserMessage.FormatKey);
            // The name from the first update stays.
            Assert.Equal("erste", ReadDocument(id).Name);
        }

        [Fact]
        public void UpdateManyDocuments_AddsAndRemovesTheSameLinksOnEveryDocument_AndSetsTheKind()
        {
            var files = ScanFiles("a.pdf", "b.pdf");
            long taxId = AddEntity(new Category { TenantID = tenantId, Name = "Steuer" }).ID;
            long rentId = AddEntity(new Category { TenantID = tenantId, Name = "Miete" }).ID;
            long keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "2024" }).ID;
            IReadOnlyList<long> ids = CreateDocuments(
                NewDocument(files["a.pdf"], invoiceKindId, categories: new[] { new CategoryRefData(rentId) }),
                NewDocument(files["b.pdf"], invoiceKindId, categories: new[] { new CategoryRefData(rentId), new CategoryRefData(taxId) }));
            // Empty arrays leave the links of those lists untouched.
            long[] none = Array.Empty<long>();

            // Positional lists: taxId is a category to add, rentId a category to remove, keyWordId
            // a keyword to add, and offerKindId is the new kind; document a goes from {rent} to
            // {tax}, and b from {rent, tax} to {tax}, so adding a category that is already linked
            // does not duplicate it.
            var response = service.UpdateManyDocuments(server.Request<IDocumentUpdateManyData>(session,
                new DocumentUpdateManyData(ids, none, none, none, none, new[] { taxId }, new[] { rentId }, new[] { keyWordId }, none, offerKindId)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            // Each document must end with the same links and kind, whatever links it started with.
            foreach (long id in ids)
            {
                Document document = ReadDocument(id);
                Assert.Equal(taxId, document.Categories.Single().CategoryID);
                Assert.Equal(keyWordId, document.KeyWords.Single().KeyWordID);
                Assert.Equal(offerKindId, document.KindID);
            }
        }

        [Fact]
        public void UpdateDocumentAddAndRemoveCategory_LinksOnce_AndRemovesTheLink()
        {
            long id = CreateDocument();
            long categoryId = AddEntity(new Category { TenantID = tenantId, Name = "Finanzen" }).ID;
            // The same request data is sent twice.
            var data = new DocumentAddCategoryData(id, categoryId);

            var added = service.UpdateDocumentAddCategory(server.Request<IDocumentAddCategoryData>(session, data));
            var again = service.UpdateDocumentAddCategory(server.Request<IDocumentAddCategoryData>(session, data));

            added.Result.ThrowExceptionOnFailed();
            // The second add returns the existing link's ID instead of making a new row, and only
            // one link exists.
            Assert.Equal(added.Data.NewEntityID, again.Data.NewEntityID);
            Assert.Equal(categoryId, ReadDocument(id).Categories.Single().CategoryID);

            // Removal takes the link's ID, not the category ID.
            var removed = service.UpdateDocumentRemoveCategory(server.Request<IEntityDeleteData>(session, new EntityDeleteData(added.Data.NewEntityID)));

            Assert.Equal(FunctionResult.Succeeded, removed.Result.Result);
            Assert.Empty(ReadDocument(id).Categories);
        }

        [Fact]
        public void UpdateDocumentAddAndRemoveKeyWord_LinksOnce_AndRemovesTheLink()
        {
            long id = CreateDocument();
            long keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "dringend" }).ID;
            var data = new DocumentAddKeyWordData(id, keyWordId);

            var added = service.UpdateDocumentAddKeyWord(server.Request<IDocumentAddKeyWordData>(session, data));
            var again = service.UpdateDocumentAddKeyWord(server.Request<IDocumentAddKeyWordData>(session, data));

            added.Result.ThrowExceptionOnFailed();
            // As with categories, adding the same keyword again returns the existing link's ID.
            Assert.Equal(added.Data.NewEntityID, again.Data.NewEntityID);
            Assert.Equal(keyWordId, ReadDocument(id).KeyWords.Single().KeyWordID);

            // Removal takes the link's ID, not the keyword ID.
            var removed = service.UpdateDocumentRemoveKeyWord(server.Request<IEntityDeleteData>(session, new EntityDeleteData(added.Data.NewEntityID)));

            Assert.Equal(FunctionResult.Succeeded, removed.Result.Result);
            Assert.Empty(ReadDocument(id).KeyWords);
        }

        [Fact]
        public void UpdateDocumentAddAndRemoveOrganization_LinksWithItsRelation_AndRemovesTheLink()
        {
            long id = CreateDocument();
            long organizationId = AddEntity(new Organization { TenantID = tenantId, Name = "Stadtwerke" }).ID;
            // The relation is an entity of its own, and the link stores its ID.
            long senderId = AddEntity(new DocumentOrganizationRelation { TenantID = tenantId, Name = "Absender" }).ID;

            var added = service.UpdateDocumentAddOrganization(server.Request<IDocumentAddOrganizationData>(session,
                new DocumentAddOrganizationData(id, organizationId, senderId)));

            added.Result.ThrowExceptionOnFailed();
            Document_Organization link = ReadDocument(id).Organizations.Single();
            // The nullable relation ID needs the cast to long? so both tuples have the same type.
            Assert.Equal((organizationId, (long?)senderId), (link.OrganizationID, link.OrganizationRelationID));

            // Removal takes the link's ID, not the organization ID.
            var removed = service.UpdateDocumentRemoveOrganization(server.Request<IEntityDeleteData>(session, new EntityDeleteData(added.Data.NewEntityID)));

            Assert.Equal(FunctionResult.Succeeded, removed.Result.Result);
            Assert.Empty(ReadDocument(id).Organizations);
        }

        [Fact]
        public void UpdateDocumentAddAndRemovePerson_LinksWithItsRelation_AndRemovesTheLink()
        {
            long id = CreateDocument();
            long personId = AddEntity(new Person { TenantID = tenantId, LastName = "Muster" }).ID;
            long authorId = AddEntity(new DocumentPersonRelation { TenantID = tenantId, Name = "Verfasser" }).ID;

            var added = service.UpdateDocumentAddPerson(server.Request<IDocumentAddPersonData>(session,
                new DocumentAddPersonData(id, personId, authorId)));

            added.Result.ThrowExceptionOnFailed();
            Document_Person link = ReadDocument(id).Persons.Single();
            // As for organizations, the link keeps the person and the relation the request named.
            Assert.Equal((personId, (long?)authorId), (link.PersonID, link.PersonRelationID));

            // Removal takes the link's ID, not the person ID.
            var removed = service.UpdateDocumentRemovePerson(server.Request<IEntityDeleteData>(session, new EntityDeleteData(added.Data.NewEntityID)));

            Assert.Equal(FunctionResult.Succeeded, removed.Result.Result);
            Assert.Empty(ReadDocument(id).Persons);
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveTheDocumentWithItsLinksThroughTheRecycleBin()
        {
            var files = ScanFiles("Rechnung.pdf");
            long keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "bezahlt" }).ID;
            long id = CreateDocuments(NewDocument(files["Rechnung.pdf"], invoiceKindId, keyWords: new[] { new KeyWordRefData(keyWordId) })).Single();

            service.DeleteDocument(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();

            long delId;
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.Documents);
                // Deleting the document frees its file: the file row's DocumentID becomes null.
                Assert.Null(db.StorageLocationFiles.Single().DocumentID);
                // The recycle row keeps the document's keyword links in its own table.
                DEL_Document deleted = db.DEL_Document.Include(d => d.DeletedItem).Include(d => d.KeyWords).Single();
                Assert.Equal("Rechnung", deleted.DeletedItem.ItemName);
                Assert.Equal(keyWordId, deleted.KeyWords.Single().KeyWordID);
                delId = deleted.ID;
            }

            // False goes with the DEL_Document ID.
            var undeleted = service.UndeleteDocument(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            Document restored = ReadDocument(undeleted.Data.NewEntityID);
            Assert.Equal("Rechnung", restored.Name);
            // The restored document gets back its file and its keyword link.
            Assert.Equal(files["Rechnung.pdf"].ID, restored.FileID);
            Assert.Equal(keyWordId, restored.KeyWords.Single().KeyWordID);
            using (var db = server.OpenDatabase())
            {
                // The file row points at the restored document again, and both recycle tables are
                // empty.
                Assert.Equal(restored.ID, db.StorageLocationFiles.Single().DocumentID);
                Assert.Empty(db.DEL_Document);
                Assert.Empty(db.DeletedItems);
            }

            service.DeleteDocument(server.Request<IEntityDeleteData>(session, new EntityDeleteData(restored.ID))).Result.ThrowExceptionOnFailed();
            long deletedItemId;
            using (var db = server.OpenDatabase())
            {
                // This time the DeletedItems ID is read, for the final delete below.
                deletedItemId = db.DeletedItems.Single().ID;
            }

            // True goes with the DeletedItems ID, unlike the false and DEL_Document ID used for
            // undelete.
            var final = service.DeleteFinalDocument(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(true, deletedItemId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.Documents);
                Assert.Empty(db.DEL_Document);
                // The final delete also clears the recycle table of keyword links.
                Assert.Empty(db.DEL_Document_KeyWord);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void DeleteFinalManyDocuments_EmptiesTheRecycleBinOfTheGivenDocuments()
        {
            var files = ScanFiles("a.pdf", "b.pdf", "c.pdf");
            // Ordered by path because dictionary order is not guaranteed, so documents a, b and c
            // are created in that order.
            IReadOnlyList<long> ids = CreateDocuments(files.Values.OrderBy(f => f.FilePath).Select(f => NewDocument(f, invoiceKindId)).ToArray());
            foreach (long id in ids)
            {
                service.DeleteDocument(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            }

            long[] delIds;
            using (var db = server.OpenDatabase())
            {
                // Ascending recycle IDs; Take(2) final-deletes the first two and leaves the third.
                delIds = db.DEL_Document.OrderBy(d => d.ID).Select(d => d.ID).ToArray();
            }

            var response = service.DeleteFinalManyDocuments(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds.Take(2))));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Equal(delIds[2], db.DEL_Document.Single().ID);
                // One DeletedItems row remains, for the document still in the bin.
                Assert.Single(db.DeletedItems);
            }
        }

        [Theory]
        [InlineData(nameof(IDocumentManagementService.CreateManyDocuments), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UpdateDocument), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UpdateManyDocuments), "DocumentManyParameterInvalid")]
        [InlineData(nameof(IDocumentManagementService.UpdateDocumentAddCategory), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UpdateDocumentRemoveKeyWord), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.DeleteDocument), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UndeleteDocument), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.DeleteFinalDocument), "InvalidEntityID")]
        public void ARequestWithAnIDOfZero_IsRefusedWithItsUserMessage(string call, string formatKey)
        {
            // ID zero is refused before any lookup, with the key each InlineData expects.
            IServerResponseBase response = CallWithID(call, 0);

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal(formatKey, response.Result.UserMessage.FormatKey);
        }

        [Theory]
        [InlineData(nameof(IDocumentManagementService.UpdateDocument))]
        [InlineData(nameof(IDocumentManagementService.UpdateManyDocuments))]
        [InlineData(nameof(IDocumentManagementService.UpdateDocumentAddCategory))]
        [InlineData(nameof(IDocumentManagementService.UpdateDocumentRemoveKeyWord))]
        [InlineData(nameof(IDocumentManagementService.DeleteDocument))]
        [InlineData(nameof(IDocumentManagementService.UndeleteDocument))]
        [InlineData(nameof(IDocumentManagementService.DeleteFinalDocument))]
        public void ARequestForAnEntityThatDoesNotExist_IsRefused_AndChangesNothing(string call)
        {
            // A real document exists, so any change made by the refused call would show on it.
            long documentId = CreateDocument();

            // 4711 is used as an ID with no row; the document is passed where the job needs one
            // beside it.
            IServerResponseBase response = CallWithID(call, 4711, documentId);

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("EntityIDDoesNotExist", response.Result.UserMessage.FormatKey);
            Document document = ReadDocument(documentId);
            Assert.Equal("Rechnung", document.Name);
            // The document keeps its name and has no category, so the refused call changed
            // nothing.
            Assert.Empty(document.Categories);
        }

        /// <summary>
        /// Calls the job with <paramref name="id"/> as the ID it is about; where the job needs a
        /// document besides, <paramref name="documentId"/> is it.
        /// </summary>
        private IServerResponseBase CallWithID(string call, long id, long documentId = 1)
        {
            // For UpdateManyDocuments the given ID is the only document, with every list empty and
            // no kind.
            long[] ids = new[] { id };
            long[] none = Array.Empty<long>();
            // Each case puts id where the job expects its main ID: the storage location for
            // CreateManyDocuments, which is sent with no documents; the category for
            // UpdateDocumentAddCategory, with documentId as the document; the link for
            // UpdateDocumentRemoveKeyWord; and the recycle ID, with false, for undelete and final
            // delete. An unknown name throws ArgumentOutOfRangeException.
            return call switch
            {
                nameof(IDocumentManagementService.CreateManyDocuments) => service.CreateManyDocuments(server.Request<IDocumentCreateManyData>(session,
                    new DocumentCreateManyData(tenantId, id, Array.Empty<IDocumentData>()))),
                nameof(IDocumentManagementService.UpdateDocument) => service.UpdateDocument(server.Request<IDocumentUpdateData>(session,
                    new DocumentUpdateData(id, 0, "Rechnung", null, new DateTime(2024, 1, 1), invoiceKindId, null, null, null, null))),
                nameof(IDocumentManagementService.UpdateManyDocuments) => service.UpdateManyDocuments(server.Request<IDocumentUpdateManyData>(session,
                    new DocumentUpdateManyData(ids, none, none, none, none, none, none, none, none, null))),
                nameof(IDocumentManagementService.UpdateDocumentAddCategory) => service.UpdateDocumentAddCategory(server.Request<IDocumentAddCategoryData>(session,
                    new DocumentAddCategoryData(documentId, id))),
                nameof(IDocumentManagementService.UpdateDocumentRemoveKeyWord) => service.UpdateDocumentRemoveKeyWord(server.Request<IEntityDeleteData>(session,
                    new EntityDeleteData(id))),
                nameof(IDocumentManagementService.DeleteDocument) => service.DeleteDocument(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))),
                nameof(IDocumentManagementService.UndeleteDocument) => service.UndeleteDocument(server.Request<IEntityDeleteFinalData>(session,
                    new EntityDeleteFinalData(false, id, null))),
                nameof(IDocumentManagementService.DeleteFinalDocument) => service.DeleteFinalDocument(server.Request<IEntityDeleteFinalData>(session,
                    new EntityDeleteFinalData(false, id, null))),
                _ => throw new ArgumentOutOfRangeException(nameof(call), call, null),
            };
        }

        [Fact]
        public void UpdateDocument_WithoutAName_IsRefused()
        {
            long id = CreateDocument();

            var response = service.UpdateDocument(server.Request<IDocumentUpdateData>(session,
                new DocumentUpdateData(id, ReadDocument(id).RowVersion, " ", null, new DateTime(2024, 1, 1), invoiceKindId, null, null, null, null)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            // Only the format key is checked; the stored name stays "Rechnung".
            Assert.Equal("ValueMustNotBeEmpty", response.Result.UserMessage.FormatKey);
            Assert.Equal("Rechnung", ReadDocument(id).Name);
        }

        [Fact]
        public void CreateManyDocuments_SkipsAFileThatAlreadyHasADocument()
        {
            var files = ScanFiles("a.pdf", "b.pdf");
            // File a gets a document of the invoice kind first.
            long first = CreateDocuments(NewDocument(files["a.pdf"], invoiceKindId)).Single();

            // The second request asks for a again with another kind and for b; only b gets a new
            // document.
            IReadOnlyList<long> ids = CreateDocuments(NewDocument(files["a.pdf"], offerKindId), NewDocument(files["b.pdf"], offerKindId));

            using var db = server.OpenDatabase();
            Assert.Equal(2, db.Documents.Count());
            // The first document keeps its kind, so the request for a did not overwrite it.
            Assert.Equal(invoiceKindId, db.Documents.Single(d => d.ID == first).KindID);
            // Single shows one ID came back, and it is the document now linked to b.
            Assert.Equal(ids.Single(), db.StorageLocationFiles.Single(f => f.ID == files["b.pdf"].ID).DocumentID);
        }

        [Fact]
        public void UndeleteDocument_AfterItsKindAndAKeyWordWereDeleted_RestoresItWithAnotherKindAndWithoutTheKeyWord()
        {
            var files = ScanFiles("Rechnung.pdf");
            long keptKeyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "bleibt" }).ID;
            long goneKeyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "geht" }).ID;
            long goneKindId = AddEntity(new DocumentKind { TenantID = tenantId, Name = "Mahnung" }).ID;
            long id = CreateDocuments(NewDocument(files["Rechnung.pdf"], goneKindId,
                                                  keyWords: new[] { new KeyWordRefData(keptKeyWordId), new KeyWordRefData(goneKeyWordId) })).Single();
            service.DeleteDocument(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            long delId;
            using (var db = server.OpenDatabase())
            {
                // Deletes the keyword and the kind straight from the database while the document
                // is in the bin, so the undelete meets missing references.
                db.KeyWords.Remove(db.KeyWords.Single(k => k.ID == goneKeyWordId));
                db.DocumentKinds.Remove(db.DocumentKinds.Single(k => k.ID == goneKindId));
                db.SaveChanges();
                delId = db.DEL_Document.Single().ID;
            }

            var response = service.UndeleteDocument(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            response.Result.ThrowExceptionOnFailed();
            Document restored = ReadDocument(response.Data.NewEntityID);
            // Only the keyword that still exists is linked again.
            Assert.Equal(keptKeyWordId, restored.KeyWords.Single().KeyWordID);
            using (var db = server.OpenDatabase())
            {
                // The restored kind is one that exists; which one is not checked.
                Assert.Contains(restored.KindID, db.DocumentKinds.Select(k => k.ID).ToList());
            }
        }

        [Fact]
        public void UndeleteDocument_LeavesTheFileWithTheDocumentThatWasMadeFromItMeanwhile()
        {
            var files = ScanFiles("Rechnung.pdf");
            long oldId = CreateDocuments(NewDocument(files["Rechnung.pdf"], invoiceKindId)).Single();
            // The delete frees the file, so a new document can be made from it.
            service.DeleteDocument(server.Request<IEntityDeleteData>(session, new EntityDeleteData(oldId))).Result.ThrowExceptionOnFailed();
            long newId = CreateDocuments(NewDocument(files["Rechnung.pdf"], offerKindId)).Single();
            long delId;
            using (var db = server.OpenDatabase())
            {
                delId = db.DEL_Document.Single().ID;
            }

            var response = service.UndeleteDocument(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            response.Result.ThrowExceptionOnFailed();
            using (var db = server.OpenDatabase())
            {
                // The undelete adds a second document rather than replacing the new one.
                Assert.Equal(2, db.Documents.Count());
                // The file stays linked to the document made after the delete.
                Assert.Equal(newId, db.StorageLocationFiles.Single().DocumentID);
            }
        }
    }
}
