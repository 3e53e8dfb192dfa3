/*
 * Checks which change lists a session's client callback receives after service calls on an
 * in-process server. The constructor registers the recording ClientCallback in the server
 * container and only then starts the server with a session. Each saving call then reaches the
 * callback as one IEntityChangeLogListData in Changes. Events flattens such a list into (entity
 * name, ID, state) tuples, in the order GetOrderedEventList gives them. One test adds, updates and
 * deletes a keyword and expects one list per call; the other expects no list at all after a query
 * and a refused create.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Syretec.Client.Communication;
using Syretec.Database.ChangeTracking;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Reflection.EntityInfos;
using Syretec.General.Communication;
using Syretec.General.Db;
using Syretec.Tests.Database;
using Xunit;

namespace Syretec.Tests.Server.Jobs
{
    /// <summary>
    /// The change log that tells the session what a service call saved: from the database container
    /// through the session manager, EntityChangeLogFactory and DatabaseSessionCallback to the client
    /// callback of the session, which the App's client connection implements and the test records.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class ChangeLogTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ClientCallback client = new ClientCallback();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public ChangeLogTests()
        {
            // Done before StartWithSession, so the recorder is already in the container when the
            // server and its session are started.
            server.Container.RegisterInstance<ISessionServiceCallbackDatabase>(client);
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            // Single throws unless the database holds exactly one tenant; every request in these
            // tests uses that tenant's ID.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// What the server tells the client of the session.
        /// </summary>
        private sealed class ClientCallback : ISessionServiceCallbackDatabase
        {
            /// <summary>
            /// Grows by one entry per OnEntitiesChangedAsync call, in arrival order; the tests
            /// index it 0, 1, 2 to match the order of their service calls.
            /// </summary>
            public List<IEntityChangeLogListData> Changes { get; } = new List<IEntityChangeLogListData>();

            public Task OnEntitiesChangedAsync(IServerRequest<IEntityChangeLogListData> request)
            {
                // Casts to the concrete ServerRequest to reach Data; a request of any other
                // implementation would throw InvalidCastException here.
                Changes.Add(((ServerRequest<IEntityChangeLogListData>)request).Data);
                return Task.CompletedTask;
            }

            /// <summary>
            /// Close requests are accepted and dropped; these tests look only at change lists.
            /// </summary>
            public Task OnRequestCloseAsync(IServerRequest<IRequestCloseClientData> request) => Task.CompletedTask;
        }

        private static (string, long, EntityState)[] Events(IEntityChangeLogListData changes)
        {
            // The cast throws if an event is not an EntityChangeLogEntry; value tuples compare
            // field by field, so Assert.Equal can match whole arrays.
            return changes.GetOrderedEventList().Cast<EntityChangeLogEntry>().Select(e => (e.EntityName, e.EntityID, e.State)).ToArray();
        }

        [Fact]
        public void EveryCallThatSaves_TellsTheSessionWhichEntitiesWereAddedChangedAndDeleted()
        {
            var created = service.NewKeyWord(server.Request<IKeyWordNewData>(session, new KeyWordNewData(tenantId, "Steuer", null)));
            created.Result.ThrowExceptionOnFailed();
            // The new keyword's ID, which each of the three change lists must carry.
            long id = created.Data.NewEntityID;
            service.UpdateKeyWord(server.Request<IKeyWordUpdateData>(session, new KeyWordUpdateData(id, 0, "Steuern", null))).Result.ThrowExceptionOnFailed();
            service.DeleteKeyWord(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();

            // One list for each saving call: add, update, delete.
            Assert.Equal(3, client.Changes.Count);
            Assert.Equal(new[] { ("KeyWord", id, EntityState.Added) }, Events(client.Changes[0]));
            Assert.Equal(new[] { ("KeyWord", id, EntityState.Modified) }, Events(client.Changes[1]));
            // The delete's list holds more than the keyword's own entry, because a DeletedItem row
            // is added with it, so the checks use Contains rather than an exact match.
            var deleted = Events(client.Changes[2]);
            Assert.Contains(("KeyWord", id, EntityState.Deleted), deleted);
            Assert.Contains(deleted, e => e.Item1 == "DeletedItem" && e.Item3 == EntityState.Added);
            // The delete's list has exactly one change log, and it names the tenant the keyword
            // belongs to.
            Assert.Equal(tenantId, ((IEntityChangeLog)client.Changes[2].ChangeLogs.Single()).TenantID);
        }

        [Fact]
        public void ACallThatSavesNothing_ReadsOrIsRefused_TellsTheSessionNothing()
        {
            // Reads all keywords with an empty path set; it succeeds but saves nothing.
            var query = server.Get<IEntityQueryService>().QueryEntities(server.Request<IEntityQueryRequest>(session,
                new EntityQueryRequest(server.Get<IEntityModelDocMgmt>().KeyWord.AllQuery, EntityPathes.Empty)));
            // A name of only a blank is refused, so nothing is saved.
            var refused = service.NewKeyWord(server.Request<IKeyWordNewData>(session, new KeyWordNewData(tenantId, " ", null)));

            Assert.Equal(FunctionResult.Succeeded, query.Result.Result);
            Assert.Equal(FunctionResult.Failed, refused.Result.Result);
            // Neither the read nor the refused call produced a change list.
            Assert.Empty(client.Changes);
        }
    }
}
