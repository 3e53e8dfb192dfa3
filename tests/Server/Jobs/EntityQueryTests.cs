/*
 * Drives IEntityQueryService end to end on an in-process server. Each test seeds data through
 * IDocumentManagementService or straight into the database, then builds an IEntityQuery from the
 * entity model and sends it with a set of entity paths through Query. The returned entities are
 * read with GetEntities, keyed by the same query object. The constructor starts the server with a
 * session and resolves the services and the single seeded tenant, and Dispose shuts the server
 * down. A reflection test checks that each query type the model exposes has a loader registered
 * under the same key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Syretec.Database.Entities;
using Syretec.Database.Model;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Query;
using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.General.Communication;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// The entity queries the lists of the client load through IEntityQueryService, from the
    /// container as the App fills it, with the paths the client names.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class EntityQueryTests : IDisposable
    {
        /// <summary>
        /// Each test instance owns its own server, which Dispose releases; the session, services
        /// and tenant below are all taken from it.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly IEntityModelDocMgmt model;
        private readonly long tenantId;

        public EntityQueryTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            model = server.Get<IEntityModelDocMgmt>();
            using var db = server.OpenDatabase();
            // Single throws unless the started database holds exactly one tenant; its ID is the
            // tenant every test writes to and queries by.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private IServerResponse<IEntityQueryResponse> Query(IEntityQuery query, EntityPathes pathes)
        {
            // Wraps the query and its paths in a request for the test session and resolves the
            // query service from the container on each call.
            return server.Get<IEntityQueryService>().QueryEntities(server.Request<IEntityQueryRequest>(session, new EntityQueryRequest(query, pathes)));
        }

        [Fact]
        public void QueryEntities_PersonsWithThePathsOfTheClient_BringTheirChannelsLocationsAndOrganizations()
        {
            var organization = service.NewOrganization(server.Request<IOrganizationNewData>(session,
                new OrganizationNewData(tenantId, "Syretec", null, null, new ICommunicationChannelData[0], new ILocationData[0])));
            organization.Result.ThrowExceptionOnFailed();
            var person = service.NewPerson(server.Request<IPersonNewData>(session, new PersonNewData(tenantId, null, "Anna", "Muster", null,
                new[] { new CommunicationChannelData(0, null, CommunicationChannelType.EMail, "Privat", null, "anna@example.org") },
                new[] { new LocationData(0, null, "CH", "Thun", "3600", null, null) },
                new[] { new PersonOrganizationData(organization.Data.NewEntityID, null) })));
            person.Result.ThrowExceptionOnFailed();
            IEntityQuery query = model.Person.AllQuery;

            // Each lambda names a navigation chain from the person; the asserts below read exactly
            // these navigations on the loaded entity.
            var response = Query(query, new EntityPathes<PersonPath>(
                c => c.Tenant,
                c => c.CommunicationChannels.CommunicationChannel,
                c => c.Locations.Location,
                c => c.Organizations.Organization));

            response.Result.ThrowExceptionOnFailed();
            Person loaded = (Person)response.Data.GetEntities(query).Single();
            Assert.Equal((person.Data.NewEntityID, "Muster"), (loaded.ID, loaded.LastName));
            Assert.Equal("Standard", loaded.Tenant.Description);
            Assert.Equal("anna@example.org", loaded.CommunicationChannels.Single().CommunicationChannel.Definition);
            Assert.Equal("Thun", loaded.Locations.Single().Location.City);
            Assert.Equal("Syretec", loaded.Organizations.Single().Organization.Name);
        }

        [Fact]
        public void QueryEntities_RecycleBinOfKeyWords_ListsTheDeletedKeyWordWithItsEntry()
        {
            var created = service.NewKeyWord(server.Request<IKeyWordNewData>(session, new KeyWordNewData(tenantId, "Steuer", null)));
            created.Result.ThrowExceptionOnFailed();
            // Deleting moves the keyword into the recycle bin, which the DEL_KeyWord query below
            // reads together with its DeletedItem entry.
            service.DeleteKeyWord(server.Request<IEntityDeleteData>(session, new EntityDeleteData(created.Data.NewEntityID))).Result.ThrowExceptionOnFailed();
            IEntityQuery query = model.DEL_KeyWord.AllQuery;

            var response = Query(query, new EntityPathes<DEL_KeyWordPath>(p => p.DeletedItem));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            DEL_KeyWord deleted = (DEL_KeyWord)response.Data.GetEntities(query).Single();
            Assert.Equal(("Steuer", KeyWord.ENTITY_NAME_ID), (deleted.DeletedItem.ItemName, deleted.DeletedItem.EntityTypeID));
        }

        [Fact]
        public void QueryEntities_ByTenant_ReturnsOnlyTheRowsOfTheTenantAndNoneOfATenantWithoutAccess()
        {
            long otherTenantId;
            using (var db = server.OpenDatabase())
            {
                var other = new Tenant { Description = "Fremd" };
                db.Tenants.Add(other);
                // This first save assigns the new tenant's ID, which the second keyword needs as
                // its TenantID.
                db.SaveChanges();
                otherTenantId = other.ID;
                db.KeyWords.Add(new KeyWord { TenantID = tenantId, Name = "Eigen" });
                db.KeyWords.Add(new KeyWord { TenantID = otherTenantId, Name = "Fremd" });
                db.SaveChanges();
            }
            // One query filters by the test tenant and the other asks for all keywords; the paths
            // are empty since only the keyword's own columns are read.
            IEntityQuery own = model.KeyWord.QueryTypes.ByTenantID.CreateQuery(tenantId);
            IEntityQuery all = model.KeyWord.AllQuery;

            var ownResponse = Query(own, EntityPathes.Empty);
            var allResponse = Query(all, EntityPathes.Empty);

            Assert.Equal("Eigen", ((KeyWord)ownResponse.Data.GetEntities(own).Single()).Name);
            // Even the unfiltered query is expected to return only Eigen, so the other tenant's
            // row must be left out for this session.
            Assert.Equal("Eigen", ((KeyWord)allResponse.Data.GetEntities(all).Single()).Name);
        }

        [Fact]
        public void QueryEntities_OfAnEntityTheModelDoesNotKnow_IsAFailedResponse()
        {
            // The query type is built here rather than taken from the model, so the service has no
            // loader for it.
            var response = server.Get<IEntityQueryService>().QueryEntities(server.Request<IEntityQueryRequest>(session,
                new EntityQueryRequest(new EntityAllQueryType<Tenant>("Unbekannt").CreateAllQuery(), EntityPathes.Empty)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Null(response.Data);
        }

        [Fact]
        public void EveryQueryTypeOfTheEntityModel_HasALoaderInTheContainer()
        {
            // Loaders are keyed as EntityName, a dot and QueryTypeName, the same form the query
            // types are keyed in below.
            var loaders = server.Get<IEnumerable<IEntityQueryLoader>>().Select(l => l.EntityName + "." + l.QueryTypeName).ToHashSet();

            // Reflection reads each property of the model interface, takes the QueryTypes object
            // of each value that has one, and collects its properties typed as IEntityQueryType;
            // values without QueryTypes give null and are dropped, and Distinct removes keys
            // reached twice.
            var queryTypes = typeof(IEntityModelDocMgmt).GetProperties()
                .Select(p => p.GetValue(model))
                .Select(info => info?.GetType().GetProperty("QueryTypes")?.GetValue(info))
                .Where(types => types != null)
                .SelectMany(types => types.GetType().GetProperties()
                    .Where(p => typeof(IEntityQueryType).IsAssignableFrom(p.PropertyType))
                    .Select(p => (IEntityQueryType)p.GetValue(types)))
                .Select(t => t.EntityName + "." + t.Name)
                .Distinct()
                .ToList();

            // The lower bound makes the test fail if reflection finds few or no query types, so
            // the next assert cannot pass on an empty list.
            Assert.True(queryTypes.Count > 200);
            Assert.Empty(queryTypes.Where(t => !loaders.Contains(t)));
        }
    }
}
