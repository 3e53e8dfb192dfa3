/*
 * Runs the same create, update, recycle-bin and in-use checks against seven kinds of relation
 * entity, each described by a Kind record of delegates. The static Kinds table maps a name to the
 * kind's service calls, its live and archive tables and a way to store a row that refers to a
 * relation. Theories get only the name from KindNames and look up the Kind. Because the table is
 * static, its delegates cannot reach the test instance, so they receive a Calls object, a service
 * or a context as arguments. The helpers New, Read and Delete wrap these delegates, and each test
 * runs on the fresh InProcessServer of its own class instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// The seven kinds of relation (document–organization, document–person, organization–channel,
    /// organization–location, person–channel, person–location, person–organization) end to end
    /// through IDocumentManagementService, from the container as the App fills it. Each kind has
    /// commands of its own; every theory runs the commands of the kind it is given.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class RelationTests : IDisposable
    {
        /// <summary>
        /// Created anew for every test, since xUnit makes one class instance per test; Dispose
        /// releases it afterwards.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        /// <summary>
        /// Holds the server and session, so the static Kind delegates can build requests without
        /// access to this instance.
        /// </summary>
        private readonly Calls calls;
        private readonly long tenantId;

        public RelationTests()
        {
            // The session is started before the database is read, and Calls keeps it for every
            // request of the test.
            calls = new Calls(server, server.StartWithSession());
            using var db = server.OpenDatabase();
            // Single requires exactly one tenant in the fresh store; its ID goes into every New
            // call and every row that Use adds.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// The service of the running server and requests of its session.
        /// </summary>
        public sealed class Calls
        {
            private readonly InProcessServer server;
            private readonly ISessionData session;

            /// <summary>
            /// The service is taken from the container once here and shared by all delegates of the
            /// test.
            /// </summary>
            internal Calls(InProcessServer server, ISessionData session)
            {
                this.server = server;
                this.session = session;
                Service = server.Get<IDocumentManagementService>();
            }

            public IDocumentManagementService Service { get; }

            /// <summary>
            /// The delegates pass the interface type as T, so each request is typed by the
            /// interface the service method expects, not by the concrete data class.
            /// </summary>
            public ClientRequest<T> Request<T>(T data) => server.Request(session, data);
        }

        /// <summary>
        /// The service calls of one kind of relation, its tables, and how a row of another table
        /// comes to use a relation of the kind.
        /// </summary>
        public sealed record Kind(
            string Name,
            int EntityTypeID,
            string CannotBeDeletedKey,
            Func<Calls, long, string, IServerResponse<IEntityCreatedData>> New,
            Func<Calls, long, long, string, string, IServerResponseBase> Update,
            Func<IDocumentManagementService, Func<IClientRequest<IEntityDeleteData>, IServerResponseBase>> Delete,
            Func<IDocumentManagementService, Func<IClientRequest<IEntityDeleteFinalData>, IServerResponse<IEntityCreatedData>>> Undelete,
            Func<IDocumentManagementService, Func<IClientRequest<IEntityDeleteFinalData>, IServerResponseBase>> DeleteFinal,
            Func<IDocumentManagementService, Func<IClientRequest<IEntityDeleteManyData>, IServerResponseBase>> DeleteFinalMany,
            Func<IDocMgmtDbContainerDefault, IQueryable<IEntity>> Live,
            Func<IDocMgmtDbContainerDefault, IQueryable<IEntity>> Deleted,
            Action<IDocMgmtDbContainerDefault, long, long> Use)
        {
            /// <summary>
            /// Gives the kind's name when a Kind is turned into text.
            /// </summary>
            public override string ToString() => Name;
        }

        /// <summary>
        /// Builds an unsaved document with its own new storage location and file type, using the
        /// first document kind in the store. First throws when the store has no document kind, so
        /// both document kinds of the in-use test depend on one being present.
        /// </summary>
        private static Document NewDocument(IDocMgmtDbContainerDefault db, long tenantId)
        {
            return new Document
            {
                TenantID = tenantId,
                Name = "Brief",
                FilePath = "/archiv/brief.pdf",
                DateDocumentPublished = new DateTime(2024, 1, 31),
                KindID = db.DocumentKinds.First().ID,
                StorageLocation = new StorageLocation { TenantID = tenantId, Name = "Archiv", Definition = "/archiv" },
                FileType = new FileType { TenantID = tenantId, Name = "PDF", Extension = "PDF" },
            };
        }

        /// <summary>
        /// One entry per kind, keyed by Name; ToDictionary throws on a repeated name. New sends the
        /// name and a description made of name plus " Beschreibung" ("Inhaber" gives "Inhaber
        /// Beschreibung"). Update sends ID, row version, name and description. The four recycle-bin
        /// members select the matching service method, so it is bound to whatever service Calls
        /// holds. Live and Deleted name the relation table and its archive table. Use adds a parent
        /// row whose link refers to the relation ID, without saving.
        /// </summary>
        private static readonly Dictionary<string, Kind> Kinds = new Kind[]
        {
            new Kind("DocumentOrganization", DocumentOrganizationRelation.ENTITY_NAME_ID, "DocumentOrgRelCannotBeDeletedRefs",
                (c, t, n) => c.Service.NewDocumentOrganizationRelation(c.Request<IDocumentOrganizationRelationNewData>(new DocumentOrganizationRelationNewData(t, n, n + " Beschreibung"))),
                (c, id, v, n, d) => c.Service.UpdateDocumentOrganizationRelation(c.Request<IDocumentOrganizationRelationUpdateData>(new DocumentOrganizationRelationUpdateData(id, v, n, d))),
                s => s.DeleteDocumentOrganizationRelation, s => s.UndeleteDocumentOrganizationRelation,
                s => s.DeleteFinalDocumentOrganizationRelation, s => s.DeleteFinalManyDocumentOrganizationRelations,
                db => db.DocumentOrganizationRelations, db => db.DEL_DocumentOrganizationRelation,
                (db, t, id) =>
                {
                    // The document kinds add a new document; SaveChanges is left to the caller, as
                    // in every Use.
                    Document document = NewDocument(db, t);
                    // The link row and the organization are both new and share the tenant, so only
                    // OrganizationRelationID ties the stored rows to the relation under test.
                    document.Organizations = new List<Document_Organization> { new Document_Organization { TenantID = t, Organization = new Organization { TenantID = t, Name = "Syretec" }, OrganizationRelationID = id } };
                    db.Documents.Add(document);
                }),
            new Kind("DocumentPerson", DocumentPersonRelation.ENTITY_NAME_ID, "DocumentPersRelCannotBeDeletedRefs",
                (c, t, n) => c.Service.NewDocumentPersonRelation(c.Request<IDocumentPersonRelationNewData>(new DocumentPersonRelationNewData(t, n, n + " Beschreibung"))),
                (c, id, v, n, d) => c.Service.UpdateDocumentPersonRelation(c.Request<IDocumentPersonRelationUpdateData>(new DocumentPersonRelationUpdateData(id, v, n, d))),
                s => s.DeleteDocumentPersonRelation, s => s.UndeleteDocumentPersonRelation,
                s => s.DeleteFinalDocumentPersonRelation, s => s.DeleteFinalManyDocumentPersonRelations,
                db => db.DocumentPersonRelations, db => db.DEL_DocumentPersonRelation,
                (db, t, id) =>
                {
                    Document document = NewDocument(db, t);
                    // As for organizations, but a new person is linked through PersonRelationID.
                    document.Persons = new List<Document_Person> { new Document_Person { TenantID = t, Person = new Person { TenantID = t, LastName = "Muster" }, PersonRelationID = id } };
                    db.Documents.Add(document);
                }),
            new Kind("OrganizationChannel", OrganizationCommunicationChannelRelation.ENTITY_NAME_ID, "OrganizationChannelRelationCannotBeDeletedRefs",
                (c, t, n) => c.Service.NewOrganizationCommunicationChannelRelation(c.Request<IOrganizationCommunicationChannelRelationNewData>(new OrganizationCommunicationChannelRelationNewData(t, n, n + " Beschreibung"))),
                (c, id, v, n, d) => c.Service.UpdateOrganizationCommunicationChannelRelation(c.Request<IOrganizationCommunicationChannelRelationUpdateData>(new OrganizationCommunicationChannelRelationUpdateData(id, v, n, d))),
                s => s.DeleteOrganizationCommunicationChannelRelation, s => s.UndeleteOrganizationCommunicationChannelRelation,
                s => s.DeleteFinalOrganizationCommunicationChannelRelation, s => s.DeleteFinalManyOrganizationCommunicationChannelRelations,
                db => db.OrganizationCommunicationChannelRelations, db => db.DEL_OrganizationCommunicationChannelRelation,
                (db, t, id) => db.Organizations.Add(new Organization
                {
                    TenantID = t,
                    Name = "Syretec",
                    CommunicationChannels = new List<Organization_CommunicationChannel> { new Organization_CommunicationChannel { TenantID = t, CommunicationChannel = new CommunicationChannel { TenantID = t, Name = "Zentrale", Definition = "+41 31 000 00 00" }, CommunicationChannelRelationID = id } },
                })),
            new Kind("OrganizationLocation", OrganizationLocationRelation.ENTITY_NAME_ID, "OrganizationLocRelCannotBeDeletedRefs",
                (c, t, n) => c.Service.NewOrganizationLocationRelation(c.Request<IOrganizationLocationRelationNewData>(new OrganizationLocationRelationNewData(t, n, n + " Beschreibung"))),
                (c, id, v, n, d) => c.Service.UpdateOrganizationLocationRelation(c.Request<IOrganizationLocationRelationUpdateData>(new OrganizationLocationRelationUpdateData(id, v, n, d))),
                s => s.DeleteOrganizationLocationRelation, s => s.UndeleteOrganizationLocationRelation,
                s => s.DeleteFinalOrganizationLocationRelation, s => s.DeleteFinalManyOrganizationLocationRelations,
                db => db.OrganizationLocationRelations, db => db.DEL_OrganizationLocationRelation,
                (db, t, id) => db.Organizations.Add(new Organization
                {
                    TenantID = t,
                    Name = "Syretec",
                    Locations = new List<Organization_Location> { new Organization_Location { TenantID = t, Location = new Location { TenantID = t, City = "Bern" }, LocationRelationID = id } },
                })),
            new Kind("PersonChannel", PersonCommunicationChannelRelation.ENTITY_NAME_ID, "PersonChannelRelCannotBeDeletedRefs",
                (c, t, n) => c.Service.NewPersonCommunicationChannelRelation(c.Request<IPersonCommunicationChannelRelationNewData>(new PersonCommunicationChannelRelationNewData(t, n, n + " Beschreibung"))),
                (c, id, v, n, d) => c.Service.UpdatePersonCommunicationChannelRelation(c.Request<IPersonCommunicationChannelRelationUpdateData>(new PersonCommunicationChannelRelationUpdateData(id, v, n, d))),
                s => s.DeletePersonCommunicationChannelRelation, s => s.UndeletePersonCommunicationChannelRelation,
                s => s.DeleteFinalPersonCommunicationChannelRelation, s => s.DeleteFinalManyPersonCommunicationChannelRelations,
                db => db.PersonCommunicationChannelRelations, db => db.DEL_PersonCommunicationChannelRelation,
                (db, t, id) => db.Persons.Add(new Person
                {
                    TenantID = t,
                    LastName = "Muster",
                    CommunicationChannels = new List<Person_CommunicationChannel> { new Person_CommunicationChannel { TenantID = t, CommunicationChannel = new CommunicationChannel { TenantID = t, Name = "Privat", Definition = "anna@example.org" }, CommunicationChannelRelationID = id } },
                })),
            new Kind("PersonLocation", PersonLocationRelation.ENTITY_NAME_ID, "PersonLocRelCannotBeDeletedRefs",
                (c, t, n) => c.Service.NewPersonLocationRelation(c.Request<IPersonLocationRelationNewData>(new PersonLocationRelationNewData(t, n, n + " Beschreibung"))),
                (c, id, v, n, d) => c.Service.UpdatePersonLocationRelation(c.Request<IPersonLocationRelationUpdateData>(new PersonLocationRelationUpdateData(id, v, n, d))),
                s => s.DeletePersonLocationRelation, s => s.UndeletePersonLocationRelation,
                s => s.DeleteFinalPersonLocationRelation, s => s.DeleteFinalManyPersonLocationRelations,
                db => db.PersonLocationRelations, db => db.DEL_PersonLocationRelation,
                (db, t, id) => db.Persons.Add(new Person
                {
                    TenantID = t,
                    LastName = "Muster",
                    Locations = new List<Person_Location> { new Person_Location { TenantID = t, Location = new Location { TenantID = t, City = "Thun" }, LocationRelationID = id } },
                })),
            new Kind("PersonOrganization", PersonOrganizationRelation.ENTITY_NAME_ID, "PersonOrgRelCannotBeDeletedRefs",
                (c, t, n) => c.Service.NewPersonOrganizationRelation(c.Request<IPersonOrganizationRelationNewData>(new PersonOrganizationRelationNewData(t, n, n + " Beschreibung"))),
                (c, id, v, n, d) => c.Service.UpdatePersonOrganizationRelation(c.Request<IPersonOrganizationRelationUpdateData>(new PersonOrganizationRelationUpdateData(id, v, n, d))),
                s => s.DeletePersonOrganizationRelation, s => s.UndeletePersonOrganizationRelation,
                s => s.DeleteFinalPersonOrganizationRelation, s => s.DeleteFinalManyPersonOrganizationRelations,
                db => db.PersonOrganizationRelations, db => db.DEL_PersonOrganizationRelation,
                (db, t, id) => db.Persons.Add(new Person
                {
                    TenantID = t,
                    LastName = "Muster",
                    Organizations = new List<Person_Organization> { new Person_Organization { TenantID = t, Organization = new Organization { TenantID = t, Name = "Syretec" }, OrganizationRelationID = id } },
                })),
        }.ToDictionary(k => k.Name);

        /// <summary>
        /// Theories receive names, not Kind records, so each case is a plain string and the
        /// delegates stay in the static table.
        /// </summary>
        public static TheoryData<string> KindNames => new TheoryData<string>(Kinds.Keys);

        /// <summary>
        /// Creates a relation of the kind in this test's tenant and returns its ID; the result is
        /// checked before Data is read.
        /// </summary>
        private long New(Kind kind, string name)
        {
            var response = kind.New(calls, tenantId, name);
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        /// <summary>
        /// Name, description and row version of the stored relation, or null when there is none.
        /// </summary>
        private (string Name, string Description, long RowVersion)? Read(Kind kind, long id)
        {
            using var db = server.OpenDatabase();
            // The filter needs only ID from IEntity. Name, Description and RowVersion are read
            // through dynamic, so they are bound at run time to the concrete entity type, and the
            // entity of every kind must have these members.
            dynamic row = kind.Live(db).AsNoTracking().SingleOrDefault(r => r.ID == id);
            // No row gives a null tuple, which the recycle-bin test uses to see that the live row
            // is gone; the casts give the tuple its element types.
            return row == null ? null : ((string)row.Name, (string)row.Description, (long)row.RowVersion);
        }

        /// <summary>
        /// Deletes the relation and gives the ID of its archive row, the ID the recycle bin of the
        /// client sends back.
        /// </summary>
        private long Delete(Kind kind, long id)
        {
            // Selects the kind's delete method of the held service and invokes it at once with a
            // delete request for the ID.
            kind.Delete(calls.Service)(calls.Request<IEntityDeleteData>(new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            // The newest archive row is taken to be the one just written, which holds as long as
            // archive IDs grow with each insert. Calling Delete again after a later deletion
            // returns that later row.
            return kind.Deleted(db).Max(d => d.ID);
        }

        [Theory]
        [MemberData(nameof(KindNames))]
        public void NewAndUpdate_StoreNameAndDescription(string kindName)
        {
            Kind kind = Kinds[kindName];

            long id = New(kind, "Inhaber");

            var created = Read(kind, id).Value;
            Assert.Equal(("Inhaber", "Inhaber Beschreibung"), (created.Name, created.Description));

            // The row version read after creation goes to Update, and the null description clears
            // the stored one.
            var response = kind.Update(calls, id, created.RowVersion, "Eigentümer", null);

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            var updated = Read(kind, id).Value;
            Assert.Equal(("Eigentümer", null), (updated.Name, updated.Description));
        }

        [Theory]
        [MemberData(nameof(KindNames))]
        public void New_WithAnEmptyName_IsRefusedAsUpdateIs(string kindName)
        {
            Kind kind = Kinds[kindName];

            // The empty name is refused. Live covers the whole table, which is empty in a fresh
            // store, so Assert.Empty shows that nothing was stored.
            var response = kind.New(calls, tenantId, "");

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(kind.Live(db));
        }

        [Theory]
        [MemberData(nameof(KindNames))]
        public void DeleteUndeleteAndDeleteFinal_MoveTheRelationThroughTheRecycleBin(string kindName)
        {
            Kind kind = Kinds[kindName];
            long id = New(kind, "Inhaber");

            long delId = Delete(kind, id);

            // After the delete, the live row is gone.
            Assert.Null(Read(kind, id));
            using (var db = server.OpenDatabase())
            {
                // Exactly one DeletedItem exists. It carries the relation's name and description,
                // the ENTITY_NAME_ID of the kind and the tenant.
                DeletedItem item = db.DeletedItems.Single();
                Assert.Equal(("Inhaber", "Inhaber Beschreibung", kind.EntityTypeID, tenantId), (item.ItemName, item.ItemDescription, item.EntityTypeID, item.TenantID));
            }

            // Undelete takes the archive ID and returns the ID of the restored row, which is read
            // instead of the old ID.
            var undeleted = kind.Undelete(calls.Service)(calls.Request<IEntityDeleteFinalData>(new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            var restored = Read(kind, undeleted.Data.NewEntityID).Value;
            Assert.Equal(("Inhaber", "Inhaber Beschreibung"), (restored.Name, restored.Description));
            // The restore empties the kind's archive table and removes the DeletedItem.
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(kind.Deleted(db));
                Assert.Empty(db.DeletedItems);
            }

            // A second delete writes a new archive row, so delId is fetched again before the final
            // delete.
            delId = Delete(kind, undeleted.Data.NewEntityID);
            var final = kind.DeleteFinal(calls.Service)(calls.Request<IEntityDeleteFinalData>(new EntityDeleteFinalData(false, delId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            // After the final delete, nothing of the relation is left in the live table, the
            // archive table or DeletedItems.
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(kind.Live(db));
                Assert.Empty(kind.Deleted(db));
                Assert.Empty(db.DeletedItems);
            }
        }

        [Theory]
        [MemberData(nameof(KindNames))]
        public void DeleteFinalMany_EmptiesTheRecycleBinOfTheKind(string kindName)
        {
            Kind kind = Kinds[kindName];
            // Each Delete returns its own archive ID, because it reads the maximum right after its
            // own deletion; the third relation stays live.
            long[] delIds = { Delete(kind, New(kind, "Inhaber")), Delete(kind, New(kind, "Mieter")) };
            long kept = New(kind, "Vermieter");

            // One call with both archive IDs removes both archive rows and their DeletedItems.
            var response = kind.DeleteFinalMany(calls.Service)(calls.Request<IEntityDeleteManyData>(new EntityDeleteManyData(delIds)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(kind.Deleted(db));
            Assert.Empty(db.DeletedItems);
            // The live relation is untouched and is the only row left in the table.
            Assert.Equal(kept, kind.Live(db).Single().ID);
        }

        [Theory]
        [MemberData(nameof(KindNames))]
        public void Delete_OfARelationInUse_IsRefusedWithTheMessageOfTheKind(string kindName)
        {
            Kind kind = Kinds[kindName];
            long id = New(kind, "Inhaber");
            // Use adds rows that refer to the relation, and they are saved in a separate context
            // before the service receives the delete.
            using (var db = server.OpenDatabase())
            {
                kind.Use(db, tenantId, id);
                db.SaveChanges();
            }

            // The refusal's message key differs per kind and is compared with CannotBeDeletedKey.
            var response = kind.Delete(calls.Service)(calls.Request<IEntityDeleteData>(new EntityDeleteData(id)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal(kind.CannotBeDeletedKey, response.Result.UserMessage.FormatKey);
            // The refused relation stays live, and no DeletedItem was written.
            Assert.NotNull(Read(kind, id));
            using var check = server.OpenDatabase();
            Assert.Empty(check.DeletedItems);
        }
    }
}
