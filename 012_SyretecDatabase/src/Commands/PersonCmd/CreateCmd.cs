/*
 * Creates a person for one tenant from the request data, together with its communication channels,
 * locations and organization links, and returns the new person's ID. The constructor gives the
 * base class a validator that checks TenantID and LastName. ExecuteDb checks the tenants, then
 * builds the whole entity graph in memory, stamping every child and link row with the request's
 * TenantID. It then adds only the root person and calls SaveChanges once.
 */
using System;
using System.Linq;
using Syretec.DocMgmt.Server.Db;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Server.Commands;
using Syretec.General.UAC;
using Syretec.General;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.Functions;

namespace Syretec.Database.Commands.PersonCmd
{
    class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonNewData, Int64>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// The validator checks only that TenantID is a valid ID and LastName is not empty;
        /// FirstName, Title, Description and the three collections are not checked here.
        /// </summary>
        public CreateCmd(IUACConfig uacConfig, IPersonNewData data, IDatabaseAction<TDbContainer> db)
        : base(uacConfig, DocMgmtCommandIDs.PERSON_NEW, new ParameterValidatorBase<IPersonNewData>(
            p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
            p => EntityManagement.CheckNotEmpty<Property_LastName>(p.LastName)), data, db)
        {

        }



        protected override long ExecuteDb()
        {
            // The request's tenant is checked before any entity is built or added.
            EnforceTenantAllowed(this.ParameterValue.TenantID);

            var person = new Person()
            {
                TenantID = this.ParameterValue.TenantID,
                Description = this.ParameterValue.Description,
                FirstName = this.ParameterValue.FirstName,
                LastName = this.ParameterValue.LastName,
                Title = this.ParameterValue.Title,
            };

            // A null collection is skipped, so the person's CommunicationChannels keep whatever
            // value the Person constructor gives them.
            if (this.ParameterValue.CommunicationChannels != null)
            {
                person.CommunicationChannels = this.ParameterValue.CommunicationChannels.Select(c => CreatePerson_CommunicationChannel(c)).ToList();
            }

            if (this.ParameterValue.Locations != null)
            {
                person.Locations = this.ParameterValue.Locations.Select(c => CreatePerson_Location(c)).ToList();
            }

            // The organizations are checked first and linked second, so no links are built until
            // every referenced organization has been looked up and its tenant checked.
            if (this.ParameterValue.Organizations != null)
            {
                // Each organization must exist in an allowed tenant, as in OrgaAddCmd.
                foreach (var c in this.ParameterValue.Organizations)
                    EnforceTenantAllowed(EntityManagement.GetEntityByID<Organization, Entity_Organization>(Evt, Database.Organizations, c.OrganizationID).TenantID);

                // Entries that share an OrganizationID collapse to the first one. For example,
                // organization 7 sent with relation 1 and then relation 2 gives a single link with
                // relation 1. The tenant loop above still visits both entries.
                person.Organizations = this.ParameterValue.Organizations.GroupBy(c => c.OrganizationID)
                    .Select(k => k.First())
                    .Select(c => CreatePerson_Organization(c))
                    .ToList();
            }

            // Only the root is added; the channel, location and organization link rows reach the
            // database through its navigation collections.
            this.Database.Persons.Add(person);

            this.Database.SaveChanges();

            // Read after SaveChanges so the value is the ID of the saved row.
            return person.ID;

        }

        /// <summary>
        /// Each input builds a new CommunicationChannel owned by this person's link row; no
        /// existing channel is reused.
        /// </summary>
        Person_CommunicationChannel CreatePerson_CommunicationChannel(ICommunicationChannelData c)
            => new Person_CommunicationChannel()
            {
                TenantID = this.ParameterValue.TenantID,
                CommunicationChannelRelationID = c.ChannelRelationID,
                CommunicationChannel = new CommunicationChannel()
                {
                    TenantID = this.ParameterValue.TenantID,
                    Definition = c.Definition,
                    Description = c.Description,
                    Name = c.Name,
                    Type = c.Type,
                }
            };

        /// <summary>
        /// Like channels, each input creates a new Location row and does not look up an existing
        /// address.
        /// </summary>
        Person_Location CreatePerson_Location(ILocationData c)
            => new Person_Location()
            {
                TenantID = this.ParameterValue.TenantID,
                LocationRelationID = c.LocationRelationID,
                Location = new Location()
                {
                    TenantID = this.ParameterValue.TenantID,
                    City = c.City,
                    Country = c.Country,
                    HouseNumber = c.HouseNumber,
                    PostalCode = c.PostalCode,
                    Street = c.Street,
                }
            };

        /// <summary>
        /// Only a link row is created; OrganizationID points at an existing organization, which the
        /// tenant loop in ExecuteDb has already looked up.
        /// </summary>
        Person_Organization CreatePerson_Organization(IPersonOrganizationData c)
            => new Person_Organization()
            {
                TenantID = this.ParameterValue.TenantID,
                OrganizationID = c.OrganizationID,
                OrganizationRelationID = c.OrganizationRelationID
            };

    }
}
