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
    /// Saved document filters and their criteria end to end through IDocumentManagementService;
    /// each call is checked by reading the database.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class DocumentFilterTests : IDisposable
    {
        /// <summary>
        /// A new server per test, so the entities made in the constructor are the only ones of
        /// their kind the tests add.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;
        private readonly long categoryId;
        private readonly long fileTypeId;
        private readonly long keyWordId;
        private readonly long kindId;
        private readonly long organizationId;
        private readonly long personId;

        public DocumentFilterTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
            // The start data must hold the document kinds "Rechnung" and, for the update test,
            // "Vertrag". Single throws otherwise.
            kindId = db.DocumentKinds.Single(k => k.Name == "Rechnung").ID;
            // One entity of each criterion kind, so each criterion list of a filter holds exactly
            // one ID.
            categoryId = AddEntity(new Category { TenantID = tenantId, Name = "Finanzen" }).ID;
            fileTypeId = AddEntity(new FileType { TenantID = tenantId, Extension = "PDF", Name = "PDF" }).ID;
            keyWordId = AddEntity(new KeyWord { TenantID = tenantId, Name = "Steuer" }).ID;
            organizationId = AddEntity(new Organization { TenantID = tenantId, Name = "Finanzamt" }).ID;
            personId = AddEntity(new Person { TenantID = tenantId, LastName = "Muster" }).ID;
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// Cast to DbContext so any entity type can be added without naming its set. The ID set by
        /// SaveChanges stays on the returned object after the context is disposed.
        /// </summary>
        private T AddEntity<T>(T entity) where T : class
        {
            using var db = server.OpenDatabase();
            ((DbContext)db).Add(entity);
            db.SaveChanges();
            return entity;
        }

        /// <summary>
        /// Without criteria, every optional field and list is null, so the filter has no dates,
        /// path or criteria.
        /// </summary>
        private long NewFilter(string name, bool withCriteria)
        {
            var response = service.NewDocumentFilter(server.Request<IDocumentFilterNewData>(session, withCriteria
                ? new DocumentFilterNewData(tenantId, name, "alle Belege", new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), "Steuer",
                                            new[] { new CategoryRefData(categoryId) }, new[] { new FileTypeRefData(fileTypeId) },
                                            new[] { new KeyWordRefData(keyWordId) }, new[] { new DocumentKindRefData(kindId) },
                                            new[] { new OrganizationRefData(organizationId) }, new[] { new PersonRefData(personId) })
                : new DocumentFilterNewData(tenantId, name, null, null, null, null, null, null, null, null, null, null)));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private DocumentFilter ReadFilter(long id)
        {
            using var db = server.OpenDatabase();
            // All six criterion lists are loaded here, since the context is disposed before the
            // filter is read.
            return db.DocumentFilters.AsNoTracking()
                     .Include(f => f.Categories).Include(f => f.FileTypes).Include(f => f.KeyWords)
                     .Include(f => f.Kinds).Include(f => f.Organizations).Include(f => f.Persons)
                     .SingleOrDefault(f => f.ID == id);
        }

        /// <summary>
        /// The IDs of the entities the criteria of the filter name, one per kind of criterion.
        /// </summary>
        private static long[] CriteriaOf(DocumentFilter filter)
        {
            // The order must match AllCriteria. Single also asserts that each kind holds exactly
            // one criterion.
            return new[]
            {
                filter.Categories.Single().CategoryID, filter.FileTypes.Single().FileTypeID, filter.KeyWords.Single().KeyWordID,
                filter.Kinds.Single().KindID, filter.Organizations.Single().OrganizationID, filter.Persons.Single().PersonID,
            };
        }

        /// <summary>
        /// The index is the kind number used by AddCriterion, RemoveCriterion and CriteriaIDs.
        /// Changing the order here breaks all three.
        /// </summary>
        private long[] AllCriteria => new[] { categoryId, fileTypeId, keyWordId, kindId, organizationId, personId };

        [Fact]
        public void NewDocumentFilter_StoresItsFieldsAndACriterionOfEachKind()
        {
            long id = NewFilter("Steuer 2024", true);

            DocumentFilter filter = ReadFilter(id);
            Assert.Equal("Steuer 2024", filter.Name);
            Assert.Equal("alle Belege", filter.Description);
            Assert.Equal(tenantId, filter.TenantID);
            Assert.Equal((new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)), (filter.DateDocumentFrom.Value, filter.DateDocumentTo.Value));
            Assert.Equal("Steuer", filter.FilePath);
            Assert.Equal(AllCriteria, CriteriaOf(filter));
        }

        [Fact]
        public void UpdateDocumentFilter_ChangesItsFields_AndReplacesItsCriteria()
        {
            long id = NewFilter("Steuer", true);
            long otherKindId;
            using (var db = server.OpenDatabase())
            {
                otherKindId = db.DocumentKinds.Single(k => k.Name == "Vertrag").ID;
            }

            // A null list clears that kind of criterion, and a null field clears that field. Only
            // the given kind and person are left.
            var response = service.UpdateDocumentFilter(server.Request<IDocumentFilterUpdateData>(session,
                new DocumentFilterUpdateData(id, ReadFilter(id).RowVersion, "Verträge", null, null, null, null,
                                             null, null, null, new[] { new DocumentKindRefData(otherKindId) }, null, new[] { new PersonRefData(personId) })));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            DocumentFilter filter = ReadFilter(id);
            Assert.Equal("Verträge", filter.Name);
            Assert.Null(filter.Description);
            Assert.Null(filter.DateDocumentFrom);
            Assert.Empty(filter.Categories);
            Assert.Empty(filter.FileTypes);
            Assert.Empty(filter.KeyWords);
            Assert.Empty(filter.Organizations);
            Assert.Equal(otherKindId, filter.Kinds.Single().KindID);
            Assert.Equal(personId, filter.Persons.Single().PersonID);
        }

        [Fact]
        public void UpdateDocumentFilter_WithAnOutdatedRowVersion_IsRefused()
        {
            long id = NewFilter("Steuer", false);
            long readVersion = ReadFilter(id).RowVersion;
            service.UpdateDocumentFilter(server.Request<IDocumentFilterUpdateData>(session,
                new DocumentFilterUpdateData(id, readVersion, "erste", null, null, null, null, null, null, null, null, null, null)))
                   .Result.ThrowExceptionOnFailed();

            var response = service.UpdateDocumentFilter(server.Request<IDocumentFilterUpdateData>(session,
                new DocumentFilterUpdateData(id, readVersion, "zweite", null, null, null, null, null, null, null, null, null, null)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("EntityModifiedMeanwhile", response.Result.UserMessage.FormatKey);
            Assert.Equal("erste", ReadFilter(id).Name);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        public void UpdateDocumentFilterAddAndRemoveCriterion_LinksOnce_AndRemovesTheLink(int kind)
        {
            long id = NewFilter("Steuer", false);

            // The same criterion is added twice. The second call gives back the link made by the
            // first instead of making another.
            IServerResponse<IEntityCreatedData> added = AddCriterion(kind, id);
            IServerResponse<IEntityCreatedData> again = AddCriterion(kind, id);

            added.Result.ThrowExceptionOnFailed();
            // Only the link ID of the second call is checked, not its result.
            Assert.Equal(added.Data.NewEntityID, again.Data.NewEntityID);
            Assert.Equal(new[] { AllCriteria[kind] }, CriteriaIDs(ReadFilter(id), kind));

            // Removal takes the ID of the link, not of the category, person or other entity.
            var removed = RemoveCriterion(kind, new EntityDeleteData(added.Data.NewEntityID));

            Assert.Equal(FunctionResult.Succeeded, removed.Result.Result);
            Assert.Empty(CriteriaIDs(ReadFilter(id), kind));
        }

        /// <summary>
        /// Adds the criterion of the kind (0 category, 1 file type, 2 key word, 3 document kind,
        /// 4 organization, 5 person) to the filter.
        /// </summary>
        private IServerResponse<IEntityCreatedData> AddCriterion(int kind, long filterId, long? entityId = null)
        {
            // By default, the entity made for this kind in the constructor.
            long criterion = entityId ?? AllCriteria[kind];
            return kind switch
            {
                0 => service.UpdateDocumentFilterAddCategory(server.Request<IDocumentFilterAddCategoryData>(session, new DocumentFilterAddCategoryData(filterId, criterion))),
                1 => service.UpdateDocumentFilterAddFileType(server.Request<IDocumentFilterAddFileTypeData>(session, new DocumentFilterAddFileTypeData(filterId, criterion))),
                2 => service.UpdateDocumentFilterAddKeyWord(server.Request<IDocumentFilterAddKeyWordData>(session, new DocumentFilterAddKeyWordData(filterId, criterion))),
                3 => service.UpdateDocumentFilterAddKind(server.Request<IDocumentFilterAddKindData>(session, new DocumentFilterAddKindData(filterId, criterion))),
                4 => service.UpdateDocumentFilterAddOrganization(server.Request<IDocumentFilterAddOrganizationData>(session, new DocumentFilterAddOrganizationData(filterId, criterion))),
                _ => service.UpdateDocumentFilterAddPerson(server.Request<IDocumentFilterAddPersonData>(session, new DocumentFilterAddPersonData(filterId, criterion))),
            };
        }

        private IServerResponseBase RemoveCriterion(int kind, IEntityDeleteData link)
        {
            // The type argument is inferred as IEntityDeleteData; all six remove calls take the
            // same request.
            var request = server.Request(session, link);
            return kind switch
            {
                0 => service.UpdateDocumentFilterRemoveCategory(request),
                1 => service.UpdateDocumentFilterRemoveFileType(request),
                2 => service.UpdateDocumentFilterRemoveKeyWord(request),
                3 => service.UpdateDocumentFilterRemoveKind(request),
                4 => service.UpdateDocumentFilterRemoveOrganization(request),
                _ => service.UpdateDocumentFilterRemovePerson(request),
            };
        }

        private static long[] CriteriaIDs(DocumentFilter filter, int kind)
        {
            return kind switch
            {
                0 => filter.Categories.Select(c => c.CategoryID).ToArray(),
                1 => filter.FileTypes.Select(c => c.FileTypeID).ToArray(),
                2 => filter.KeyWords.Select(c => c.KeyWordID).ToArray(),
                3 => filter.Kinds.Select(c => c.KindID).ToArray(),
                4 => filter.Organizations.Select(c => c.OrganizationID).ToArray(),
                _ => filter.Persons.Select(c => c.PersonID).ToArray(),
            };
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveTheFilterWithItsCriteriaThroughTheRecycleBin()
        {
            long id = NewFilter("Steuer 2024", true);

            service.DeleteDocumentFilter(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();

            long delId;
            using (var db = server.OpenDatabase())
            {
                // Deleting the filter also removes its link rows; the DEL_ copy keeps its kinds
                // and persons.
                Assert.Empty(db.DocumentFilters);
                Assert.Empty(db.DocumentFilter_Category);
                DEL_DocumentFilter deleted = db.DEL_DocumentFilter.Include(d => d.DeletedItem).Include(d => d.Kinds).Include(d => d.Persons).Single();
                Assert.Equal("Steuer 2024", deleted.DeletedItem.ItemName);
                Assert.Equal(kindId, deleted.Kinds.Single().KindID);
                Assert.Equal(personId, deleted.Persons.Single().PersonID);
                delId = deleted.ID;
            }

            // Undelete takes the ID of the DEL_ row, with false.
            var undeleted = service.UndeleteDocumentFilter(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            DocumentFilter restored = ReadFilter(undeleted.Data.NewEntityID);
            Assert.Equal("Steuer 2024", restored.Name);
            Assert.Equal("alle Belege", restored.Description);
            Assert.Equal("Steuer", restored.FilePath);
            Assert.Equal(AllCriteria, CriteriaOf(restored));
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.DEL_DocumentFilter);
                Assert.Empty(db.DeletedItems);
            }

            service.DeleteDocumentFilter(server.Request<IEntityDeleteData>(session, new EntityDeleteData(restored.ID))).Result.ThrowExceptionOnFailed();
            long deletedItemId;
            using (var db = server.OpenDatabase())
            {
                deletedItemId = db.DeletedItems.Single().ID;
            }

            // Final delete takes the ID of the DeletedItems entry, with true.
            var final = service.DeleteFinalDocumentFilter(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(true, deletedItemId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.DocumentFilters);
                Assert.Empty(db.DEL_DocumentFilter);
                // The DEL_ copies of the links go with the final delete.
                Assert.Empty(db.DEL_DocumentFilter_Person);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void DeleteFinalManyDocumentFilters_EmptiesTheRecycleBinOfTheGivenFilters()
        {
            foreach (string name in new[] { "a", "b", "c" })
            {
                service.DeleteDocumentFilter(server.Request<IEntityDeleteData>(session, new EntityDeleteData(NewFilter(name, false)))).Result.ThrowExceptionOnFailed();
            }

            long[] delIds;
            using (var db = server.OpenDatabase())
            {
                // Ordered by ID so that Take(2) below names the first two, and the third is the
                // one that must be left.
                delIds = db.DEL_DocumentFilter.OrderBy(d => d.ID).Select(d => d.ID).ToArray();
            }

            var response = service.DeleteFinalManyDocumentFilters(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds.Take(2))));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Equal(delIds[2], db.DEL_DocumentFilter.Single().ID);
                Assert.Single(db.DeletedItems);
            }
        }

        [Fact]
        public void UndeleteDocumentFilter_LeavesOutTheCriteriaWhoseEntityWasDeletedMeanwhile()
        {
            long id = NewFilter("Steuer", true);
            service.DeleteDocumentFilter(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            long delId;
            using (var db = server.OpenDatabase())
            {
                // The key word and the person are removed straight in the database while the
                // filter lies in the recycle bin.
                db.KeyWords.Remove(db.KeyWords.Single(k => k.ID == keyWordId));
                db.Persons.Remove(db.Persons.Single(p => p.ID == personId));
                db.SaveChanges();
                delId = db.DEL_DocumentFilter.Single().ID;
            }

            var response = service.UndeleteDocumentFilter(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            response.Result.ThrowExceptionOnFailed();
            DocumentFilter restored = ReadFilter(response.Data.NewEntityID);
            // Criteria whose entity is gone are left out, while the others are restored.
            Assert.Empty(restored.KeyWords);
            Assert.Empty(restored.Persons);
            Assert.Equal(categoryId, restored.Categories.Single().CategoryID);
            Assert.Equal(organizationId, restored.Organizations.Single().OrganizationID);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(4)]
        [InlineData(5)]
        public void UpdateDocumentFilterAddCriterion_OfAnEntityThatDoesNotExist_IsRefused(int kind)
        {
            long id = NewFilter("Steuer", false);

            // 4711 is an ID that no entity of this fresh database has.
            var response = AddCriterion(kind, id, 4711);

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("EntityIDDoesNotExist", response.Result.UserMessage.FormatKey);
            Assert.Empty(CriteriaIDs(ReadFilter(id), kind));
        }

        [Fact]
        public void UpdateDocumentFilterAddCategory_OfAnotherTenant_IsRefused()
        {
            long id = NewFilter("Steuer", false);
            // A second tenant with a category of its own. Such a category is refused with the same
            // key as an ID that does not exist.
            var other = AddEntity(new Tenant { Description = "Fremd" });
            long foreignId = AddEntity(new Category { TenantID = other.ID, Name = "Fremd" }).ID;

            var response = AddCriterion(0, id, foreignId);

            // The ?. makes a missing user message fail this assertion instead of throwing.
            Assert.Equal("EntityIDDoesNotExist", response.Result.UserMessage?.FormatKey);
            Assert.Empty(ReadFilter(id).Categories);
        }

        [Theory]
        [InlineData(nameof(IDocumentManagementService.NewDocumentFilter), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UpdateDocumentFilter), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UpdateDocumentFilterAddCategory), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UpdateDocumentFilterRemovePerson), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.DeleteDocumentFilter), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.UndeleteDocumentFilter), "InvalidEntityID")]
        [InlineData(nameof(IDocumentManagementService.DeleteFinalDocumentFilter), "InvalidEntityID")]
        [InlineData("NewDocumentFilterWithoutName", "ValueMustNotBeEmpty")]
        [InlineData("DeleteDocumentFilterThatDoesNotExist", "EntityIDDoesNotExist")]
        public void ARequestWithAnInvalidIDOrWithoutName_IsRefusedWithItsUserMessage(string call, string formatKey)
        {
            // Cases that are not method names stand for a variant call. An ID of 0 gives
            // InvalidEntityID. An empty name gives ValueMustNotBeEmpty. The add and remove calls
            // pass 0 as the filter ID and as the link ID.
            IServerResponseBase response = call switch
            {
                nameof(IDocumentManagementService.NewDocumentFilter) => service.NewDocumentFilter(server.Request<IDocumentFilterNewData>(session,
                    new DocumentFilterNewData(0, "Steuer", null, null, null, null, null, null, null, null, null, null))),
                "NewDocumentFilterWithoutName" => service.NewDocumentFilter(server.Request<IDocumentFilterNewData>(session,
                    new DocumentFilterNewData(tenantId, "", null, null, null, null, null, null, null, null, null, null))),
                nameof(IDocumentManagementService.UpdateDocumentFilter) => service.UpdateDocumentFilter(server.Request<IDocumentFilterUpdateData>(session,
                    new DocumentFilterUpdateData(0, 0, "Steuer", null, null, null, null, null, null, null, null, null, null))),
                nameof(IDocumentManagementService.UpdateDocumentFilterAddCategory) => AddCriterion(0, 0),
                nameof(IDocumentManagementService.UpdateDocumentFilterRemovePerson) => RemoveCriterion(5, new EntityDeleteData(0)),
                nameof(IDocumentManagementService.DeleteDocumentFilter) => service.DeleteDocumentFilter(server.Request<IEntityDeleteData>(session, new EntityDeleteData(0))),
                "DeleteDocumentFilterThatDoesNotExist" => service.DeleteDocumentFilter(server.Request<IEntityDeleteData>(session, new EntityDeleteData(4711))),
                nameof(IDocumentManagementService.UndeleteDocumentFilter) => service.UndeleteDocumentFilter(server.Request<IEntityDeleteFinalData>(session,
                    new EntityDeleteFinalData(false, 0, null))),
                _ => service.DeleteFinalDocumentFilter(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, 0, null))),
            };

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal(formatKey, response.Result.UserMessage.FormatKey);
            using var db = server.OpenDatabase();
            // No filter was made in this test, so a refused request must leave the table empty.
            Assert.Empty(db.DocumentFilters);
        }
    }
}
