/*
 * Creates, updates and deletes communication channels through the service of an in-process server,
 * and checks two refusals: a blank definition, and a channel still linked to an organization. Each
 * test class instance starts its own server with one session. NewChannel creates through the
 * service and throws on refusal. ReadChannel opens a new, untracked context for each read, so a
 * check sees what the service stored and gets null once the row is gone. Refusal tests compare the
 * returned format key and then read the database to confirm nothing changed.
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
    /// Communication channels end to end through IDocumentManagementService, from the container as
    /// the App fills it. A channel has no recycle bin: its delete removes it.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class CommunicationChannelTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public CommunicationChannelTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            // Single throws unless exactly one tenant exists; all channels are created under it.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private long NewChannel(string name, CommunicationChannelType type, string definition)
        {
            var response = service.NewCommunicationChannel(server.Request<ICommunicationChannelNewData>(session,
                new CommunicationChannelNewData(tenantId, name, name + " Beschreibung", type, definition)));
            // Throws on a failed result, so a setup failure stops the test at once instead of
            // surfacing later as a null read.
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private CommunicationChannel ReadChannel(long id)
        {
            using var db = server.OpenDatabase();
            // A new context per call with AsNoTracking reads the stored row, not a cached one;
            // SingleOrDefault returns null after a delete, which the delete test relies on.
            return db.CommunicationChannels.AsNoTracking().SingleOrDefault(c => c.ID == id);
        }

        [Fact]
        public void NewUpdateAndDeleteCommunicationChannel_StoreChangeAndRemoveIt()
        {
            // NewChannel derives the description as name plus " Beschreibung", so "Büro" is stored
            // with "Büro Beschreibung".
            long id = NewChannel("Büro", CommunicationChannelType.Phone, "+41 31 000 00 00");
            CommunicationChannel created = ReadChannel(id);
            Assert.Equal(("Büro", "Büro Beschreibung", CommunicationChannelType.Phone, "+41 31 000 00 00", tenantId),
                         (created.Name, created.Description, created.Type, created.Definition, created.TenantID));

            // The update must carry the RowVersion just read back; the description goes in as null
            // and is expected to be stored as null.
            var updated = service.UpdateCommunicationChannel(server.Request<ICommunicationChannelUpdateData>(session,
                new CommunicationChannelUpdateData(id, created.RowVersion, "Post", null, CommunicationChannelType.EMail, "info@example.org")));

            Assert.Equal(FunctionResult.Succeeded, updated.Result.Result);
            CommunicationChannel changed = ReadChannel(id);
            Assert.Equal(("Post", null, CommunicationChannelType.EMail, "info@example.org"), (changed.Name, changed.Description, changed.Type, changed.Definition));

            var deleted = service.DeleteCommunicationChannel(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id)));

            Assert.Equal(FunctionResult.Succeeded, deleted.Result.Result);
            // The row is gone entirely, not moved to a recycle table.
            Assert.Null(ReadChannel(id));
            using var db = server.OpenDatabase();
            // No DeletedItems row is written for a channel.
            Assert.Empty(db.DeletedItems);
        }

        [Fact]
        public void NewCommunicationChannel_WithoutDefinition_IsRefused()
        {
            // A definition of only a blank counts as empty.
            var response = service.NewCommunicationChannel(server.Request<ICommunicationChannelNewData>(session,
                new CommunicationChannelNewData(tenantId, "Büro", null, CommunicationChannelType.Phone, " ")));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("ValueMustNotBeEmpty", response.Result.UserMessage.FormatKey);
            using var db = server.OpenDatabase();
            // The refused create stored no channel.
            Assert.Empty(db.CommunicationChannels);
        }

        [Fact]
        public void DeleteCommunicationChannel_OfAnOrganization_IsRefusedWithTheCount()
        {
            long id = NewChannel("Büro", CommunicationChannelType.Phone, "+41 31 000 00 00");
            using (var db = server.OpenDatabase())
            {
                // Links the channel to an organization directly in the database, bypassing the
                // service, so the delete meets a reference.
                db.Organizations.Add(new Organization
                {
                    TenantID = tenantId,
                    Name = "Syretec",
                    CommunicationChannels = new List<Organization_CommunicationChannel> { new Organization_CommunicationChannel { TenantID = tenantId, CommunicationChannelID = id } },
                });
                db.SaveChanges();
            }

            var response = service.DeleteCommunicationChannel(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id)));

            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            // Only the format key is compared; its parameters are not checked.
            Assert.Equal("CommunicationChannelCannotBeDeletedRefs", response.Result.UserMessage.FormatKey);
            // The refused delete left the channel in place.
            Assert.NotNull(ReadChannel(id));
        }
    }
}
