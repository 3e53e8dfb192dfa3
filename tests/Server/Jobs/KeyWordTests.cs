/*
 * Drives key words against an in-process server through create, update, delete to the recycle bin,
 * undelete, final delete and bulk final delete, plus a delete that is refused. The constructor
 * starts the server with a session and reads the single tenant, whose ID every new key word
 * carries. Each step is sent as a request through the service. Each check then opens a fresh
 * database context, so the assertions see what was committed rather than tracked entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// Key words end to end through IDocumentManagementService, from the container as the App fills
    /// it; each call is checked by reading the database.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class KeyWordTests : IDisposable
    {
        /// <summary>
        /// xUnit builds the class once per test, so each test gets its own server, and Dispose
        /// releases it.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public KeyWordTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            // Single throws unless the started database holds exactly one tenant.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private long NewKeyWord(string name)
        {
            // The description is the name plus a fixed suffix, which the tests assert back.
            // ThrowExceptionOnFailed turns a refused request into an exception, so a broken setup
            // fails here rather than at a later assert.
            var response = service.NewKeyWord(server.Request<IKeyWordNewData>(session, new KeyWordNewData(tenantId, name, name + " Beschreibung")));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private long DeleteKeyWord(long id)
        {
            service.DeleteKeyWord(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            // Returns the recycle-bin entry with the highest ID, taken as the one this delete
            // made. Undelete and final delete are addressed by this entry ID, not by the key word
            // ID.
            return db.DEL_KeyWord.Max(d => d.ID);
        }

        [Fact]
        public void NewAndUpdateKeyWord_StoreNameAndDescription()
        {
            long id = NewKeyWord("Steuer");
            long rowVersion;
            using (var db = server.OpenDatabase())
            {
                // AsNoTracking reads the row as stored. Its RowVersion must go into the update
                // request.
                KeyWord created = db.KeyWords.AsNoTracking().Single(k => k.ID == id);
                Assert.Equal(("Steuer", "Steuer Beschreibung", tenantId), (created.Name, created.Description, created.TenantID));
                rowVersion = created.RowVersion;
            }

            // Passing null as the description clears it, as the second check shows.
            var response = service.UpdateKeyWord(server.Request<IKeyWordUpdateData>(session, new KeyWordUpdateData(id, rowVersion, "Steuern", null)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using (var db = server.OpenDatabase())
            {
                KeyWord updated = db.KeyWords.AsNoTracking().Single(k => k.ID == id);
                Assert.Equal(("Steuern", null), (updated.Name, updated.Description));
            }
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveTheKeyWordThroughTheRecycleBin()
        {
            long id = NewKeyWord("Steuer");

            long delId = DeleteKeyWord(id);

            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.KeyWords);
                // Name and description are kept on the shared DeletedItem row, and the tenant on
                // the recycle-bin row itself.
                DEL_KeyWord deleted = db.DEL_KeyWord.Include(d => d.DeletedItem).Single();
                Assert.Equal(("Steuer", "Steuer Beschreibung", tenantId), (deleted.DeletedItem.ItemName, deleted.DeletedItem.ItemDescription, deleted.TenantID));
            }

            var undeleted = service.UndeleteKeyWord(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            using (var db = server.OpenDatabase())
            {
                KeyWord restored = db.KeyWords.Single();
                // Undelete reports the ID of the restored key word in NewEntityID, and the second
                // delete uses that ID.
                Assert.Equal(undeleted.Data.NewEntityID, restored.ID);
                Assert.Equal(("Steuer", "Steuer Beschreibung"), (restored.Name, restored.Description));
                Assert.Empty(db.DEL_KeyWord);
                Assert.Empty(db.DeletedItems);
            }

            // The new delete writes a new recycle-bin entry, whose ID the final delete must use.
            delId = DeleteKeyWord(undeleted.Data.NewEntityID);
            var final = service.DeleteFinalKeyWord(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.KeyWords);
                Assert.Empty(db.DEL_KeyWord);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void DeleteFinalManyKeyWords_EmptiesTheRecycleBinOfKeyWords()
        {
            // Both key words are deleted before the third is created, so only the first two are in
            // the recycle bin.
            long[] delIds = { DeleteKeyWord(NewKeyWord("Steuer")), DeleteKeyWord(NewKeyWord("Miete")) };
            long kept = NewKeyWord("Versicherung");

            var response = service.DeleteFinalManyKeyWords(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(db.DEL_KeyWord);
            Assert.Empty(db.DeletedItems);
            // The bulk final delete touches only the given recycle-bin entries, and the live key
            // word stays.
            Assert.Equal(kept, db.KeyWords.Single().ID);
        }

        [Fact]
        public void DeleteKeyWord_UsedByADocumentFilter_IsRefusedWithTheCount()
        {
            long id = NewKeyWord("Steuer");
            using (var db = server.OpenDatabase())
            {
                // The filter and its join row to the key word are written straight to the
                // database, outside the service, to make a reference the delete has to respect.
                db.DocumentFilters.Add(new DocumentFilter
                {
                    TenantID = tenantId,
                    Name = "Filter",
                    KeyWords = new List<DocumentFilter_KeyWord> { new DocumentFilter_KeyWord { TenantID = tenantId, KeyWordID = id } },
                });
                db.SaveChanges();
            }

            var response = service.DeleteKeyWord(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id)));

            // The refusal shows in the result and the message key. Nothing is moved: the key word
            // stays and no DeletedItem is written.
            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("KeyWordCannotBeDeletedRefs", response.Result.UserMessage.FormatKey);
            using var check = server.OpenDatabase();
            Assert.Single(check.KeyWords);
            Assert.Empty(check.DeletedItems);
        }
    }
}
