/*
 * Drives organizations with their communication channels and locations against an in-process
 * server through create, update, delete to the recycle bin, undelete, final delete and bulk final
 * delete. NewOrganization always sends one phone channel and one location, optionally tied to
 * relation entries, so each test knows which child rows exist. ReadOrganization loads an
 * organization with both join collections and their targets from a fresh context.
 * DeleteOrganization returns the recycle-bin entry ID that undelete and final delete take. The
 * tests then read the live and recycle-bin tables to show that the children follow their
 * organization in each step.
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
    /// Organizations with their communication channels and locations end to end through
    /// IDocumentManagementService, from the container as the App fills it.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class OrganizationTests : IDisposable
    {
        private readonly InProcessServer server = new InProcessServer();
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        private readonly long tenantId;

        public OrganizationTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        /// <summary>
        /// The optional IDs set the relation of the channel and of the location. Both default to
        /// none.
        /// </summary>
        private long NewOrganization(string name, long? channelRelationId = null, long? locationRelationId = null)
        {
            // ID 0 in the channel and location data marks an entry to create. Full name and
            // description are derived from the name so the tests can assert them.
            var response = service.NewOrganization(server.Request<IOrganizationNewData>(session, new OrganizationNewData(tenantId, name, name + " AG", "Lieferant",
                new[] { new CommunicationChannelData(0, channelRelationId, CommunicationChannelType.Phone, "Zentrale", null, "+41 31 000 00 00") },
                new[] { new LocationData(0, locationRelationId, "CH", "Bern", "3000", "Marktgasse", "1") })));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private Organization ReadOrganization(long id)
        {
            using var db = server.OpenDatabase();
            // Include and ThenInclude load the join rows, and the channel and location behind
            // them, before the context is disposed, so the returned graph can be used afterwards.
            // SingleOrDefault gives null once the organization is gone.
            return db.Organizations.AsNoTracking()
                     .Include(o => o.CommunicationChannels).ThenInclude(c => c.CommunicationChannel)
                     .Include(o => o.Locations).ThenInclude(l => l.Location)
                     .SingleOrDefault(o => o.ID == id);
        }

        private long DeleteOrganization(long id)
        {
            service.DeleteOrganization(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            // Highest ID in the organization recycle bin, taken as the entry this delete made.
            return db.DEL_Organization.Max(d => d.ID);
        }

        [Fact]
        public void NewOrganization_StoresItWithOneChannelAndOneLocationOfItsOwn()
        {
            long id = NewOrganization("Syretec");

            Organization organization = ReadOrganization(id);
            Assert.Equal(("Syretec", "Syretec AG", "Lieferant", tenantId), (organization.Name, organization.FullName, organization.Description, organization.TenantID));
            // Single checks that the organization got exactly the one channel and one location
            // that NewOrganization sends.
            CommunicationChannel channel = organization.CommunicationChannels.Single().CommunicationChannel;
            Assert.Equal(("Zentrale", "+41 31 000 00 00", tenantId), (channel.Name, channel.Definition, channel.TenantID));
            Location location = organization.Locations.Single().Location;
            Assert.Equal(("CH", "Bern", "3000", "Marktgasse", "1"), (location.Country, location.City, location.PostalCode, location.Street, location.HouseNumber));
        }

        [Fact]
        public void UpdateOrganization_ChangesItsValuesAndBringsChannelsAndLocationsInLineWithTheList()
        {
            Organization before = ReadOrganization(NewOrganization("Syretec"));
            // The channel ID is sent back in the update. The location ID is kept to show that the
            // location row itself goes away.
            long keptChannelId = before.CommunicationChannels.Single().CommunicationChannelID;
            long droppedLocationId = before.Locations.Single().LocationID;

            // The lists give the wanted state. The known channel ID with a new number updates that
            // channel, ID 0 adds a second one, and the empty location array drops the existing
            // location. The two nulls clear full name and description.
            var response = service.UpdateOrganization(server.Request<IOrganizationUpdateData>(session, new OrganizationUpdateData(before.ID, before.RowVersion, "Syretec GmbH", null, null,
                new[]
                {
                    new CommunicationChannelData(keptChannelId, null, CommunicationChannelType.Phone, "Zentrale", null, "+41 31 111 11 11"),
                    new CommunicationChannelData(0, null, CommunicationChannelType.EMail, "Post", null, "info@example.org"),
                },
                new ILocationData[0])));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Organization after = ReadOrganization(before.ID);
            Assert.Equal(("Syretec GmbH", null, null), (after.Name, after.FullName, after.Description));
            Assert.Equal(new[] { "+41 31 111 11 11", "info@example.org" },
                         after.CommunicationChannels.Select(c => c.CommunicationChannel.Definition).OrderBy(d => d).ToArray());
            // The kept channel is changed in place and not replaced by a new row with the same
            // values.
            Assert.Contains(after.CommunicationChannels, c => c.CommunicationChannelID == keptChannelId);
            Assert.Empty(after.Locations);
            using var db = server.OpenDatabase();
            // Dropping the location from the list deletes the location row, not just the join row.
            Assert.DoesNotContain(db.Locations, l => l.ID == droppedLocationId);
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveTheOrganizationWithChannelsAndLocationsThroughTheRecycleBin()
        {
            long id = NewOrganization("Syretec");

            long delId = DeleteOrganization(id);

            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.Organizations);
                // Deleting moves the children too: the live channel and location tables are
                // emptied, and their copies hang off the DEL_Organization entry.
                Assert.Empty(db.CommunicationChannels);
                Assert.Empty(db.Locations);
                DEL_Organization deleted = db.DEL_Organization.Include(d => d.DeletedItem)
                                             .Include(d => d.CommunicationChannels).ThenInclude(c => c.DelCommunicationChannel)
                                             .Include(d => d.Locations).ThenInclude(l => l.DelLocation).Single();
                // ItemDescription holds the organization description, while FullName stays on the
                // recycle-bin row itself.
                Assert.Equal(("Syretec", "Lieferant", "Syretec AG"), (deleted.DeletedItem.ItemName, deleted.DeletedItem.ItemDescription, deleted.FullName));
                Assert.Equal("+41 31 000 00 00", deleted.CommunicationChannels.Single().DelCommunicationChannel.Definition);
                Assert.Equal("Bern", deleted.Locations.Single().DelLocation.City);
            }

            var undeleted = service.UndeleteOrganization(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            // The restored organization has the ID reported in NewEntityID, and its channel and
            // location come back with their values.
            Organization restored = ReadOrganization(undeleted.Data.NewEntityID);
            Assert.Equal(("Syretec", "Syretec AG", "Lieferant"), (restored.Name, restored.FullName, restored.Description));
            Assert.Equal("+41 31 000 00 00", restored.CommunicationChannels.Single().CommunicationChannel.Definition);
            Assert.Equal("Bern", restored.Locations.Single().Location.City);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.DEL_Organization);
                Assert.Empty(db.DEL_CommunicationChannel);
                Assert.Empty(db.DEL_Location);
                Assert.Empty(db.DeletedItems);
            }

            delId = DeleteOrganization(restored.ID);
            // Final delete needs the entry ID of this second delete, since undelete used up the
            // first entry.
            var final = service.DeleteFinalOrganization(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.Organizations);
                Assert.Empty(db.DEL_Organization);
                // Final delete must also clear the recycle-bin join tables between the entry and
                // its channel and location copies.
                Assert.Empty(db.DEL_Organization_CommunicationChannel);
                Assert.Empty(db.DEL_Organization_Location);
                Assert.Empty(db.DEL_CommunicationChannel);
                Assert.Empty(db.DEL_Location);
                Assert.Empty(db.DeletedItems);
            }
        }

        [Fact]
        public void DeleteFinalManyOrganizations_EmptiesTheRecycleBinOfOrganizations()
        {
            // Each organization is created and deleted at once, and both entry IDs go into one
            // bulk final delete.
            long[] delIds = { DeleteOrganization(NewOrganization("Syretec")), DeleteOrganization(NewOrganization("Muster")) };

            var response = service.DeleteFinalManyOrganizations(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds)));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(db.DEL_Organization);
            // The copied channels are removed together with their entries.
            Assert.Empty(db.DEL_CommunicationChannel);
            Assert.Empty(db.DeletedItems);
        }

        [Fact]
        public void UndeleteOrganization_WhoseChannelRelationWasDeletedMeanwhile_RestoresTheChannelWithoutIt()
        {
            // A relation entry is made first, so the channel of the new organization can refer to
            // it.
            var relation = service.NewOrganizationCommunicationChannelRelation(server.Request<IOrganizationCommunicationChannelRelationNewData>(session,
                new OrganizationCommunicationChannelRelationNewData(tenantId, "Geschäftlich", null)));
            relation.Result.ThrowExceptionOnFailed();
            long delId = DeleteOrganization(NewOrganization("Syretec", relation.Data.NewEntityID));
            // The relation is deleted while the organization sits in the recycle bin. This delete
            // succeeds, so undelete cannot take the relation back.
            service.DeleteOrganizationCommunicationChannelRelation(server.Request<IEntityDeleteData>(session, new EntityDeleteData(relation.Data.NewEntityID)))
                   .Result.ThrowExceptionOnFailed();

            var undeleted = service.UndeleteOrganization(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            // Undelete still succeeds, and the channel comes back with its name but with no
            // relation.
            Assert.Equal(FunctionResult.Succeeded, undeleted.Result.Result);
            Organization_CommunicationChannel channel = ReadOrganization(undeleted.Data.NewEntityID).CommunicationChannels.Single();
            Assert.Null(channel.CommunicationChannelRelationID);
            Assert.Equal("Zentrale", channel.CommunicationChannel.Name);
        }

        [Fact]
        public void DeleteOrganization_LinkedToAPerson_IsRefusedWithTheCount()
        {
            long id = NewOrganization("Syretec");
            using (var db = server.OpenDatabase())
            {
                // The person and its join row to the organization are written straight to the
                // database, outside the service, to make a reference.
                db.Persons.Add(new Person
                {
                    TenantID = tenantId,
                    LastName = "Muster",
                    Organizations = new List<Person_Organization> { new Person_Organization { TenantID = tenantId, OrganizationID = id } },
                });
                db.SaveChanges();
            }

            var response = service.DeleteOrganization(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id)));

            // Refused with its message key. ReadOrganization still finds the organization, so
            // nothing was moved.
            Assert.Equal(FunctionResult.Failed, response.Result.Result);
            Assert.Equal("OrganizationCannotBeDeletedRefs", response.Result.UserMessage.FormatKey);
            Assert.NotNull(ReadOrganization(id));
        }
    }
}
