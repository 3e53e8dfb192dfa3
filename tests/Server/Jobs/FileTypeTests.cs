/*
 * Exercises file type create, update, delete, undelete and final delete through
 * IDocumentManagementService, and checks each outcome by reading the database in a fresh context.
 * CallNewFileType and CallUpdateFileType return the raw response so that refused calls can be
 * asserted, while NewFileType throws on failure and yields the new ID. DeleteFileType returns the
 * ID of the recycle-bin row a delete creates. UndeleteFileType, DeleteFinalFileType and
 * DeleteFinalManyFileTypes take that ID as input. Each test instance starts its own server and
 * uses the single seeded tenant.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// File types end to end through IDocumentManagementService, from the container as the App
    /// fills it; each call is checked by reading the database.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class FileTypeTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public FileTypeTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private IServerResponse<IEntityCreatedData> CallNewFileType(string name, string extension)
        {
            // The description is derived from the name, so PDF gets PDF Dateien; UseStandardApp is
            // false and the viewer path is fixed, values the tests later expect back.
            return service.NewFileType(server.Request<IFileTypeNewData>(session, new FileTypeNewData(tenantId, name, extension, name + " Dateien", false, "/opt/viewer")));
        }

        private long NewFileType(string name, string extension)
        {
            var response = CallNewFileType(name, extension);
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private IServerResponseBase CallUpdateFileType(long id, string name, string extension)
        {
            long rowVersion;
            using (var db = server.OpenDatabase())
            {
                // The current RowVersion is read just before each update, so calls made one after
                // another, as in the stored-file test, each send the version stored at that
                // moment.
                rowVersion = db.FileTypes.Single(f => f.ID == id).RowVersion;
            }
            // The update sends a null description, UseStandardApp true and a null app path, so an
            // update also clears those fields.
            return service.UpdateFileType(server.Request<IFileTypeUpdateData>(session, new FileTypeUpdateData(id, rowVersion, name, extension, null, true, null)));
        }

        private long DeleteFileType(long id)
        {
            service.DeleteFileType(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            // The highest DEL_FileType ID is taken as the row the delete just made.
            return db.DEL_FileType.Max(d => d.ID);
        }

        private FileType ReadFileType(long id)
        {
            using var db = server.OpenDatabase();
            // AsNoTracking reads the row without tracking it, and SingleOrDefault gives null once
            // the row is gone.
            return db.FileTypes.AsNoTracking().SingleOrDefault(f => f.ID == id);
        }

        [Fact]
        public void NewAndUpdateFileType_StoreTheValuesWithTheExtensionInCapitals()
        {
            long id = NewFileType("PDF", "pdf");

            FileType created = ReadFileType(id);
            Assert.Equal(("PDF", "PDF", "PDF Dateien", false, "/opt/viewer", tenantId),
                         (created.Name, created.Extension, created.Description, created.UseStandardApp, created.LocalAppFilePath, created.TenantID));

            // Pdf is expected to be stored as PDF, just as pdf was on create.
            var response = CallUpdateFileType(id, "Portable Document", "Pdf");

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            FileType updated = ReadFileType(id);
            Assert.Equal(("Portable Document", "PDF", null, true, null),
                         (updated.Name, updated.Extension, updated.Description, updated.UseStandardApp, updated.LocalAppFilePath));
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveTheFileTypeWithItsSettingsThroughTheRecycleBin()
        {
            long id = NewFileType("PDF", "pdf");

            long delId = DeleteFileType(id);

            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.FileTypes);
                // Include loads the DeletedItem entry, which holds the name and description, while
                // Extension and LocalAppFilePath stay on the DEL_FileType row.
                DEL_FileType deleted = db.DEL_FileType.Include(d => d.DeletedItem).Single();
                Assert.Equal(("PDF", "PDF Dateien", "PDF", "/opt/viewer"),
                             (deleted.DeletedItem.ItemName, deleted.DeletedItem.ItemDescription, deleted.Extension, deleted.LocalAppFilePath));
            }

            // Undelete reports the restored row's ID in NewEntityID, which is used to read it
            // back.
            var undeleted = service.UndeleteFileType(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            FileType restored = ReadFileType(undeleted.Data.NewEntityID);
            Assert.Equal(("PDF", "PDF", "PDF Dateien", "/opt/viewer"), (restored.Name, restored.Extension, restored.Description, restored.LocalAppFilePath));
            using (var db = server.OpenDatabase())
            {
                // After a restore, both the DEL_FileType row and its DeletedItem entry are
                // expected to be gone.
                Assert.Empty(db.DEL_FileType);
                Assert.Empty(db.DeletedItems);
            }

            // The restored type is deleted again to get a fresh recycle-bin ID, since the earlier
            // row no longer exists after the undelete.
            delId = DeleteFileType(restored.ID);
            var final = service.DeleteFinalFileType(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.FileTypes);
                Assert.Empty(db.DEL_FileType);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void DeleteFinalManyFileTypes_EmptiesTheRecycleBinOfFileTypes()
        {
            // Array initializers run in order, so the PDF type is made and deleted before the Text
            // type.
            long[] delIds = { DeleteFileType(NewFileType("PDF", "pdf")), DeleteFileType(NewFileType("Text", "txt")) };

            var response = service.DeleteFinalManyFileTypes(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(db.DEL_FileType);
            Assert.Empty(db.DeletedItems);
        }

        [Fact]
        public void NewAndUpdateFileType_WithAnExtensionOfAnotherFileType_AreRefused()
        {
            NewFileType("PDF", "pdf");
            long textId = NewFileType("Text", "txt");

            var created = CallNewFileType("Acrobat", "PDF");
            // Pdf is refused against the stored PDF, so the extension clash ignores case.
            var updated = CallUpdateFileType(textId, "Text", "Pdf");

            Assert.Equal(FunctionResult.Failed, created.Result.Result);
            Assert.Equal("ExtensionAlreadyExists", created.Result.UserMessage.FormatKey);
            Assert.Equal(FunctionResult.Failed, updated.Result.Result);
            Assert.Equal("ExtensionAlreadyExists", updated.Result.UserMessage.FormatKey);
            using var db = server.OpenDatabase();
            // Both refusals leave the two stored extensions as they were.
            Assert.Equal(new[] { "PDF", "TXT" }, db.FileTypes.Select(f => f.Extension).OrderBy(e => e).ToArray());
        }

        [Fact]
        public void FileTypeOfAStoredFile_KeepsItsExtensionAndCannotBeDeleted()
        {
            long id = NewFileType("PDF", "pdf");
            // The stored file is inserted directly so that it references the file type; its
            // location and directory are saved with it through the navigations.
            using (var db = server.OpenDatabase())
            {
                var location = new StorageLocation { TenantID = tenantId, Name = "Archiv", Definition = "/archiv" };
                var directory = new StorageLocationDirectory { TenantID = tenantId, StorageLocation = location, FilePath = "/archiv" };
                db.StorageLocationFiles.Add(new StorageLocationFile { TenantID = tenantId, StorageLocation = location, Directory = directory, FileTypeID = id, FilePath = "/archiv/a.pdf" });
                db.SaveChanges();
            }

            // Renaming with the same extension in another case is allowed, while a different
            // extension is refused because a stored file uses the type.
            var renamed = CallUpdateFileType(id, "Acrobat", "pdf");
            var otherExtension = CallUpdateFileType(id, "Acrobat", "pdfa");
            var deleted = service.DeleteFileType(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id)));

            Assert.Equal(FunctionResult.Succeeded, renamed.Result.Result);
            Assert.Equal(FunctionResult.Failed, otherExtension.Result.Result);
            Assert.Equal("ExtensionAlreadyInUseAndCannotBeChanged", otherExtension.Result.UserMessage.FormatKey);
            Assert.Equal(FunctionResult.Failed, deleted.Result.Result);
            Assert.Equal("FileTypeCannotBeDeletedRefs", deleted.Result.UserMessage.FormatKey);
            // The name from the successful rename stays, and the extension is still PDF.
            Assert.Equal(("Acrobat", "PDF"), (ReadFileType(id).Name, ReadFileType(id).Extension));
        }
    }
}
