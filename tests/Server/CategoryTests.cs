/*
 * Runs category commands against an in-process server started on a new database, with one session
 * per test instance. NewCategory creates through the service and throws on failure, while
 * ReadCategory reads the stored row back with a separate, non-tracking context, so every check
 * sees what the server actually wrote. The tests cover creation, updates guarded by row versions,
 * moving a child between parents, refusing parents of another tenant, deletion into DEL_Category
 * and DeletedItem rows, undeletion and final deletion. Every request carries the session through
 * server.Request.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server
{
    /// <summary>
    /// Categories end to end through IDocumentManagementService, from the container as the App fills
    /// it; each call is checked by reading the database or the entity query.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class CategoryTests : IDisposable
    {
        /// <summary>
        /// Created per test instance; Dispose stops the server and clears the SQLite connection
        /// pools.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public CategoryTests()
        {
            // StartWithSession deletes the database file first, so each test starts from the
            // initial data with a single tenant.
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            // Single also asserts that the fresh database holds exactly one tenant.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private long NewCategory(long? parentId, string name)
        {
            // The description is the name plus " Beschreibung"; a failed result throws, so callers
            // always get a stored ID.
            var response = service.NewCategory(server.Request<ICategoryNewData>(session, new CategoryNewData(tenantId, parentId, name, name + " Beschreibung")));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private Category ReadCategory(long id)
        {
            using var db = server.OpenDatabase();
            // A new context without tracking reads the database itself; the result is null once
            // the row is gone.
            return db.Categories.AsNoTracking().SingleOrDefault(c => c.ID == id);
        }

        [Fact]
        public void NewCategory_WithoutAndWithParent_IsStoredAndFoundByTheEntityQuery()
        {
            long parentId = NewCategory(null, "Finanzen");
            long childId = NewCategory(parentId, "Rechnungen");

            Assert.Null(ReadCategory(parentId).ParentID);
            Category child = ReadCategory(childId);
            Assert.Equal(parentId, child.ParentID);
            Assert.Equal("Rechnungen", child.Name);
            Assert.Equal(tenantId, child.TenantID);

            var model = server.Get<IEntityModelDocMgmt>();
            var query = model.Category.AllQuery;
            var response = server.Get<IEntityQueryService>().QueryEntities(
                server.Request<IEntityQueryRequest>(session, new EntityQueryRequest(query, EntityPathes.Empty)));
            response.Result.ThrowExceptionOnFailed();
            // Sorted by ID, so the check does not depend on the order the query returns the two
            // categories in.
            Assert.Equal(new[] { parentId, childId }, response.Data.GetEntities(query).Select(e => e.ID).OrderBy(id => id).ToArray());
        }

        [Fact]
        public void UpdateCategory_ChangesNameDescriptionAndParent()
        {
            long parentId = NewCategory(null, "Finanzen");
            long id = NewCategory(null, "Rechnung");

            var response = service.UpdateCategory(server.Request<ICategoryUpdateData>(session,
                new CategoryUpdateData(id, ReadCategory(id).RowVersion, parentId, "Rechnungen", "Eingang")));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Category category = ReadCategory(id);
            Assert.Equal("Rechnungen", category.Name);
            Assert.Equal("Eingang", category.Description);
            Assert.Equal(parentId, category.ParentID);
        }

        [Fact]
        public void UpdateCategory_WithAnOutdatedRowVersion_IsRefused()
        {
            long id = NewCategory(null, "Rechnung");
            long readVersion = ReadCategory(id).RowVersion;
            // This update succeeds and changes the row version, so the next update with the same
            // readVersion is stale and must fail, leaving "Rechnungen".
            service.UpdateCategory(server.Request<ICategoryUpdateData>(session, new CategoryUpdateData(id, readVersion, null, "Rechnungen", null)))
                   .Result.ThrowExceptionOnFailed();

            var response = service.UpdateCategory(server.Request<ICategoryUpdateData>(session, new CategoryUpdateData(id, readVersion, null, "Belege", null)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("EntityModifiedMeanwhile", response.Result.UserMessage.FormatKey);
            Assert.Equal("Rechnungen", ReadCategory(id).Name);
        }

        [Fact]
        public void UpdateCategoryParentChild_MovesTheChild_AndRefusesALoop()
        {
            long first = NewCategory(null, "Privat");
            long second = NewCategory(null, "Firma");
            long child = NewCategory(first, "Steuern");

            // First "second" becomes the parent of child; then making child the parent of "second"
            // would form a loop, since "second" is already its parent.
            var moved = service.UpdateCategoryParentChild(server.Request<ICategoryParentChildUpdateData>(session, new CategoryParentChildUpdateData(second, child)));
            var loop = service.UpdateCategoryParentChild(server.Request<ICategoryParentChildUpdateData>(session, new CategoryParentChildUpdateData(child, second)));

            Assert.Equal(FunctionResult.Succeeded, moved.Result.Result);
            Assert.Equal(second, ReadCategory(child).ParentID);
            Assert.Equal(FunctionResult.Failed, loop.Result.Result);
            Assert.Equal("CategoryCannotBeParentOfChild", loop.Result.UserMessage.FormatKey);
            // The refused move must leave "second" without a parent.
            Assert.Null(ReadCategory(second).ParentID);
        }

        [Fact]
        public void UpdateCategory_AndUpdateCategoryParentChild_ToAParentOfAnotherTenant_AreRefused()
        {
            long id = NewCategory(null, "Rechnung");
            long foreignId;
            using (var db = server.OpenDatabase())
            {
                var other = new Tenant { Description = "Fremd" };
                db.Tenants.Add(other);
                db.SaveChanges();
                var foreign = new Category { TenantID = other.ID, Name = "Fremd" };
                db.Categories.Add(foreign);
                db.SaveChanges();
                foreignId = foreign.ID;
            }

            var updated = service.UpdateCategory(server.Request<ICategoryUpdateData>(session,
                new CategoryUpdateData(id, ReadCategory(id).RowVersion, foreignId, "Rechnung", null)));
            var moved = service.UpdateCategoryParentChild(server.Request<ICategoryParentChildUpdateData>(session, new CategoryParentChildUpdateData(foreignId, id)));

            // Both calls must report CategoryDoesNotExist for a category of another tenant; "?."
            // keeps a missing message from throwing, so the tuple comparison shows it.
            Assert.Equal(("CategoryDoesNotExist", "CategoryDoesNotExist"), (updated.Result.UserMessage?.FormatKey, moved.Result.UserMessage?.FormatKey));
            Assert.Null(ReadCategory(id).ParentID);
        }

        /// <summary>
        /// Deletes the category "Finanzen" with its child "Rechnungen"; returns the ID of the
        /// archive row.
        /// </summary>
        private long DeleteCategoryWithChild()
        {
            long parentId = NewCategory(null, "Finanzen");
            NewCategory(parentId, "Rechnungen");
            // Deleting the parent must leave exactly one DEL_Category row, whose ID the undelete
            // test needs.
            service.DeleteCategory(server.Request<IEntityDeleteData>(session, new EntityDeleteData(parentId))).Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            return db.DEL_Category.Single().ID;
        }

        [Fact]
        public void DeleteCategory_MovesTheCategoryAndItsChildrenIntoTheRecycleBin()
        {
            long parentId = NewCategory(null, "Finanzen");
            NewCategory(parentId, "Rechnungen");

            var response = service.DeleteCategory(server.Request<IEntityDeleteData>(session, new EntityDeleteData(parentId)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(db.Categories);
            // The child is stored in ChildCategories of the parent's archive row, not as its own
            // DEL_Category; DeletedItem keeps the name and OriginalID the old ID.
            DEL_Category deleted = db.DEL_Category.Include(d => d.DeletedItem).Include(d => d.ChildCategories).Single();
            Assert.Equal("Finanzen", deleted.DeletedItem.ItemName);
            Assert.Equal(parentId, deleted.OriginalID);
            Assert.Equal("Rechnungen", deleted.ChildCategories.Single().Name);
        }

        [Fact]
        public void DeleteCategory_WhoseSubCategoryIsInUse_IsRefusedAndBothStay()
        {
            long parentId = NewCategory(null, "Finanzen");
            long childId = NewCategory(parentId, "Rechnungen");
            // A document filter referencing the child category is what blocks deleting its parent.
            service.NewDocumentFilter(server.Request<IDocumentFilterNewData>(session, new DocumentFilterNewData(tenantId, "Rechnungen", null, null, null, null,
                new[] { new CategoryRefData(childId) }, null, null, null, null, null))).Result.ThrowExceptionOnFailed();

            var response = service.DeleteCategory(server.Request<IEntityDeleteData>(session, new EntityDeleteData(parentId)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("CategoryCannotBeDeletedRefs", response.Result.UserMessage.FormatKey);
            // The parameters are the name of the category still in use and its reference count, 1.
            Assert.Equal(("Rechnungen", 1), (response.Result.UserMessage.Parameters[0].StringParameter, response.Result.UserMessage.Parameters[1].IntParameter));
            Assert.NotNull(ReadCategory(parentId));
            Assert.NotNull(ReadCategory(childId));
        }

        [Fact]
        public void UndeleteCategory_RestoresTheCategoryWithItsChildren()
        {
            long delId = DeleteCategoryWithChild();

            // Undeletion is addressed by the DEL_Category ID and with false as the first argument.
            var response = service.UndeleteCategory(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            response.Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            // The restored category may get a new ID, so it is found through NewEntityID, and the
            // child through its ParentID.
            Category restored = db.Categories.Single(c => c.ID == response.Data.NewEntityID);
            Assert.Equal("Finanzen", restored.Name);
            Assert.Equal("Rechnungen", db.Categories.Single(c => c.ParentID == restored.ID).Name);
            Assert.Empty(db.DEL_Category);
            Assert.Empty(db.DeletedItems);
        }

        [Fact]
        public void DeleteFinalCategory_ByItsRecycleBinEntry_RemovesItForGood()
        {
            DeleteCategoryWithChild();
            long deletedItemId;
            using (var db = server.OpenDatabase())
            {
                deletedItemId = db.DeletedItems.Single().ID;
            }

            // Final deletion is addressed by the DeletedItem ID with true, and must remove the
            // archive rows, the child archive rows and the DeletedItem itself.
            var response = service.DeleteFinalCategory(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(true, deletedItemId, null)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.Categories);
                Assert.Empty(db.DEL_Category);
                Assert.Empty(db.DEL_ChildCategory);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void NewCategory_WithTenantZero_IsAFailedResponseWithItsUserMessage()
        {
            // Tenant ID 0 is refused with InvalidEntityID: the response is Failed, carries no
            // data, and no category is stored.
            var response = service.NewCategory(server.Request<ICategoryNewData>(session, new CategoryNewData(0, null, "Finanzen", null)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("InvalidEntityID", response.Result.UserMessage.FormatKey);
            Assert.Null(response.Data);
            using var db = server.OpenDatabase();
            Assert.Empty(db.Categories);
        }
    }
}
