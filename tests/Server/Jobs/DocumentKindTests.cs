/*
 * Tests document kinds through the service of an in-process server: create and update, delete into
 * the recycle bin, undelete, final delete of one or several, and refusals for a kind that is in
 * use or has a blank name. DeleteDocumentKind deletes through the service and then returns the
 * highest ID in DEL_DocumentKind. The undelete and final-delete calls take that ID.
 * ReadDocumentKind opens a new, untracked context and returns null once a kind has left the table.
 * Service failures in setup throw through ThrowExceptionOnFailed, so only the call under test is
 * compared against a result.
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
    /// Document kinds end to end through IDocumentManagementService, from the container as the App
    /// fills it; the first start brings five kinds of its own, so the tests look only at the kinds
    /// they make.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class DocumentKindTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public DocumentKindTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private long NewDocumentKind(string name)
        {
            // NewDocumentKind derives the description as name plus " Beschreibung", for example
            // "Quittung Beschreibung".
            var response = service.NewDocumentKind(server.Request<IDocumentKindNewData>(session, new DocumentKindNewData(tenantId, name, name + " Beschreibung")));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private long DeleteDocumentKind(long id)
        {
            service.DeleteDocumentKind(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            // Takes the highest recycle ID as the row the delete just wrote, which holds while IDs
            // rise with each insert; Max throws if the table is empty.
            return db.DEL_DocumentKind.Max(d => d.ID);
        }

        private DocumentKind ReadDocumentKind(long id)
        {
            using var db = server.OpenDatabase();
            // SingleOrDefault returns null for a kind that was deleted, which the recycle-bin test
            // checks.
            return db.DocumentKinds.AsNoTracking().SingleOrDefault(k => k.ID == id);
        }

        [Fact]
        public void NewAndUpdateDocumentKind_StoreNameAndDescription()
        {
            long id = NewDocumentKind("Quittung");
            DocumentKind created = ReadDocumentKind(id);
            Assert.Equal(("Quittung", "Quittung Beschreibung", tenantId), (created.Name, created.Description, created.TenantID));

            // The update carries the RowVersion read back after creation; name and description are
            // both replaced.
            var response = service.UpdateDocumentKind(server.Request<IDocumentKindUpdateData>(session,
                new DocumentKindUpdateData(id, created.RowVersion, "Beleg", "Kassenbeleg")));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            DocumentKind updated = ReadDocumentKind(id);
            Assert.Equal(("Beleg", "Kassenbeleg"), (updated.Name, updated.Description));
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveTheDocumentKindThroughTheRecycleBin()
        {
            long id = NewDocumentKind("Quittung");

            // After the delete, the kind's row is gone and its name and description live on in a
            // DEL_DocumentKind row with a DeletedItem.
            long delId = DeleteDocumentKind(id);

            Assert.Null(ReadDocumentKind(id));
            using (var db = server.OpenDatabase())
            {
                // Single holds because this test has put exactly one kind in the bin.
                DEL_DocumentKind deleted = db.DEL_DocumentKind.Include(d => d.DeletedItem).Single();
                Assert.Equal(("Quittung", "Quittung Beschreibung", tenantId), (deleted.DeletedItem.ItemName, deleted.DeletedItem.ItemDescription, deleted.TenantID));
            }

            // Here false goes with the DEL_DocumentKind ID; the document tests pass true together
            // with a DeletedItems ID.
            var undeleted = service.UndeleteDocumentKind(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            // The restored kind is read by the ID the undelete returns, not by the ID it had
            // before.
            DocumentKind restored = ReadDocumentKind(undeleted.Data.NewEntityID);
            Assert.Equal(("Quittung", "Quittung Beschreibung"), (restored.Name, restored.Description));
            using (var db = server.OpenDatabase())
            {
                // Undelete empties both the kind's recycle table and DeletedItems.
                Assert.Empty(db.DEL_DocumentKind);
                Assert.Empty(db.DeletedItems);
            }

            // The second delete uses the restored ID and yields a new recycle ID for the final
            // delete.
            delId = DeleteDocumentKind(restored.ID);
            var final = service.DeleteFinalDocumentKind(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            using (var db = server.OpenDatabase())
            {
                // Checked by name, so a row under any ID would fail the test.
                Assert.DoesNotContain(db.DocumentKinds, k => k.Name == "Quittung");
                Assert.Empty(db.DEL_DocumentKind);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void DeleteFinalManyDocumentKinds_EmptiesTheRecycleBinOfDocumentKinds()
        {
            // Creates and deletes two kinds; delIds holds their two recycle IDs.
            long[] delIds = { DeleteDocumentKind(NewDocumentKind("Quittung")), DeleteDocumentKind(NewDocumentKind("Mahnung")) };

            var response = service.DeleteFinalManyDocumentKinds(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(db.DEL_DocumentKind);
            Assert.Empty(db.DeletedItems);
            // Only the kinds the start brings remain; both deleted ones are gone for good.
            Assert.Equal(5, db.DocumentKinds.Count());
        }

        [Fact]
        public void DeleteDocumentKind_UsedByADocumentFilter_IsRefusedWithTheCount()
        {
            long id = NewDocumentKind("Quittung");
            using (var db = server.OpenDatabase())
            {
                // Links the kind to a filter directly in the database, so the delete meets a
                // reference.
                db.DocumentFilters.Add(new DocumentFilter
                {
                    TenantID = tenantId,
                    Name = "Filter",
                    Kinds = new List<DocumentFilter_Kind> { new DocumentFilter_Kind { TenantID = tenantId, KindID = id } },
                });
                db.SaveChanges();
            }

            var response = service.DeleteDocumentKind(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("DocumentKindCannotBeDeletedRefs", response.Result.UserMessage.FormatKey);
            Assert.NotNull(ReadDocumentKind(id));
        }

        [Fact]
        public void UpdateDocumentKind_WithoutName_IsRefusedNamingTheName()
        {
            long id = NewDocumentKind("Quittung");

            var response = service.UpdateDocumentKind(server.Request<IDocumentKindUpdateData>(session,
                new DocumentKindUpdateData(id, ReadDocumentKind(id).RowVersion, " ", null)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("ValueMustNotBeEmpty", response.Result.UserMessage.FormatKey);
            // The single message parameter names the empty property.
            Assert.Equal("Property_Name", response.Result.UserMessage.Parameters.Single().UserMessageParameter.FormatKey);
            // The refused update left the stored name unchanged.
            Assert.Equal("Quittung", ReadDocumentKind(id).Name);
        }
    }
}
