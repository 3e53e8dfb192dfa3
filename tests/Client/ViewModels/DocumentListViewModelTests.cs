/*
 * Tests the date filters and the linked-entity filters that document lists use. Each instance
 * opens a TestClient and an empty document list. Tests that need data call CreateDocuments, which
 * makes two documents through the server, then LoadDocumentsAsync, which loads them into the list.
 * The entity filters are fed by monitoring that list and fill their choices in the background, so
 * Until is awaited before any check. The pure date filter tests need neither the data nor the
 * list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.Tests.Client.Commands;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Client.ViewModels
{
    /// <summary>
    /// The filters of the document lists, on documents the client loads from the in-process server:
    /// the date filter panel, the date filters of documents and files, and the filters by
    /// organization, person, key word and document kind, each as DocumentFilterDataViewModel makes
    /// and feeds it. DocumentFilterDataViewModel itself, and so DocumentListViewModel with its load
    /// command and the documents views of a category, key word, kind, organization and person, need
    /// WPF to initialize (the category and folder filters hold ListCollectionViews); so do the
    /// category and folder filters.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class DocumentListViewModelTests : IDisposable
    {
        /// <summary>
        /// The related entities the document lists load with each document (DocumentListViewModel).
        /// </summary>
        private static readonly EntityPathes<DocumentPath> DOC_PATHES
            = new(c => c.Categories, c => c.File, c => c.KeyWords, c => c.Kind, c => c.Organizations,
                c => c.Persons, c => c.StorageLocation);

        /// <summary>
        /// Put on the invoice file so that a file-modified filter ending in the past can tell it
        /// from the offer file, which keeps the time it was written.
        /// </summary>
        private static readonly DateTime OldFileModifiedUtc = new DateTime(2020, 5, 10, 12, 0, 0, DateTimeKind.Utc);

        private readonly TestClient client = new TestClient();
        private readonly string folder = Directory.CreateTempSubdirectory("syretec-doclist-").FullName;
        private readonly long tenantId;
        /// <summary>
        /// The list every filter here reads from: it queries all documents with DOC_PATHES and
        /// takes no query data, so NoData.Instance loads it.
        /// </summary>
        private readonly EntityListViewModel<DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel, NoData> documents;
        /// <summary>
        /// The kind IDs are set by the constructor, the others by CreateDocuments; tests that skip
        /// CreateDocuments leave those at zero.
        /// </summary>
        private long invoiceKindId, offerKindId, organizationId, personId, keyWordId;

        public DocumentListViewModelTests()
        {
            using (var db = client.OpenDatabase())
            {
                tenantId = db.Tenants.Single().ID;
                invoiceKindId = db.DocumentKinds.Single(k => k.Name == "Rechnung").ID;
                offerKindId = db.DocumentKinds.Single(k => k.Name == "Angebot").ID;
            }
            documents = new EntityListViewModel<DocumentViewModel, DocumentViewModelFactory, IDocumentViewModel, NoData>(
                UIDataDocMgmt.DocMgmtEntityModel.Document.AllQuery.QueryType, DOC_PATHES);
            documents.Initialize(client.Evt);
        }

        public void Dispose()
        {
            // The list is closed while its client is still alive; the client goes next, then the
            // folder.
            documents.Close(client.Evt);
            client.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Find the documents by name in the loaded list; Single throws if the list is not loaded
        /// or holds the name twice.
        /// </summary>
        private IDocumentViewModel Invoice => documents.ObservedEntities.Single(d => d.Name == "invoice");
        private IDocumentViewModel Offer => documents.ObservedEntities.Single(d => d.Name == "offer");

        private T AddEntity<T>(T entity) where T : class
        {
            using var db = client.OpenDatabase();
            ((DbContext)db).Add(entity);
            db.SaveChanges();
            return entity;
        }

        private TResult Call<TData, TResult>(Func<IDocumentManagementService, IClientRequest<TData>, IServerResponse<TResult>> call, TData data)
        {
            var response = UIData.ServerSession.CallServiceAsync(client.Evt, call, data).GetAwaiter().GetResult();
            response.Result.ThrowExceptionOnFailed();
            return response.Data;
        }

        /// <summary>
        /// Two documents made from scanned files through the server: "invoice" (kind Rechnung,
        /// published 1 March 2024, its file last modified in 2020, with an organization, a person
        /// and a key word) and "offer" (kind Angebot, published 15 June 2023, file modified now,
        /// without links).
        /// </summary>
        private void CreateDocuments()
        {
            File.WriteAllText(Path.Combine(folder, "invoice.pdf"), "invoice");
            // Set right after writing, so the invoice file carries the old modification time when
            // the folder is scanned.
            File.SetLastWriteTimeUtc(Path.Combine(folder, "invoice.pdf"), OldFileModifiedUtc);
            File.WriteAllText(Path.Combine(folder, "offer.pdf"), "offer");
            long fileTypeId = AddEntity(new FileType { TenantID = tenantId, Extension = "PDF", Name = "PDF" }).ID;
            organizationId = AddEntity(new Organization { TenantID = tenantId, Name = "Syretec" }).ID;
            personId = AddEntity(new Person { TenantID = tenantId, LastName = "Muster" }).ID;
            keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "2024" }).ID;

            long storageLocationId = Call((IDocumentManagementService s, IClientRequest<IStorageLocationNewData> r) => s.NewStorageLocation(r),
                (IStorageLocationNewData)new StorageLocationNewData(tenantId, "Ablage", null, StorageLocationType.FileSystem, folder, null,
                    new[] { new StorageLocationFileTypeData(fileTypeId, true) })).NewEntityID;
            UIData.ServerSession.CallServiceAsync(client.Evt, (IDocumentManagementService s, IClientRequest<IStorageLocationRefData> r) => s.UpdateStorageLocationFromFileSystem(r),
                (IStorageLocationRefData)new StorageLocationRefData(storageLocationId)).GetAwaiter().GetResult().Result.ThrowExceptionOnFailed();
            Dictionary<string, long> files;
            using (var db = client.OpenDatabase())
                files = db.StorageLocationFiles.AsNoTracking().ToDictionary(f => Path.GetFileNameWithoutExtension(f.FilePath), f => f.ID);

            // The invoice gets one person, one organization and one key word; the offer gets none.
            // Every entity filter can therefore tell the two apart, and the offer serves as the
            // document without links.
            Call((IDocumentManagementService s, IClientRequest<IDocumentCreateManyData> r) => s.CreateManyDocuments(r),
                (IDocumentCreateManyData)new DocumentCreateManyData(tenantId, storageLocationId, new[]
                {
                    new DocumentData("invoice", null, new DateTime(2024, 3, 1), files["invoice"], invoiceKindId,
                        new[] { new DocumentPersonData(personId, null) }, new[] { new DocumentOrganizationData(organizationId, null) },
                        null, new[] { new KeyWordRefData(keyWordId) }),
                    new DocumentData("offer", null, new DateTime(2023, 6, 15), files["offer"], offerKindId, null, null, null, null),
                }));
        }

        private Task LoadDocumentsAsync() => documents.UpdateQueryParameterAsync(client.Evt, NoData.Instance);

        /// <summary>
        /// The filters fill their lists in the background, entity by entity, from the server.
        /// </summary>
        private static async Task Until(Func<bool> condition)
        {
            // Polls up to 500 times with 20 ms pauses, about ten seconds, without blocking the
            // test thread; the final assertion turns a timeout into a failure.
            for (int i = 0; i < 500 && !condition(); i++)
                await Task.Delay(20);
            Assert.True(condition());
        }

        [Fact]
        public void DateFilter_ChoosingAPeriod_IsRelative_AndGivesItsHalfOpenRange()
        {
            DateTime today = DateTime.Today;
            // Monday of the current week. DayOfWeek counts Sunday as 0, so a Wednesday (3) gives
            // (3 + 6) % 7 = 2 days back and a Sunday gives 6.
            DateTime monday = today.AddDays(-((int)today.DayOfWeek + 6) % 7);
            var filter = new DateFilterViewModel();

            filter.IsLastWeek = true;
            Assert.Equal((TimeSpanType?)TimeSpanType.LasWeek, filter.RelativeTimeSpan);
            Assert.True(filter.IsRelative);
            filter.GetStartEndTime(out DateTime? start, out DateTime? end);
            // Last week runs from the Monday before up to this Monday, with the end excluded.
            Assert.Equal((monday.AddDays(-7), monday), (start.Value, end.Value));

            // Typing a number of units chooses the last-N period (the radio group unchecks the other).
            filter.TimeUnit = TimeUnitType.Months;
            filter.IsLastWeek = false;
            filter.RelativeTimeUnits = 3;
            Assert.Equal((TimeSpanType?)TimeSpanType.NumTimeUnits, filter.RelativeTimeSpan);
            Assert.True(filter.IsRelativeTimeUnits);
            filter.GetStartEndTime(out start, out end);
            var monthStart = new DateTime(today.Year, today.Month, 1);
            // Three months count the current month as one of them: from the first of the month two
            // months back up to the first of next month, end excluded.
            Assert.Equal((monthStart.AddMonths(-2), monthStart.AddMonths(1)), (start.Value, end.Value));

            // Not positive: no range.
            filter.RelativeTimeUnits = 0;
            filter.GetStartEndTime(out start, out end);
            Assert.Equal((null, null), (start, end));

            // Choosing the period by its value checks its flag.
            filter.RelativeTimeSpan = TimeSpanType.ToDay;
            Assert.True(filter.IsToday);
        }

        [Fact]
        public void DateFilter_EnteringADate_SwitchesToTheFixedRange()
        {
            // Starts relative with today chosen, so the date set below has to switch the mode on
            // its own.
            var filter = new DateFilterViewModel { IsToday = true };

            filter.DateFrom = new DateTime(2024, 1, 1);

            Assert.True(filter.IsAbsolute);
            Assert.False(filter.IsRelative);
            filter.GetStartEndTime(out DateTime? start, out DateTime? end);
            // Only DateFrom is set, so the range is open at the end.
            Assert.Equal(((DateTime?)new DateTime(2024, 1, 1), (DateTime?)null), (start, end));

            // Back to the relative mode: the chosen period counts again.
            filter.IsRelative = true;
            Assert.False(filter.IsAbsolute);
            filter.GetStartEndTime(out start, out end);
            // Today is the range from this midnight to the next.
            Assert.Equal(((DateTime?)DateTime.Today, (DateTime?)DateTime.Today.AddDays(1)), (start, end));
        }

        [Fact]
        public async Task DocumentDateFilter_PassesTheDocumentsPublishedInTheRange()
        {
            CreateDocuments();
            await LoadDocumentsAsync();
            // As DocumentFilterDataViewModel makes its DocumentDateFilter.
            var filter = DateFilterDataViewModel.Create<DocumentViewModel>(vm => vm?.DateDocumentPublished, false);
            filter.Initialize(client.Evt);
            // Before a range is set, the filter passes every document.
            Assert.True(filter.ItemPassesFilter(Offer));

            filter.DateFilter.DateFrom = new DateTime(2024, 1, 1);
            filter.DateFilter.DateTo = new DateTime(2024, 3, 1);

            Assert.True(filter.IsFilterDefinedAndActive);
            // The end is exclusive.
            Assert.False(filter.ItemPassesFilter(Invoice));
            // The invoice is published on the very day DateTo names, which the exclusive end
            // leaves out; the offer lies before DateFrom.
            Assert.False(filter.ItemPassesFilter(Offer));
            // Moving DateTo one day later takes in the invoice's day.
            filter.DateFilter.DateTo = new DateTime(2024, 3, 2);
            Assert.True(filter.ItemPassesFilter(Invoice));
            Assert.False(filter.ItemPassesFilter(Offer));
            // Items without a date pass.
            Assert.True(filter.ItemPassesFilter("no document"));

            // An inactive filter passes everything even while its range stays defined.
            filter.IsActive = false;
            Assert.True(filter.ItemPassesFilter(Offer));
        }

        [Fact]
        public async Task FileModifiedFilter_PassesTheDocumentsWhoseFileWasModifiedInTheRange()
        {
            CreateDocuments();
            await LoadDocumentsAsync();
            // As DocumentFilterDataViewModel makes its FileDateModifyFilter: the file dates are UTC.
            var filter = DateFilterDataViewModel.Create<DocumentViewModel>(vm => vm?.File?.FileDateModify, true);
            filter.Initialize(client.Evt);

            // Only an end is set, so files modified before it pass: the invoice's old file does,
            // while the offer's file, written during the test, does not.
            filter.DateFilter.DateTo = new DateTime(2021, 1, 1);

            Assert.True(filter.ItemPassesFilter(Invoice));
            Assert.False(filter.ItemPassesFilter(Offer));
        }

        [Fact]
        public void DateFilterData_IsDefinedOnlyByAChosenPeriodWithItsUnits_OrByADate()
        {
            var filter = DateFilterDataViewModel.Create<DocumentViewModel>(vm => vm?.DateDocumentPublished, false);
            // Kept to show that defining the filter raises its version.
            int version = filter.FilterVersion;

            // Choosing the last-N period alone defines nothing until a positive count is given; -1
            // does not count.
            filter.DateFilter.IsRelativeTimeUnits = true;
            Assert.False(filter.IsFilterDefined);
            filter.DateFilter.RelativeTimeUnits = -1;
            Assert.False(filter.IsFilterDefined);
            filter.DateFilter.RelativeTimeUnits = 2;
            Assert.True(filter.IsFilterDefined);
            Assert.True(filter.FilterVersion > version);

            // Absolute without a date is no filter.
            filter.DateFilter.IsAbsolute = true;
            Assert.False(filter.IsFilterDefined);
            filter.DateFilter.DateTo = new DateTime(2024, 1, 1);
            Assert.True(filter.IsFilterDefined);
        }

        /// <summary>
        /// A filter by the entities a document refers to, fed as DocumentFilterDataViewModel feeds
        /// it: it offers the entities the loaded documents refer to (loaded from the server); with
        /// one of them checked, a document passes if it refers to it, a document without any only
        /// if such documents are included.
        /// </summary>
        private async Task AssertFiltersByReferencedEntity<TViewModel, TFactory>(EntityMultiSelectFilterDataViewModelBase filter,
            BasicEntityListViewModelMultiSelect<TViewModel, TFactory> entities, long id)
            where TViewModel : EntityViewModel, IEntityViewModel
            where TFactory : EntityViewModelFactoryBase<TViewModel>, new()
        {
            // Only the invoice refers to an entity of each kind, so the offered list settles at
            // one entry.
            await Until(() => entities.ItemCount == 1);
            Assert.Equal(id, entities.ObservedEntities.Single().ID);
            // Nothing is checked yet, so even the offer without links passes.
            Assert.True(filter.ItemPassesFilter(Offer));

            // Checking the entity defines the filter; from then on, a document passes only if it
            // refers to that entity.
            entities.SetSelected(id, true);

            Assert.True(filter.IsFilterDefinedAndActive);
            Assert.True(filter.ItemPassesFilter(Invoice));
            Assert.False(filter.ItemPassesFilter(Offer));
            filter.IncludeEntriesWithoutIds = true;
            Assert.True(filter.ItemPassesFilter(Offer));
            // A value that is not a document still fails with the option on.
            Assert.False(filter.ItemPassesFilter("no document"));
        }

        [Fact]
        public async Task OrganizationFilter_OffersTheOrganizationsOfTheDocuments_AndPassesTheDocumentsOfTheCheckedOnes()
        {
            CreateDocuments();
            var filter = OrganizationFilterDataViewModel.Create();
            filter.Initialize(client.Evt);
            // Monitoring starts before the documents load, so the filter has to take in the loaded
            // documents as they arrive.
            filter.Organizations.StartMonitoring(client.Evt, documents);
            await LoadDocumentsAsync();

            await AssertFiltersByReferencedEntity(filter, filter.Organizations.Entities, organizationId);
        }

        [Fact]
        public async Task PersonFilter_OffersThePersonsOfTheDocuments_AndPassesTheDocumentsOfTheCheckedOnes()
        {
            CreateDocuments();
            var filter = PersonFilterDataViewModel.Create();
            filter.Initialize(client.Evt);
            filter.Persons.StartMonitoring(client.Evt, documents);
            await LoadDocumentsAsync();

            await AssertFiltersByReferencedEntity(filter, filter.Persons.Entities, personId);
        }

        [Fact]
        public async Task KeyWordFilter_OffersTheKeyWordsOfTheDocuments_AndPassesTheDocumentsOfTheCheckedOnes()
        {
            CreateDocuments();
            var filter = KeyWordFilterDataViewModel.Create();
            filter.Initialize(client.Evt);
            filter.KeyWords.StartMonitoring(client.Evt, documents);
            await LoadDocumentsAsync();

            await AssertFiltersByReferencedEntity(filter, filter.KeyWords.Entities, keyWordId);
        }

        [Fact]
        public async Task KindFilter_OffersTheKindsOfTheLoadedDocuments_AndPassesTheDocumentsOfTheCheckedOnes()
        {
            CreateDocuments();
            var filter = new DocumentKindFilterDataViewModel();
            filter.Initialize(client.Evt);
            // As in the document lists: monitoring starts before the documents are loaded.
            filter.StartMonitoring(client.Evt, documents);
            await LoadDocumentsAsync();

            // Each document has a kind of its own, so two kinds are offered.
            await Until(() => filter.DocumentKinds.ItemCount == 2);
            Assert.Equal(new[] { invoiceKindId, offerKindId }.OrderBy(id => id), filter.DocumentKinds.ObservedEntities.Select(k => k.ID).OrderBy(id => id));
            Assert.True(filter.ItemPassesFilter(Offer));

            filter.DocumentKinds.SetSelected(invoiceKindId, true);

            Assert.True(filter.IsFilterDefinedAndActive);
            Assert.True(filter.ItemPassesFilter(Invoice));
            Assert.False(filter.ItemPassesFilter(Offer));
            // With a kind checked, a value that is not a document does not pass.
            Assert.False(filter.ItemPassesFilter("no document"));
        }

        [Fact]
        public async Task KindFilter_KeepsAKindWhileAnotherDocumentOfItIsInTheList()
        {
            CreateDocuments();
            using (var db = client.OpenDatabase())
            {
                // Gives the offer the invoice's kind, so both documents share one kind and only
                // one is offered.
                db.Documents.Single(d => d.Name == "offer").KindID = invoiceKindId;
                db.SaveChanges();
            }
            var filter = new DocumentKindFilterDataViewModel();
            filter.Initialize(client.Evt);
            filter.StartMonitoring(client.Evt, documents);
            await LoadDocumentsAsync();
            await Until(() => filter.DocumentKinds.ItemCount == 1);

            // Taking the offer out of the list must not drop the shared kind, as the invoice still
            // in the list has it.
            documents.RemoveNonDbEntity(client.Evt, Offer);

            Assert.Equal(invoiceKindId, filter.DocumentKinds.ObservedEntities.Single().ID);
        }
    }
}
