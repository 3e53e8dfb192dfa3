/*
 * Exercises the date-property service calls directly on an in-process server started on a new
 * database with an open session, and checks the results by reading the database. Each test gets
 * its own server; the constructor starts it, keeps the session and the service, and reads the one
 * tenant. Create, update, delete, undelete and deleting for good are traced through the live
 * table, the DEL_ archive tables and DeletedItems. Storage-location tests fill a temporary folder
 * with empty PDF files, scan it, attach a date property to its root directory and delete the
 * folder in finally. Refusals are checked through FunctionResult.Failed and the FormatKey of the
 * response's user message.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// Date properties (DocPropDetDateTime with its patterns) end to end through
    /// IDocumentManagementService, and the date the storage location evaluation finds in a file
    /// name through them.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class DocPropDetDateTimeTests : IDisposable
    {
        /// <summary>
        /// StartWithSession deletes the database file first, so each test instance starts without
        /// rows left by another test.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public DocPropDetDateTimeTests()
        {
            // A login without restricted rights, since OpenSessionWithRights has not been called;
            // the rights test replaces it later.
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private long NewDateProperty(string name, DateTimeDefaultValueType defaultValueType, DateTime? defaultValue, params string[] patterns)
        {
            var response = service.NewDocPropDetDateTime(server.Request<IDocPropDetDateTimeNewData>(session,
                new DocPropDetDateTimeNewData(tenantId, name, null, defaultValueType, defaultValue,
                                              patterns.Select((p, i) => new DocPropDetDateTimePatternData(i, p)).ToArray())));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private DocPropDetDateTime ReadDateProperty(long id)
        {
            using var db = server.OpenDatabase();
            // Include loads Patterns, which PatternsOf and the asserts need; a fresh container
            // with AsNoTracking reads what is committed, and null means no such row.
            return db.DocPropDetDateTimes.AsNoTracking().Include(d => d.Patterns).SingleOrDefault(d => d.ID == id);
        }

        private static string[] PatternsOf(DocPropDetDateTime dateProperty)
        {
            // Sorted by Position, since only the positions fix the order of the pattern rows.
            return dateProperty.Patterns.OrderBy(p => p.Position).Select(p => p.Pattern).ToArray();
        }

        [Fact]
        public void NewDocPropDetDateTime_StoresItsPatternsInTheOrderOfTheirPositions()
        {
            var response = service.NewDocPropDetDateTime(server.Request<IDocPropDetDateTimeNewData>(session,
                new DocPropDetDateTimeNewData(tenantId, "Rechnungsdatum", "aus dem Namen", DateTimeDefaultValueType.DateModified, null,
                                              new[] { new DocPropDetDateTimePatternData(7, "dd.mm.yyyy"), new DocPropDetDateTimePatternData(2, "yyyymmdd") })));

            response.Result.ThrowExceptionOnFailed();
            DocPropDetDateTime dateProperty = ReadDateProperty(response.Data.NewEntityID);
            Assert.Equal("Rechnungsdatum", dateProperty.Name);
            Assert.Equal("aus dem Namen", dateProperty.Description);
            Assert.Equal(DateTimeDefaultValueType.DateModified, dateProperty.DefaultValueType);
            Assert.Equal(new[] { "yyyymmdd", "dd.mm.yyyy" }, PatternsOf(dateProperty));
            Assert.Equal(new[] { 0, 1 }, dateProperty.Patterns.Select(p => p.Position).OrderBy(p => p).ToArray());
        }

        [Fact]
        public void UpdateDocPropDetDateTime_ChangesItsFields_AndReplacesItsPatterns()
        {
            long id = NewDateProperty("Datum", DateTimeDefaultValueType.DateCreated, null, "yyyymmdd", "dd.mm.yyyy");

            var response = service.UpdateDocPropDetDateTime(server.Request<IDocPropDetDateTimeUpdateData>(session,
                new DocPropDetDateTimeUpdateData(id, ReadDateProperty(id).RowVersion, "Belegdatum", "fest", DateTimeDefaultValueType.Constant,
                                                 new DateTime(2020, 1, 1), new[] { new DocPropDetDateTimePatternData(0, "yyyy-mm-dd") })));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            DocPropDetDateTime dateProperty = ReadDateProperty(id);
            Assert.Equal(("Belegdatum", "fest"), (dateProperty.Name, dateProperty.Description));
            Assert.Equal((DateTimeDefaultValueType.Constant, new DateTime(2020, 1, 1)), (dateProperty.DefaultValueType, dateProperty.DefaultValue.Value));
            Assert.Equal(new[] { "yyyy-mm-dd" }, PatternsOf(dateProperty));
            using var db = server.OpenDatabase();
            // Exactly one pattern row with this property's ID remains, so the two old rows were
            // removed from the table.
            Assert.Single(db.DocPropDetDateTimePatterns.Where(p => p.DocPropDetDateTimeID == id));
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveTheDatePropertyWithItsPatternsThroughTheRecycleBin()
        {
            long id = NewDateProperty("Datum", DateTimeDefaultValueType.DateCreated, null, "yyyymmdd", "dd.mm.yyyy");

            // Delete removes the live row and creates one archive row, whose DeletedItem holds the
            // name and whose patterns keep their order.
            service.DeleteDocPropDetDateTime(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();

            long delId;
            using (var db = server.OpenDatabase())
            {
                Assert.Null(db.DocPropDetDateTimes.SingleOrDefault(d => d.ID == id));
                DEL_DocPropDetDateTime deleted = db.DEL_DocPropDetDateTime.Include(d => d.DeletedItem).Include(d => d.Patterns).Single();
                Assert.Equal("Datum", deleted.DeletedItem.ItemName);
                Assert.Equal(new[] { "yyyymmdd", "dd.mm.yyyy" }, deleted.Patterns.OrderBy(p => p.Position).Select(p => p.Pattern).ToArray());
                // Undelete takes this archive ID, not the former ID of the property.
                delId = deleted.ID;
            }

            // The response carries the ID of the restored row, which is read from there.
            var undeleted = service.UndeleteDocPropDetDateTime(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            DocPropDetDateTime restored = ReadDateProperty(undeleted.Data.NewEntityID);
            Assert.Equal("Datum", restored.Name);
            Assert.Equal(DateTimeDefaultValueType.DateCreated, restored.DefaultValueType);
            Assert.Equal(new[] { "yyyymmdd", "dd.mm.yyyy" }, PatternsOf(restored));
            using (var db = server.OpenDatabase())
            {
                // Undelete also removes the archive row and its DeletedItem, so the recycle bin is
                // empty again.
                Assert.Empty(db.DEL_DocPropDetDateTime);
                Assert.Empty(db.DeletedItems);
            }

            service.DeleteDocPropDetDateTime(server.Request<IEntityDeleteData>(session, new EntityDeleteData(restored.ID))).Result.ThrowExceptionOnFailed();
            long deletedItemId;
            using (var db = server.OpenDatabase())
            {
                // After a second delete, the single DeletedItems row is the only entry in the
                // recycle bin.
                deletedItemId = db.DeletedItems.Single().ID;
            }

            // Deleting for good is given the DeletedItems ID with true as first argument, where
            // undelete above got the archive ID with false.
            var final = service.DeleteFinalDocPropDetDateTime(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(true, deletedItemId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            using (var db = server.OpenDatabase())
            {
                // Nothing of the property is left: no archive row, no archived pattern, no
                // DeletedItem.
                Assert.Empty(db.DEL_DocPropDetDateTime);
                Assert.Empty(db.DEL_DocPropDetDateTimePattern);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void UndeleteDocPropDetDateTime_NeedsTheUndeleteRight_NotTheRightToDeleteForGood()
        {
            long id = NewDateProperty("Datum", DateTimeDefaultValueType.DateCreated, null, "yyyymmdd");
            service.DeleteDocPropDetDateTime(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            EntityDeleteFinalData undelete;
            using (var db = server.OpenDatabase())
                undelete = new EntityDeleteFinalData(false, db.DEL_DocPropDetDateTime.Single().ID, null);

            // The same request data goes out twice, so only the rights differ: the first session
            // may only delete, and opening the second, which may only undelete, closes the first.
            var refused = service.UndeleteDocPropDetDateTime(server.Request<IEntityDeleteFinalData>(
                server.OpenSessionWithRights(DocMgmtCommandIDs.DEL_DOCPRDDATETIME_DELETE), undelete));
            var undeleted = service.UndeleteDocPropDetDateTime(server.Request<IEntityDeleteFinalData>(
                server.OpenSessionWithRights(DocMgmtCommandIDs.DEL_DOCPRDDATETIME_UNDELETE), undelete));

            Assert.Equal(FunctionResult.Failed, refused.Result.Result);
            Assert.Equal("AccessDenied", refused.Result.UserMessage.FormatKey);
            undeleted.Result.ThrowExceptionOnFailed();
            // Only the second request restored the property, so undeleting needs its own right.
            Assert.Equal("Datum", ReadDateProperty(undeleted.Data.NewEntityID).Name);
        }

        [Fact]
        public void DeleteFinalManyDocPropDetDateTimes_EmptiesTheRecycleBinOfTheGivenDateProperties()
        {
            foreach (string name in new[] { "a", "b", "c" })
            {
                // Three properties, each deleted, give three archive rows.
                long id = NewDateProperty(name, DateTimeDefaultValueType.DateCreated, null, "yyyymmdd");
                service.DeleteDocPropDetDateTime(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            }

            long[] delIds;
            using (var db = server.OpenDatabase())
            {
                // Ordered by ID so Take(2) picks the first two and index 2 is the one left.
                delIds = db.DEL_DocPropDetDateTime.OrderBy(d => d.ID).Select(d => d.ID).ToArray();
            }

            var response = service.DeleteFinalManyDocPropDetDateTimes(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds.Take(2))));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Equal(delIds[2], db.DEL_DocPropDetDateTime.Single().ID);
                // Only the DeletedItem of the third property remains, so deleting for good removed
                // the entries of the first two.
                Assert.Single(db.DeletedItems);
            }
        }

        [Fact]
        public void EvaluateStorageLocation_FindsTheDateInTheFileName_ByThePatternsOfTheFolder_ElseGivesTheDefault()
        {
            // CreateTempSubdirectory gives a folder of its own, deleted with its files in finally
            // even when an assertion fails.
            string folder = Directory.CreateTempSubdirectory("syretec-dates-").FullName;
            try
            {
                // Empty files are enough, as only their names are read: "Rechnung 05.04.2023"
                // holds a date, "Notiz" none.
                File.WriteAllText(Path.Combine(folder, "Rechnung 05.04.2023.pdf"), "");
                File.WriteAllText(Path.Combine(folder, "Notiz.pdf"), "");
                // Patterns in order "yyyymmdd", "dd.mm.yyyy", default Constant 2000-01-01; the
                // asserted 2023-04-05 is the day, month and year of "05.04.2023", and "Notiz" gets
                // the default.
                long dateId = NewDateProperty("Belegdatum", DateTimeDefaultValueType.Constant, new DateTime(2000, 1, 1), "yyyymmdd", "dd.mm.yyyy");
                long storageLocationId = ScanFolder(folder);
                long[] fileIds;
                using (var db = server.OpenDatabase())
                {
                    StorageLocationDirectory root = db.StorageLocations.Include(s => s.RootDirectory).Single(s => s.ID == storageLocationId).RootDirectory;
                    // The date property is set on the folder's root directory, whose patterns the
                    // evaluation uses, and saved before the request.
                    root.DocumentPropDetDateID = dateId;
                    db.SaveChanges();
                    // Ordered by path so the request lists the files in a fixed order; the results
                    // are matched by name.
                    fileIds = db.StorageLocationFiles.OrderBy(f => f.FilePath).Select(f => f.ID).ToArray();
                }

                var response = service.EvaluateStorageLocation(server.Request<IStorageLocationEvalRequestData>(session,
                    new StorageLocationEvalRequestData(storageLocationId, fileIds.Select(id => new StorageLocationFileRefData(id)).ToArray())));

                response.Result.ThrowExceptionOnFailed();
                // Keyed by file name without extension, as the two lookups below show.
                var dates = response.Data.FileResults.ToDictionary(r => r.Name, r => r.DateDocumentPublished);
                Assert.Equal(new DateTime(2023, 4, 5), dates["Rechnung 05.04.2023"]);
                Assert.Equal(new DateTime(2000, 1, 1), dates["Notiz"]);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A storage location for PDF files on the folder, scanned.
        /// </summary>
        private long ScanFolder(string folder)
        {
            long fileTypeId;
            using (var db = server.OpenDatabase())
            {
                // The PDF file type is added straight to the database; its ID goes into the
                // storage location's file types.
                var fileType = new FileType { TenantID = tenantId, Extension = "PDF", Name = "PDF" };
                db.FileTypes.Add(fileType);
                db.SaveChanges();
                fileTypeId = fileType.ID;
            }

            // The location is created on the folder, then UpdateStorageLocationFromFileSystem
            // scans it, which fills the StorageLocationFiles the caller reads.
            var created = service.NewStorageLocation(server.Request<IStorageLocationNewData>(session,
                new StorageLocationNewData(tenantId, "Ablage", null, StorageLocationType.FileSystem, folder, null,
                                           new[] { new StorageLocationFileTypeData(fileTypeId, true) })));
            created.Result.ThrowExceptionOnFailed();
            service.UpdateStorageLocationFromFileSystem(server.Request<IStorageLocationRefData>(session, new StorageLocationRefData(created.Data.NewEntityID)))
                   .Result.ThrowExceptionOnFailed();
            return created.Data.NewEntityID;
        }

        [Fact]
        public void DeleteDocPropDetDateTime_IsRefusedWhileAFolderUsesIt()
        {
            long id = NewDateProperty("Datum", DateTimeDefaultValueType.DateCreated, null, "yyyymmdd");
            // The folder stays empty; the test needs only the root directory the scan creates.
            string folder = Directory.CreateTempSubdirectory("syretec-dates-").FullName;
            try
            {
                long storageLocationId = ScanFolder(folder);
                using (var db = server.OpenDatabase())
                {
                    // The root directory now references the property.
                    db.StorageLocations.Include(s => s.RootDirectory).Single(s => s.ID == storageLocationId).RootDirectory.DocumentPropDetDateID = id;
                    db.SaveChanges();
                }

                var response = service.DeleteDocPropDetDateTime(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id)));

                // While it is referenced, delete is refused with
                // DocPropeDetDateTimeCannotBeDeletedRefs and the row stays.
                Assert.Equal(FunctionResult.Failed, response.Result.Result);
                Assert.Equal("DocPropeDetDateTimeCannotBeDeletedRefs", response.Result.UserMessage.FormatKey);
                Assert.NotNull(ReadDateProperty(id));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UpdateDocPropDetDateTime_WithAnOutdatedRowVersion_IsRefused()
        {
            long id = NewDateProperty("Datum", DateTimeDefaultValueType.DateCreated, null, "yyyymmdd");
            // readVersion is sent twice: the first update succeeds with it, so the second, with
            // the same outdated version, is refused and the name stays "erste".
            long readVersion = ReadDateProperty(id).RowVersion;
            service.UpdateDocPropDetDateTime(server.Request<IDocPropDetDateTimeUpdateData>(session,
                new DocPropDetDateTimeUpdateData(id, readVersion, "erste", null, DateTimeDefaultValueType.DateCreated, null, null)))
                   .Result.ThrowExceptionOnFailed();

            var response = service.UpdateDocPropDetDateTime(server.Request<IDocPropDetDateTimeUpdateData>(session,
                new DocPropDetDateTimeUpdateData(id, readVersion, "zweite", null, DateTimeDefaultValueType.DateCreated, null, null)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("EntityModifiedMeanwhile", response.Result.UserMessage.FormatKey);
            Assert.Equal("erste", ReadDateProperty(id).Name);
        }

        [Theory]
        [InlineData(nameof(IDocumentManagementService.NewDocPropDetDateTime), "InvalidEntityID")]
        [InlineData("NewDocPropDetDateTimeWithoutName", "ValueMustNotBeEmpty")]
        [InlineData(nameof(IDocumentManagementService.UpdateDocPropDetDateTime), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.DeleteDocPropDetDateTime), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UndeleteDocPropDetDateTime), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.DeleteFinalDocPropDetDateTime), "InvalidEntityID")]
        [InlineData("DeleteDocPropDetDateTimeThatDoesNotExist", "EntityIDDoesNotExist")]
        public void ARequestWithAnInvalidIDOrWithoutName_IsRefusedWithItsUserMessage(string call, string formatKey)
        {
            // Each case sends one bad value: tenant ID 0, a name of only a space, entity ID 0, or
            // an ID with no row; the last case, DeleteFinal, is the default branch of the switch.
            IServerResponseBase response = call switch
            {
                nameof(IDocumentManagementService.NewDocPropDetDateTime) => service.NewDocPropDetDateTime(server.Request<IDocPropDetDateTimeNewData>(session,
                    new DocPropDetDateTimeNewData(0, "Datum", null, DateTimeDefaultValueType.DateCreated, null, null))),
                "NewDocPropDetDateTimeWithoutName" => service.NewDocPropDetDateTime(server.Request<IDocPropDetDateTimeNewData>(session,
                    new DocPropDetDateTimeNewData(tenantId, " ", null, DateTimeDefaultValueType.DateCreated, null, null))),
                nameof(IDocumentManagementService.UpdateDocPropDetDateTime) => service.UpdateDocPropDetDateTime(server.Request<IDocPropDetDateTimeUpdateData>(session,
                    new DocPropDetDateTimeUpdateData(0, 0, "Datum", null, DateTimeDefaultValueType.DateCreated, null, null))),
                nameof(IDocumentManagementService.DeleteDocPropDetDateTime) => service.DeleteDocPropDetDateTime(server.Request<IEntityDeleteData>(session, new EntityDeleteData(0))),
                "DeleteDocPropDetDateTimeThatDoesNotExist" => service.DeleteDocPropDetDateTime(server.Request<IEntityDeleteData>(session, new EntityDeleteData(4711))),
                nameof(IDocumentManagementService.UndeleteDocPropDetDateTime) => service.UndeleteDocPropDetDateTime(server.Request<IEntityDeleteFinalData>(session,
                    new EntityDeleteFinalData(false, 0, null))),
                _ => service.DeleteFinalDocPropDetDateTime(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, 0, null))),
            };

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal(formatKey, response.Result.UserMessage.FormatKey);
            using var db = server.OpenDatabase();
            // The test creates no date property, so the single row is already in the new database;
            // none of the refused requests may add or remove one.
            Assert.Single(db.DocPropDetDateTimes);
        }
    }
}
