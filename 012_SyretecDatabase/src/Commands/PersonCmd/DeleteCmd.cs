/*
 * Moves a person into the deleted-items archive and then removes the live rows. ExecuteDb loads
 * the person with channels, locations and organization links, checks the tenant, and refuses when
 * other rows still reference the person. CreateDeletedItem then copies the data into new DEL_
 * entities under a DeletedItem record. The live link, channel, location and person rows are
 * removed, and one SaveChanges commits the archive and the removals together. CreateDeletedItem is
 * public static and does not save, so committing is left to whoever calls it.
 */
using System.Linq;
using Syretec.DocMgmt.Server.Db;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Database.Functions;
using Syretec.General.Exceptions;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.PersonCmd
{
    class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, Data.NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Precondition: person.CommunicationChannels with each CommunicationChannel, Locations
        /// with each Location, and Organizations must be loaded, because the projections below
        /// dereference them.
        /// </summary>
        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, Person person)
        {
            var deletedItem = EntityManagement.CreateDeletedItem<Person>(evt, person, PersonDesc.EntityNameID);

            // The display name is composed from title, first name and last name; the person's
            // Description goes to ItemDescription, not into DEL_Person.
            deletedItem.ItemName = DocMgmtNameHelper.GetPersonFullName(person.Title, person.FirstName, person.LastName);
            deletedItem.ItemDescription = person.Description;

            db.DeletedItems.Add(deletedItem);

            // Field values are copied into new DEL_ rows rather than pointing at the live
            // entities, so the archive keeps its data after the live rows are removed.
            var delPerson = new DEL_Person()
            {
                DeletedItem = deletedItem,
                TenantID = person.TenantID,
                FirstName = person.FirstName,
                LastName = person.LastName,
                Title = person.Title,
            };

            delPerson.CommunicationChannels = person.CommunicationChannels.Select(
                c => new DEL_Person_CommunicationChannel()
                {
                    TenantID = person.TenantID,
                    CommunicationChannelRelationID = c.CommunicationChannelRelationID,
                    DelCommunicationChannel = new DEL_CommunicationChannel()
                    {
                        TenantID = person.TenantID,
                        Definition = c.CommunicationChannel.Definition,
                        Description = c.CommunicationChannel.Description,
                        Name = c.CommunicationChannel.Name,
                        Type = c.CommunicationChannel.Type,
                    }
                }).ToList();

            delPerson.Locations = person.Locations.Select(
                c => new DEL_Person_Location()
                {
                    TenantID = person.TenantID,
                    LocationRelationID = c.LocationRelationID,
                    DelLocation = new DEL_Location()
                    {
                        TenantID = person.TenantID,
                        City = c.Location.City,
                        Country = c.Location.Country,
                        HouseNumber = c.Location.HouseNumber,
                        PostalCode = c.Location.PostalCode,
                        Street = c.Location.Street,
                    }
                }).ToList();

            // Organization links are archived as IDs and relation IDs only; the organizations
            // themselves are not copied.
            delPerson.Organizations = person.Organizations.Select(
                c => new DEL_Person_Organization()
                {
                    TenantID = person.TenantID,
                    OrganizationID = c.OrganizationID,
                    OrganizationRelationID = c.OrganizationRelationID,
                }).ToList();

            db.DEL_Person.Add(delPerson);

        }


        /// <summary>
        /// Only the ID is validated here; existence, tenant and references are checked in
        /// ExecuteDb.
        /// </summary>
        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData person, IDatabaseAction<TDbContainer> dbAction)
    : base(uacConfig, DocMgmtCommandIDs.PERSON_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
        c => EntityManagement.CheckValidID<Property_ID>(c.ID)), person, dbAction)
        {

        }



        protected override Data.NoData ExecuteDb()
        {
            // The three paths are exactly the navigations that CreateDeletedItem and the removal
            // loops below walk.
            var person = EntityManagement.GetEntityByID<Person, Entity_Person>(this.Evt, this.Database.Persons, this.ParameterValue.ID,
                new EntityPathes<PersonPath>(c => c.CommunicationChannels.CommunicationChannel,
            c => c.Locations.Location,
            c => c.Organizations)
            );

            EnforceTenantAllowed(person.TenantID);



            // This runs before anything is archived or removed. A count above zero throws a user
            // message carrying the last name and the count, so nothing is changed.
            var foreignKeyReferenceCount = this.Database.GetForeignKeyReferenceCount(this.Evt, person);
            if (foreignKeyReferenceCount > 0)
            {
                throw new UserMessageException(new PersonCannotBeDeletedRefs(person.LastName, foreignKeyReferenceCount));
            }

            // The archive is built while the navigation collections are still populated, before
            // the loops below remove their rows.
            CreateDeletedItem(this.Evt, this.Database, person);

            // ToList takes a copy first so that removing link rows cannot alter the sequence being
            // enumerated.
            foreach (var personCommunicationChannel in person.CommunicationChannels.ToList())
            {
                // The channel is captured before its link is removed. It is removed as well
                // because CreateCmd gives each link its own channel.
                var channel = personCommunicationChannel.CommunicationChannel;
                this.Database.Person_CommunicationChannel.Remove(personCommunicationChannel);
                this.Database.CommunicationChannels.Remove(channel);
            }

            foreach (var personLocation in person.Locations.ToList())
            {
                var location = personLocation.Location;
                this.Database.Person_Location.Remove(personLocation);
                this.Database.Locations.Remove(location);
            }

            foreach (var personOrganization in person.Organizations.ToList())
            {
                // Only the link is removed; the organization itself stays.
                this.Database.Person_Organization.Remove(personOrganization);
            }

            this.Database.Persons.Remove(person);

            // A single save commits the new archive rows and every removal together.
            this.Database.SaveChanges();

            return Data.NoData.Instance;
        }

    }
}
