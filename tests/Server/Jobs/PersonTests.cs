/*
 * Drives the person commands of IDocumentManagementService against an in-process server and checks
 * every outcome by reading the database directly. xUnit makes a new instance of the class for each
 * test and calls Dispose afterwards, so each test gets its own InProcessServer, session and tenant
 * ID from the field initializer and the constructor. The tests count rows across whole tables, so
 * they rely on a store that starts with one tenant and none of the rows they create. The helpers
 * create organizations, relations and persons through the service and pass each result through
 * ThrowExceptionOnFailed before reading the new ID. ReadPerson loads a person with its link rows
 * untracked, and DeletePerson returns the archive ID that the undelete and final-delete calls
 * take.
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
    /// Persons with their communication channels, locations and organizations end to end through
    /// IDocumentManagementService, from the container as the App fills it.
    /// </summary>
    [Collection(nameof(DatabaseFileCollection))]
    public sealed class PersonTests : IDisposable
    {
        /// <summary>
        /// One server per test instance; Dispose at the end of each test releases it.
        /// </summary>
        private readonly InProcessServer server = new InProcessServer();
        /// <summary>
        /// Every request of the class is built with this session, opened once in the constructor.
        /// </summary>
        private readonly ISessionData session;
        private readonly IDocumentManagementService service;
        /// <summary>
        /// ID of the store's only tenant; every person, organization and relation the tests create
        /// through the service belongs to it.
        /// </summary>
        private readonly long tenantId;

        public PersonTests()
        {
            session = server.StartWithSession();
            service = server.Get<IDocumentManagementService>();
            using var db = server.OpenDatabase();
            // Single throws unless the store holds exactly one tenant, so a store with extra
            // tenants stops every test at this point.
            tenantId = db.Tenants.Single().ID;
        }

        public void Dispose() => server.Dispose();

        private long NewOrganization(string name)
        {
            // The empty channel and location arrays leave the organization without child rows, so
            // channel and location counts in the tests come from persons alone.
            var response = service.NewOrganization(server.Request<IOrganizationNewData>(session, new OrganizationNewData(tenantId, name, null, null, new ICommunicationChannelData[0], new ILocationData[0])));
            // The result is checked before Data is read, so a refused creation shows up in the
            // helper rather than at a later assertion.
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        private long NewPersonOrganizationRelation(string name)
        {
            var response = service.NewPersonOrganizationRelation(server.Request<IPersonOrganizationRelationNewData>(session, new PersonOrganizationRelationNewData(tenantId, name, null)));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        /// <summary>
        /// Every person gets the same title, first name and description, one e-mail channel and one
        /// location in Thun; only the last name and the organization links vary. Channel and
        /// location carry ID 0, while the update test sends back a known location ID.
        /// </summary>
        private long NewPerson(string lastName, params IPersonOrganizationData[] organizations)
        {
            var response = service.NewPerson(server.Request<IPersonNewData>(session, new PersonNewData(tenantId, "Dr.", "Anna", lastName, "Kundin",
                new[] { new CommunicationChannelData(0, null, CommunicationChannelType.EMail, "Privat", null, "anna@example.org") },
                new[] { new LocationData(0, null, "CH", "Thun", "3600", "Bälliz", "2") },
                organizations)));
            response.Result.ThrowExceptionOnFailed();
            return response.Data.NewEntityID;
        }

        /// <summary>
        /// Channels, locations and organization links are loaded eagerly and untracked, so the
        /// navigations stay filled after the context is disposed at the end of the method;
        /// SingleOrDefault gives null when no person has the ID.
        /// </summary>
        private Person ReadPerson(long id)
        {
            using var db = server.OpenDatabase();
            return db.Persons.AsNoTracking()
                     .Include(p => p.CommunicationChannels).ThenInclude(c => c.CommunicationChannel)
                     .Include(p => p.Locations).ThenInclude(l => l.Location)
                     .Include(p => p.Organizations)
                     .SingleOrDefault(p => p.ID == id);
        }

        /// <summary>
        /// Returns the highest ID in DEL_Person, which is this deletion's archive row as long as
        /// archive IDs grow with each insert. Undelete and final delete take this ID, not the
        /// person's.
        /// </summary>
        private long DeletePerson(long id)
        {
            service.DeletePerson(server.Request<IEntityDeleteData>(session, new EntityDeleteData(id))).Result.ThrowExceptionOnFailed();
            using var db = server.OpenDatabase();
            return db.DEL_Person.Max(d => d.ID);
        }

        [Fact]
        public void NewPerson_StoresItWithChannelLocationAndOneLinkPerOrganization()
        {
            long organizationId = NewOrganization("Syretec");
            long relationId = NewPersonOrganizationRelation("Angestellte");

            // The same organization is given twice, first with a relation and then without; the
            // assertions below expect one link that keeps the relation of the first entry.
            long id = NewPerson("Muster", new PersonOrganizationData(organizationId, relationId), new PersonOrganizationData(organizationId, null));

            Person person = ReadPerson(id);
            // The tuple compares all stored scalar fields at once, including the tenant taken from
            // the request.
            Assert.Equal(("Dr.", "Anna", "Muster", "Kundin", tenantId), (person.Title, person.FirstName, person.LastName, person.Description, person.TenantID));
            // Single also asserts that exactly one channel and, below, one location were stored.
            Assert.Equal("anna@example.org", person.CommunicationChannels.Single().CommunicationChannel.Definition);
            Assert.Equal("Thun", person.Locations.Single().Location.City);
            Person_Organization link = person.Organizations.Single();
            Assert.Equal((organizationId, (long?)relationId), (link.OrganizationID, link.OrganizationRelationID));
        }

        [Fact]
        public void UpdatePerson_ChangesItsValuesAndBringsChannelsLocationsAndOrganizationsInLineWithTheLists()
        {
            long firstOrganization = NewOrganization("Syretec");
            long secondOrganization = NewOrganization("Muster AG");
            // The person starts with one e-mail channel, one location in Thun and a link to the
            // first organization.
            Person before = ReadPerson(NewPerson("Muster", new PersonOrganizationData(firstOrganization, null)));
            // This location ID is sent back in the update, and the assertions check that the row
            // keeps it and is changed in place.
            long keptLocationId = before.Locations.Single().LocationID;

            // The lists give the full target state. The empty channel list removes the channel,
            // the location with the known ID moves to Bern, and the organization list replaces the
            // first organization with the second. Title and description become null.
            var response = service.UpdatePerson(server.Request<IPersonUpdateData>(session, new PersonUpdateData(before.ID, before.RowVersion, null, "Anna", "Beispiel", null,
                new ICommunicationChannelData[0],
                new[] { new LocationData(keptLocationId, null, "CH", "Bern", "3000", "Marktgasse", "1") },
                new[] { new PersonOrganizationData(secondOrganization, null) })));

            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            Person after = ReadPerson(before.ID);
            Assert.Equal((null, "Anna", "Beispiel", null), (after.Title, after.FirstName, after.LastName, after.Description));
            Assert.Empty(after.CommunicationChannels);
            Assert.Equal((keptLocationId, "Bern"), (after.Locations.Single().LocationID, after.Locations.Single().Location.City));
            Assert.Equal(secondOrganization, after.Organizations.Single().OrganizationID);
            // Removing the channel also deletes the CommunicationChannel row itself, while
            // unlinking the first organization leaves both organization rows in place.
            using var db = server.OpenDatabase();
            Assert.Empty(db.CommunicationChannels);
            Assert.Equal(2, db.Organizations.Count());
        }

        [Fact]
        public void UpdatePersonAddAndRemoveOrganization_LinkTheOrganizationOnceAndUnlinkIt()
        {
            long personId = NewPerson("Muster");
            long organizationId = NewOrganization("Syretec");
            long relationId = NewPersonOrganizationRelation("Angestellte");

            // The first call links with a relation; the second names the same organization without
            // one.
            var added = service.UpdatePersonAddOrganization(server.Request<IPersonAddOrganizationData>(session, new PersonAddOrganizationData(personId, organizationId, relationId)));
            var again = service.UpdatePersonAddOrganization(server.Request<IPersonAddOrganizationData>(session, new PersonAddOrganizationData(personId, organizationId, null)));

            added.Result.ThrowExceptionOnFailed();
            Assert.Equal(FunctionResult.Succeeded, again.Result.Result);
            // Adding an organization that is already linked returns the existing link ID instead
            // of making a second link, and the check below shows the first call's relation is
            // kept.
            Assert.Equal(added.Data.NewEntityID, again.Data.NewEntityID);
            Person_Organization link = ReadPerson(personId).Organizations.Single();
            Assert.Equal((added.Data.NewEntityID, organizationId, (long?)relationId), (link.ID, link.OrganizationID, link.OrganizationRelationID));

            // Removal takes the ID of the Person_Organization link, not the organization ID, and
            // leaves the organization row itself.
            var removed = service.UpdatePersonRemoveOrganization(server.Request<IEntityDeleteData>(session, new EntityDeleteData(added.Data.NewEntityID)));

            Assert.Equal(FunctionResult.Succeeded, removed.Result.Result);
            Assert.Empty(ReadPerson(personId).Organizations);
            using var db = server.OpenDatabase();
            Assert.Single(db.Organizations);
        }

        [Fact]
        public void DeleteUndeleteAndDeleteFinal_MoveThePersonWithChannelsLocationsAndOrganizationsThroughTheRecycleBin()
        {
            long organizationId = NewOrganization("Syretec");
            long id = NewPerson("Muster", new PersonOrganizationData(organizationId, null));

            // After the delete, the person, its link and its channel leave the live tables and
            // appear in DEL_ tables tied to one DeletedItem. The item's description is the
            // person's description ("Kundin"), and its name contains the last name.
            long delId = DeletePerson(id);

            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.Persons);
                Assert.Empty(db.Person_Organization);
                Assert.Empty(db.CommunicationChannels);
                DEL_Person deleted = db.DEL_Person.Include(d => d.DeletedItem).Include(d => d.Organizations)
                                       .Include(d => d.CommunicationChannels).ThenInclude(c => c.DelCommunicationChannel)
                                       .Include(d => d.Locations).ThenInclude(l => l.DelLocation).Single();
                Assert.Equal(("Kundin", "Muster"), (deleted.DeletedItem.ItemDescription, deleted.LastName));
                Assert.Contains("Muster", deleted.DeletedItem.ItemName);
                Assert.Equal("anna@example.org", deleted.CommunicationChannels.Single().DelCommunicationChannel.Definition);
                Assert.Equal("Thun", deleted.Locations.Single().DelLocation.City);
                Assert.Equal(organizationId, deleted.Organizations.Single().OrganizationID);
            }

            // Undelete takes the archive ID. The restored person is read by the returned
            // NewEntityID, not by the old ID.
            var undeleted = service.UndeletePerson(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            undeleted.Result.ThrowExceptionOnFailed();
            Person restored = ReadPerson(undeleted.Data.NewEntityID);
            Assert.Equal(("Dr.", "Anna", "Muster", "Kundin"), (restored.Title, restored.FirstName, restored.LastName, restored.Description));
            Assert.Equal("anna@example.org", restored.CommunicationChannels.Single().CommunicationChannel.Definition);
            Assert.Equal("Thun", restored.Locations.Single().Location.City);
            Assert.Equal(organizationId, restored.Organizations.Single().OrganizationID);
            // A successful undelete clears the archived person, its archived links and its
            // DeletedItem.
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.DEL_Person);
                Assert.Empty(db.DEL_Person_Organization);
                Assert.Empty(db.DeletedItems);
            }

            // A second delete writes a new archive row, so delId is fetched again before the final
            // delete.
            delId = DeletePerson(restored.ID);
            var final = service.DeleteFinalPerson(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            Assert.Equal(FunctionResult.Succeeded, final.Result.Result);
            // Final delete removes the archive rows of the person, its links, channel and location
            // and the DeletedItem, but the linked organization stays live.
            using (var db = server.OpenDatabase())
            {
                Assert.Empty(db.Persons);
                Assert.Empty(db.DEL_Person);
                Assert.Empty(db.DEL_Person_CommunicationChannel);
                Assert.Empty(db.DEL_Person_Location);
                Assert.Empty(db.DEL_Person_Organization);
                Assert.Empty(db.DEL_CommunicationChannel);
                Assert.Empty(db.DEL_Location);
                Assert.Empty(db.DeletedItems);
                Assert.Single(db.Organizations);
            }
        }

        [Fact]
        public void DeleteFinalManyPersons_EmptiesTheRecycleBinOfPersons()
        {
            // Each DeletePerson call reads the maximum right after its own deletion, so the two
            // calls return two different archive IDs.
            long[] delIds = { DeletePerson(NewPerson("Muster")), DeletePerson(NewPerson("Beispiel")) };

            var response = service.DeleteFinalManyPersons(server.Request<IEntityDeleteManyData>(session, new EntityDeleteManyData(delIds)));

            // One call with both archive IDs clears the archived persons together with their
            // archived channels and their deleted items.
            Assert.Equal(FunctionResult.Succeeded, response.Result.Result);
            using var db = server.OpenDatabase();
            Assert.Empty(db.DEL_Person);
            Assert.Empty(db.DEL_CommunicationChannel);
            Assert.Empty(db.DeletedItems);
        }

        [Fact]
        public void UndeletePerson_WhoseOrganizationWasDeletedMeanwhile_RestoresThePersonWithoutTheLink()
        {
            long organizationId = NewOrganization("Syretec");
            long delId = DeletePerson(NewPerson("Muster", new PersonOrganizationData(organizationId, null)));
            // The organization is deleted while the person is in the recycle bin, so the archived
            // link refers to an organization that is no longer live.
            service.DeleteOrganization(server.Request<IEntityDeleteData>(session, new EntityDeleteData(organizationId))).Result.ThrowExceptionOnFailed();

            var undeleted = service.UndeletePerson(server.Request<IEntityDeleteFinalData>(session, new EntityDeleteFinalData(false, delId, null)));

            // Undelete still succeeds; only the link to the missing organization is left out of
            // the restored person.
            Assert.Equal(FunctionResult.Succeeded, undeleted.Result.Result);
            Person restored = ReadPerson(undeleted.Data.NewEntityID);
            Assert.Equal("Muster", restored.LastName);
            Assert.Empty(restored.Organizations);
        }

        [Fact]
        public void UpdatePersonAddOrganization_WithoutPersonOrWithAnUnknownOrganization_IsRefused()
        {
            long personId = NewPerson("Muster");
            long organizationId = NewOrganization("Syretec");

            // Person ID 0 is refused as an invalid ID, and the first message parameter names the
            // person ID property.
            var withoutPerson = service.UpdatePersonAddOrganization(server.Request<IPersonAddOrganizationData>(session, new PersonAddOrganizationData(0, organizationId, null)));
            // organizationId + 1 names no organization, because the organization just created is
            // the newest in a store that had none before.
            var unknownOrganization = service.UpdatePersonAddOrganization(server.Request<IPersonAddOrganizationData>(session, new PersonAddOrganizationData(personId, organizationId + 1, null)));

            Assert.Equal(FunctionResult.Failed, withoutPerson.Result.Result);
            Assert.Equal("InvalidEntityID", withoutPerson.Result.UserMessage.FormatKey);
            Assert.Equal("Property_PersonID", withoutPerson.Result.UserMessage.Parameters[0].UserMessageParameter.FormatKey);
            Assert.Equal(FunctionResult.Failed, unknownOrganization.Result.Result);
            Assert.Equal("EntityIDDoesNotExist", unknownOrganization.Result.UserMessage.FormatKey);
            // Neither refused call leaves a link behind.
            Assert.Empty(ReadPerson(personId).Organizations);
        }

        [Fact]
        public void NewAndUpdatePerson_WithAnOrganizationOfAnotherTenant_AreRefused()
        {
            Person before = ReadPerson(NewPerson("Muster"));
            long foreignId;
            // A second tenant and its organization are written directly through the context, not
            // through the service, so the organization exists but belongs to another tenant.
            using (var db = server.OpenDatabase())
            {
                var other = new Tenant { Description = "Fremd" };
                db.Tenants.Add(other);
                db.SaveChanges();
                var foreign = new Organization { TenantID = other.ID, Name = "Fremd AG" };
                db.Organizations.Add(foreign);
                db.SaveChanges();
                foreignId = foreign.ID;
            }
            var organizations = new[] { new PersonOrganizationData(foreignId, null) };

            // Both the new person in this test's tenant and the update of the existing person name
            // the foreign organization.
            var created = service.NewPerson(server.Request<IPersonNewData>(session, new PersonNewData(tenantId, null, "Eva", "Beispiel", null,
                new ICommunicationChannelData[0], new ILocationData[0], organizations)));
            var updated = service.UpdatePerson(server.Request<IPersonUpdateData>(session, new PersonUpdateData(before.ID, before.RowVersion, null, "Anna", "Muster", null,
                new ICommunicationChannelData[0], new ILocationData[0], organizations)));

            // Both calls are refused. The checks below show that the new person was not stored and
            // the existing person got no link.
            Assert.Equal((FunctionResult.Failed, FunctionResult.Failed), (created.Result.Result, updated.Result.Result));
            using var check = server.OpenDatabase();
            Assert.Single(check.Persons);
            Assert.Empty(check.Person_Organization);
        }
    }
}
