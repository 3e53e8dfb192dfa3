/*
 * Runs the create-many and edit-many flows end to end. Test files are written to a temporary
 * folder, registered as a file-system storage location and scanned. The view models are then
 * filled, and the requests their commands would send are built from them and sent through the
 * client's server session. The results are read back straight from the database. storageLocationId
 * links the helpers, so ScanFiles runs first in each test that evaluates or creates documents, and
 * WaitUntil covers the lists the edit view models fill in the background.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModelParams;
using Syretec.Client.ViewModels;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Client.ViewModels
{
    /// <summary>
    /// Creating many documents from the files of a storage location and editing many documents at
    /// once, through the view models of part 006 against the in-process server of the client as
    /// the App starts it (<see cref="TestClient"/>); the database shows what the jobs did.
    /// <para>
    /// The commands (NavCreateMany, CreateMany, the Apply commands, UpdateMany) are WPF dependency
    /// objects, so the tests make their very calls: the same data, read from the view models the
    /// way the commands read it, through UIData.ServerSession.CallServiceAsync.
    /// DocumentEditManyViewModel builds a category tree over a WPF ListCollectionView, so the test
    /// through it needs WPF (<see cref="WpfFactAttribute"/>).
    /// </para>
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class DocumentCreateEditManyTests : IDisposable
    {
        /// <summary>
        /// The publication date each document gets, both through CreateDocuments and through the
        /// values applied in the create-many test.
        /// </summary>
        private static readonly DateTime Published = new DateTime(2024, 3, 1);

        private readonly TestClient client = new TestClient();
        /// <summary>
        /// A fresh temporary folder per test instance serves as the file-system storage location;
        /// Dispose deletes it with its files.
        /// </summary>
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-doccreate-").FullName;
        private readonly long tenantId;
        private readonly long invoiceKindId;
        private readonly long offerKindId;
        /// <summary>
        /// Set by ScanFiles and read by EvaluateForCreateMany and CreateDocuments, so a test must
        /// scan before it evaluates or creates.
        /// </summary>
        private long storageLocationId;

        /// <summary>
        /// Reads the single tenant and the two document kinds by name from the database TestClient
        /// provides; Single throws unless exactly one of each exists.
        /// </summary>
        public DocumentCreateEditManyTests()
        {
            using var db = client.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
            invoiceKindId = db.DocumentKinds.Single(k => k.Name == "Rechnung").ID;
            offerKindId = db.DocumentKinds.Single(k => k.Name == "Angebot").ID;
        }

        public void Dispose()
        {
            client.Dispose();
            Directory.Delete(folder, true);
        }

        #region Data and the calls of the commands

        /// <summary>
        /// Sends one request through the client's server session and blocks on it. A failed result
        /// throws, so a test stops at the first failing call; otherwise the response data is
        /// returned.
        /// </summary>
        private T Call<TData, T>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponse<T>> call, TData data)
        {
            var response = UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult();
            response.Result.ThrowExceptionOnFailed();
            return response.Data;
        }

        /// <summary>
        /// Writes an entity straight into the database through its own short-lived context,
        /// bypassing the server; the tests then read the key the save assigned as its ID.
        /// </summary>
        private T AddEntity<T>(T entity) where T : class
        {
            using var db = client.OpenDatabase();
            ((DbContext)db).Add(entity);
            db.SaveChanges();
            return entity;
        }

        /// <summary>
        /// Writes the files, makes a storage location on the folder for PDF files and scans it;
        /// gives the file IDs by file name.
        /// </summary>
        private Dictionary<string, long> ScanFiles(params string[] fileNames)
        {
            foreach (string fileName in fileNames)
                File.WriteAllText(Path.Combine(folder, fileName), fileName);

            // The PDF file type is stored first because the new location is created with a list
            // that refers to it by ID.
            long fileTypeId = AddEntity(new FileType { TenantID = tenantId, Extension = "PDF", Name = "PDF" }).ID;
            // Creates the location over the temporary folder and keeps its ID in storageLocationId
            // for the later helpers.
            storageLocationId = Call((IDocumentManagementService s, IClientRequest<IStorageLocationNewData> p) => s.NewStorageLocation(p),
                (IStorageLocationNewData)new StorageLocationNewData(tenantId, "Ablage", null, StorageLocationType.FileSystem, folder, null,
                    new[] { new StorageLocationFileTypeData(fileTypeId, true) })).NewEntityID;
            // Scanning the folder registers the written files as storage location files; only the
            // call's result is checked.
            UIData.ServerSession.CallServiceAsync(client.Evt,
                (IDocumentManagementService s, IClientRequest<IStorageLocationRefData> p) => s.UpdateStorageLocationFromFileSystem(p),
                (IStorageLocationRefData)new StorageLocationRefData(storageLocationId)).GetAwaiter().GetResult().Result.ThrowExceptionOnFailed();

            using var db = client.OpenDatabase();
            // Reads back every storage location file keyed by its file name with extension, e.g.
            // "a.pdf"; two files with one name would make ToDictionary throw.
            return db.StorageLocationFiles.AsNoTracking().ToDictionary(f => Path.GetFileName(f.FilePath), f => f.ID);
        }

        /// <summary>
        /// What NavCreateMany sends before it opens the window: the storage location and the files
        /// offered; the window gets the results.
        /// </summary>
        private DocumentCreateManyViewParam EvaluateForCreateMany(IEnumerable<long> fileIds)
        {
            // Asks the server to evaluate the given files; together with the location ID, the
            // per-file results make the parameter the create-many window opens with.
            var result = Call((IDocumentManagementService s, IClientRequest<IStorageLocationEvalRequestData> p) => s.EvaluateStorageLocation(p),
                (IStorageLocationEvalRequestData)new StorageLocationEvalRequestData(storageLocationId,
                    fileIds.Select(id => new StorageLocationFileRefData(id)).ToList()));
            return new DocumentCreateManyViewParam(storageLocationId, result.FileResults);
        }

        /// <summary>
        /// What CreateMany sends, read from the data provider as the command reads it: the entries
        /// with a kind and a publication date.
        /// </summary>
        private void CreateMany(IDocumentCreateManyDataProvider provider)
        {
            // Only entries with a kind whose ID is positive and with a publication date are sent;
            // others are dropped without notice. Each reference list is reduced to the IDs of its
            // items. The second argument of DocumentData and of each person and organization link
            // is sent as null.
            var data = new DocumentCreateManyData(provider.StorageLocation.TenantID, provider.StorageLocation.ID,
                (from docCreate in provider.Documents
                 where docCreate.Kind != null && docCreate.Kind.ID > 0 && docCreate.DateDocumentPublished.HasValue
                 select new DocumentData(docCreate.Name, null, docCreate.DateDocumentPublished!.Value, docCreate.File.ID, docCreate.Kind.ID,
                     (from person in docCreate.Persons.Items select new DocumentPersonData(person.ID, null)).ToList(),
                     (from orga in docCreate.Organizations.Items select new DocumentOrganizationData(orga.ID, null)).ToList(),
                     (from cat in docCreate.Categories.Items select new CategoryRefData(cat.ID)).ToList(),
                     (from word in docCreate.KeyWords.Items select new KeyWordRefData(word.ID)).ToList())).ToList());
            var response = UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentCreateManyData>(client.Evt,
                (um, p) => um.CreateManyDocuments(p), data).GetAwaiter().GetResult();
            response.Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Creates documents through the service without any view model. Each one is named
        /// "Dokument " followed by its file ID, so file 5 gives "Dokument 5", and each gets
        /// Published as its date. Organizations and categories are sent as null.
        /// </summary>
        private IReadOnlyList<long> CreateDocuments(params (long FileID, long KindID, long[] PersonIDs, long[] KeyWordIDs)[] documents)
        {
            var data = new DocumentCreateManyData(tenantId, storageLocationId, documents.Select(d => (IDocumentData)new DocumentData(
                "Dokument " + d.FileID, null, Published, d.FileID, d.KindID,
                d.PersonIDs.Select(id => new DocumentPersonData(id, null)).ToList(), null, null,
                d.KeyWordIDs.Select(id => new KeyWordRefData(id)).ToList())).ToList());
            return ((EntityCreateManyData)Call((IDocumentManagementService s, IClientRequest<IDocumentCreateManyData> p) => s.CreateManyDocuments(p),
                (IDocumentCreateManyData)data)).IDs;
        }

        /// <summary>
        /// What UpdateMany sends, in the order of DocumentUpdateManyData.
        /// </summary>
        private void UpdateMany(IEntityListViewModelBase documents, IEnumerable<long> personsAdded, IEnumerable<long> personsRemoved,
            IEnumerable<long> organizationsAdded, IEnumerable<long> organizationsRemoved, IEnumerable<long> keyWordsAdded,
            IEnumerable<long> keyWordsRemoved, IEnumerable<long> categoriesAdded, IEnumerable<long> categoriesRemoved, long? documentKindId)
        {
            // The helper takes key words before categories, but the data object is given
            // categories before key words, so the two pairs swap places here; keep that in step
            // when changing either order.
            var data = new DocumentUpdateManyData(documents.EntityItems.Select(c => c.ID).ToList(),
                personsAdded.ToList(), personsRemoved.ToList(), organizationsAdded.ToList(), organizationsRemoved.ToList(),
                categoriesAdded.ToList(), categoriesRemoved.ToList(), keyWordsAdded.ToList(), keyWordsRemoved.ToList(), documentKindId);
            var response = UIData.ServerSession.CallServiceAsync(client.Evt,
                (IDocumentManagementService um, IClientRequest<IDocumentUpdateManyData> p) => um.UpdateManyDocuments(p), data).GetAwaiter().GetResult();
            response.Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// Reads a document fresh and untracked, with its four link collections loaded, so the
        /// tests can check what the server job stored.
        /// </summary>
        private Document ReadDocument(long id)
        {
            using var db = client.OpenDatabase();
            return db.Documents.AsNoTracking().Include(d => d.Categories).Include(d => d.KeyWords).Include(d => d.Persons)
                     .Include(d => d.Organizations).Single(d => d.ID == id);
        }

        /// <summary>
        /// The lists of the edit view models follow the document list in the background.
        /// </summary>
        private static void WaitUntil(Func<bool> condition)
        {
            // Polls up to 200 times with 25 ms pauses, about five seconds. The final assertion
            // checks the condition once more, so a timeout fails the test instead of passing.
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(25);
            Assert.True(condition());
        }

        #endregion

        [Fact]
        public async Task CreateMany_TheEvaluatedFilesOfAStorageLocation_BecomeDocumentsWithTheValuesAppliedToThem()
        {
            Dictionary<string, long> files = ScanFiles("Rechnung.pdf", "Miete.pdf");
            long personId = AddEntity(new Person { TenantID = tenantId, FirstName = "Anna", LastName = "Muster" }).ID;
            long organizationId = AddEntity(new Organization { TenantID = tenantId, Name = "Syretec" }).ID;
            long categoryId = AddEntity(new Category { TenantID = tenantId, Name = "Finanzen" }).ID;
            long keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "2024" }).ID;

            // Built from the evaluated files; after Initialize, its CreateManyData offers one
            // entry per evaluated file.
            using var window = new DocumentCreateManyWindowViewModel(EvaluateForCreateMany(files.Values));
            window.Initialize(client.Evt);
            IDocumentCreateManyDataProvider provider = window.CreateManyData;

            Assert.Equal((storageLocationId, tenantId), (provider.StorageLocation.ID, provider.StorageLocation.TenantID));
            Assert.Equal(files.Values.OrderBy(id => id), provider.Documents.Select(d => d.File.ID).OrderBy(id => id));
            // Entry names are the file names without extension, so Rechnung.pdf gives Rechnung.
            Assert.Equal(new[] { "Miete", "Rechnung" }, provider.Documents.Select(d => d.Name).OrderBy(n => n));
            // The check after the loop needs every entry selected, since an unselected entry would
            // get no kind and fail it.
            Assert.True(window.CreateManyData.Documents.IsSelected);

            // What the Apply commands do with every selected entry.
            foreach (IDocumentCreateViewModel document in provider.Documents.Where(d => d.IsSelected))
            {
                // Setting KindID makes the entry load the kind entity, whose Name the check after
                // the loop reads.
                document.KindID = invoiceKindId;
                document.DateDocumentPublished = Published;
                await document.Persons.InsertEntityAsync(client.Evt, personId);
                await document.Organizations.InsertEntityAsync(client.Evt, organizationId);
                await document.Categories.InsertEntityAsync(client.Evt, categoryId);
                await document.KeyWords.InsertEntityAsync(client.Evt, keyWordId);
            }
            // With kind, date and all four lists filled, every entry reaches Excellent before
            // anything is sent.
            Assert.All(provider.Documents, d => Assert.Equal(("Rechnung", DocumentCreateConfigurationState.Excellent), (d.Kind.Name, d.ConfigurationState)));

            CreateMany(provider);

            using var db = client.OpenDatabase();
            List<Document> documents = db.Documents.AsNoTracking().Include(d => d.Categories).Include(d => d.KeyWords).Include(d => d.Persons)
                                         .Include(d => d.Organizations).ToList();
            // One document per scanned file; FileID is nullable, so the scanned IDs are cast
            // before the sorted lists are compared.
            Assert.Equal(files.Values.Select(id => (long?)id).OrderBy(id => id), documents.Select(d => d.FileID).OrderBy(id => id));
            Assert.All(documents, d =>
            {
                Assert.Equal((invoiceKindId, Published, storageLocationId), (d.KindID, d.DateDocumentPublished, d.StorageLocationID));
                Assert.Equal(personId, d.Persons.Single().PersonID);
                Assert.Equal(organizationId, d.Organizations.Single().OrganizationID);
                Assert.Equal(categoryId, d.Categories.Single().CategoryID);
                Assert.Equal(keyWordId, d.KeyWords.Single().KeyWordID);
            });
        }

        [Fact]
        public void DocumentCreate_ConfigurationState_NeedsKindAndDate_AndRisesWithWhoAndWhatTheDocumentIsAbout()
        {
            long fileId = ScanFiles("Brief.pdf")["Brief.pdf"];
            long personId = AddEntity(new Person { TenantID = tenantId, FirstName = "Anna", LastName = "Muster" }).ID;
            long organizationId = AddEntity(new Organization { TenantID = tenantId, Name = "Syretec" }).ID;
            long categoryId = AddEntity(new Category { TenantID = tenantId, Name = "Finanzen" }).ID;
            long keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "2024" }).ID;

            // The values given by the evaluation are loaded when the entry is initialized.
            using var document = new DocumentCreateViewModel(fileId, "Brief", null, offerKindId, new[] { personId }, Array.Empty<long>(),
                Array.Empty<long>(), new[] { keyWordId });
            // Initialize loads the values handed to the constructor and resolves the kind ID to
            // the kind entity with its name.
            document.Initialize(client.Evt);
            Assert.Equal((fileId, offerKindId, "Angebot"), (document.File.ID, document.Kind.ID, document.Kind.Name));
            Assert.Equal(personId, document.Persons.Items.Single().ID);
            Assert.Equal(keyWordId, document.KeyWords.Items.Single().ID);
            // The kind, a person and a key word are set, but there is no publication date yet.
            Assert.Equal(DocumentCreateConfigurationState.Incomplete, document.ConfigurationState);

            // Kind and date: who (person) and what (key word) it is about make it good.
            document.DateDocumentPublished = Published;
            // With the date added, a person and a key word are enough for Good.
            Assert.Equal(DocumentCreateConfigurationState.Good, document.ConfigurationState);

            // Every list filled: excellent; without what it is about: minimal.
            document.Organizations.InsertEntityAsync(client.Evt, organizationId).GetAwaiter().GetResult();
            document.Categories.InsertEntityAsync(client.Evt, categoryId).GetAwaiter().GetResult();
            // Adding an organization and a category fills all four lists.
            Assert.Equal(DocumentCreateConfigurationState.Excellent, document.ConfigurationState);
            document.KeyWords.RemoveEntity(client.Evt, keyWordId);
            document.Categories.RemoveEntity(client.Evt, categoryId);
            // Only the person and the organization are left, so nothing says what the document is
            // about; kind and date still keep it above Incomplete.
            Assert.Equal(DocumentCreateConfigurationState.Minimal, document.ConfigurationState);

            // Another kind is loaded; no kind empties the kind and leaves the entry incomplete.
            document.KindID = invoiceKindId;
            Assert.Equal((invoiceKindId, "Rechnung"), (document.Kind.ID, document.Kind.Name));
            // A null KindID clears the loaded kind to a null entity, and without a kind the entry
            // is Incomplete again.
            document.KindID = null;
            Assert.True(document.Kind.IsNull);
            Assert.Equal(DocumentCreateConfigurationState.Incomplete, document.ConfigurationState);
        }

        [Fact]
        public async Task EditMany_ChangeTheKind_ListsTheKindsOfTheDocuments_AndSetsTheChosenOneOnAll()
        {
            Dictionary<string, long> files = ScanFiles("a.pdf", "b.pdf");
            IReadOnlyList<long> ids = CreateDocuments((files["a.pdf"], invoiceKindId, new long[0], new long[0]),
                                                      (files["b.pdf"], offerKindId, new long[0], new long[0]));

            // The document list as DocumentEditManyViewModel makes it.
            using var documents = new BasicEntityListViewModel<DocumentViewModel, DocumentViewModelFactory>(Document.ENTITY_NAME,
                new EntityPathes<DocumentPath>(c => c.Categories, c => c.File, c => c.KeyWords, c => c.Kind, c => c.Organizations, c => c.Persons, c => c.StorageLocation));
            documents.Initialize(client.Evt);
            await documents.InsertManyEntitiesAsync(client.Evt, ids);
            using var kinds = new DocumentEditManyKindUpdateViewModel();
            kinds.Initialize(client.Evt);
            // Monitoring the list makes the kind view model collect the documents' kinds in the
            // background, hence the wait below.
            kinds.StartMonitoring(client.Evt, documents);

            WaitUntil(() => kinds.TargetEntities.ItemCount == 2);
            // One entry per distinct kind of the two documents, in no fixed order, so both sides
            // are sorted.
            Assert.Equal(new[] { offerKindId, invoiceKindId }.OrderBy(id => id), kinds.TargetEntities.Items.Select(k => k.ID).OrderBy(id => id));
            Assert.False(kinds.HasLocalUnsavedChanges);

            kinds.DocumentKindID = offerKindId;
            Assert.True(kinds.HasLocalUnsavedChanges);
            // Only the kind changes: every add and remove list is empty, and the chosen kind ID
            // goes last.
            UpdateMany(documents, [], [], [], [], [], [], [], [], kinds.DocumentKindID);

            Assert.All(ids, id => Assert.Equal(offerKindId, ReadDocument(id).KindID));
            // Clearing the chosen kind leaves nothing pending.
            kinds.DocumentKindID = null;
            Assert.False(kinds.HasLocalUnsavedChanges);
        }

        [WpfFact]
        public void EditMany_AddsAndRemovesReferencesOnAllDocuments()
        {
            Dictionary<string, long> files = ScanFiles("a.pdf", "b.pdf");
            long annaId = AddEntity(new Person { TenantID = tenantId, FirstName = "Anna", LastName = "Muster" }).ID;
            long bertId = AddEntity(new Person { TenantID = tenantId, FirstName = "Bert", LastName = "Beispiel" }).ID;
            long keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "2024" }).ID;
            IReadOnlyList<long> ids = CreateDocuments((files["a.pdf"], invoiceKindId, new[] { annaId, bertId }, new long[0]),
                                                      (files["b.pdf"], invoiceKindId, new[] { annaId }, new long[0]));

            // Only the document IDs are passed; the window loads the documents, and from them the
            // lists of linked entities, in the background.
            using var window = new DocumentEditManyWindowViewModel(new DocumentEditManyViewParam(ids));
            window.Initialize(client.Evt);
            DocumentEditManyViewModel data = window.EditManyData;
            // Both documents and both persons must be present before the checks, because the
            // person list is built from the loaded documents.
            WaitUntil(() => data.Documents.ItemCount == 2 && data.Persons.ItemCount == 2);

            // Anna is on every document, Bert on some only.
            Assert.True(data.Persons.Entities.GetEntityByID(annaId).IsChecked);
            // IsChecked is true for a person linked to every document and null for one linked to
            // only some.
            Assert.Null(data.Persons.Entities.GetEntityByID(bertId).IsChecked);

            // Unchecking the person both documents share marks them for removal from every
            // document; adding the key word marks it for adding to every document.
            data.Persons.Entities.SetSelected(annaId, false);
            data.KeyWords.AddTargetEntityAsync(client.Evt, keyWordId).GetAwaiter().GetResult();
            Assert.Equal(new long[] { annaId }, data.Persons.TargetEntityIdsRemoved);
            // The combined added and removed lists hold the two pending changes, one removal and
            // one addition.
            Assert.Equal(2, data.EntitiesAdded.Items.Count + data.EntitiesRemoved.Items.Count);

            UpdateMany(data.Documents, data.Persons.TargetEntityIdsAdded, data.Persons.TargetEntityIdsRemoved,
                data.Organizations.TargetEntityIdsAdded, data.Organizations.TargetEntityIdsRemoved, data.KeyWords.TargetEntityIdsAdded,
                data.KeyWords.TargetEntityIdsRemoved, data.Categories.TargetEntityIdsAdded, data.Categories.TargetEntityIdsRemoved,
                data.DocumentKinds.DocumentKindID);

            Document a = ReadDocument(ids[0]);
            Document b = ReadDocument(ids[1]);
            // Document a had both persons and keeps the one that was not unchecked; document b had
            // only the unchecked person and is left with none. The key word lands on both.
            Assert.Equal(bertId, a.Persons.Single().PersonID);
            Assert.Empty(b.Persons);
            Assert.All(new[] { a, b }, d => Assert.Equal(keyWordId, d.KeyWords.Single().KeyWordID));
        }
    }
}
