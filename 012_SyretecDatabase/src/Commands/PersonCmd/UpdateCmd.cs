/*
 * Updates a person and replaces its communication channels, locations and organization links with
 * the lists in the request. ExecuteDb loads the person with those three collections and checks
 * tenant and row version. It then copies the scalar fields, runs one sync helper per collection,
 * and saves once at the end. Each helper indexes the current links by key, reuses a link whose key
 * appears in the new list, creates a link for any other entry, and removes the links left over.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Base;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.DocMgmt.Database.EF.Helper;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.PersonCmd
{
   internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonUpdateData, NoData>
      where TDbContainer : class, IDocMgmtDbContainerDefault
   {
      public UpdateCmd
         (
            IUACConfig usacConfig,
            IPersonUpdateData data,
            IDatabaseAction<TDbContainer> db
         )
         : base
         (
            usacConfig,
            DocMgmtCommandIDs.PERSON_UPDATE,
            new ParameterValidatorBase<IPersonUpdateData>
               (
                  p => EntityManagement.CheckValidID<Property_ID>(p.ID),
                  p => EntityManagement.CheckNotEmpty<Property_Name>(p.LastName)
               ),
            data,
            db
         )
      {
      }

      /// <summary>
      /// Channel links are keyed by CommunicationChannelID, and ToDictionary throws if the person
      /// already has two links with the same key. Each kept or new link's CommunicationChannel row
      /// receives the incoming name, definition, description and type.
      /// </summary>
      private void UpdateChannels
         (
            Person                           person,
            IEnumerable<ICommunicationChannelData> newChannels
         )
      {
         var removeChannels = person
            .CommunicationChannels
            .ToDictionary(k => k.CommunicationChannelID);

         foreach (var newChannel in newChannels)
         {
            Person_CommunicationChannel personChannel;
            // Example: the person has links for channels 1 and 2, and the request lists channels 2
            // and 7. Channel 2 is updated in place, 7 gets a new link and channel, and 1 stays in
            // removeChannels for deletion.
            if (removeChannels.ContainsKey(newChannel.ChannelID))
            {
               personChannel = removeChannels[newChannel.ChannelID];
               removeChannels.Remove(newChannel.ChannelID);
            }
            else
            {
               // The new channel and its link both take the person's tenant, not a tenant from the
               // request.
               personChannel = new Person_CommunicationChannel
               {
                  TenantID = person.TenantID,
                  CommunicationChannel = new CommunicationChannel
                  {
                     TenantID = person.TenantID
                  }
               };
               person.CommunicationChannels.Add(personChannel);
            }

            personChannel.CommunicationChannelRelationID = newChannel.ChannelRelationID;

            personChannel.CommunicationChannel.Name = newChannel.Name;
            personChannel.CommunicationChannel.Definition = newChannel.Definition;
            personChannel.CommunicationChannel.Description = newChannel.Description;
            personChannel.CommunicationChannel.Type = newChannel.Type;
         }

         // Each leftover link is removed together with its channel row. For organizations, by
         // contrast, only the link is removed.
         foreach (var toDelete in removeChannels.Values)
         {
            var toDeleteChannel = toDelete.CommunicationChannel;
            Database.Person_CommunicationChannel.Remove(toDelete);
            Database.CommunicationChannels.Remove(toDeleteChannel);
         }
      }

      private void UpdateLocations
         (
            Person person,
            IEnumerable<ILocationData> newLocations
         )
      {
         // Uses the same keyed sync as UpdateChannels, keyed by LocationID, and each leftover link
         // is removed along with its Location row. A LocationID repeated in the request matches
         // the existing link only once, so later copies create new locations.
         var toDeleteLoc = person.Locations.ToDictionary(c => c.LocationID);

         foreach (var newLocation in newLocations)
         {
            Person_Location personLocation;

            if (toDeleteLoc.ContainsKey(newLocation.LocationID))
            {
               personLocation = toDeleteLoc[newLocation.LocationID];
               toDeleteLoc.Remove(newLocation.LocationID);
            }
            else
            {
               personLocation = new Person_Location
               {
                  TenantID = person.TenantID,
                  Location = new Location
                  {
                     TenantID = person.TenantID
                  }
               };
               person.Locations.Add(personLocation);
            }

            personLocation.LocationRelationID = newLocation.LocationRelationID;

            personLocation.Location.City = newLocation.City;
            personLocation.Location.Country = newLocation.Country;
            personLocation.Location.HouseNumber = newLocation.HouseNumber;
            personLocation.Location.PostalCode = newLocation.PostalCode;
            personLocation.Location.Street = newLocation.Street;
         }

         foreach (var toDelete in toDeleteLoc.Values)
         {
            var loc = toDelete.Location;
            Database.Person_Location.Remove(toDelete);
            Database.Locations.Remove(loc);
         }
      }

      private void UpdateOrganizations
         (
            Person person,
            IEnumerable<IPersonOrganizationData> persOrgData
         )
      {
         var toDelete = person
            .Organizations
            .ToDictionary(k => k.OrganizationID);

         // Keeps only the first entry per OrganizationID, so a repeated organization produces one
         // link whose relation ID comes from the first entry.
         persOrgData = persOrgData
            .GroupBy(k => k.OrganizationID)
            .Select(x => x.First());

         foreach (var newPersonOrg in persOrgData)
         {
            Person_Organization personOrg;
            if (toDelete.ContainsKey(newPersonOrg.OrganizationID))
            {
               personOrg = toDelete[newPersonOrg.OrganizationID];
               toDelete.Remove(newPersonOrg.OrganizationID);
            }
            else
            {
               // A new link needs an existing organization of an allowed tenant, as in OrgaAddCmd.
               var org = EntityManagement.GetEntityByID<Organization, Entity_Organization>(Evt, Database.Organizations, newPersonOrg.OrganizationID);
               EnforceTenantAllowed(org.TenantID);
               personOrg = new Person_Organization
               {
                  OrganizationID = newPersonOrg.OrganizationID,
                  TenantID = person.TenantID
               };
               person.Organizations.Add(personOrg);
            }

            personOrg.OrganizationRelationID = newPersonOrg.OrganizationRelationID;
         }

         // Only the link row is removed; the Organization itself stays.
         foreach (var personOrg in toDelete.Values)
         {
            Database.Person_Organization.Remove(personOrg);
         }
      }

      protected override NoData ExecuteDb()
      {
         // The three paths load each link with its channel or location, plus the organization
         // links. The sync helpers read these collections and dereference them.
         var person = EntityManagement.GetEntityByID<Person, Entity_Person>
            (
               Evt,
               Database.Persons,
               ParameterValue.ID,
               new EntityPathes<PersonPath>
               (
                  c => c.CommunicationChannels.CommunicationChannel,
                  c => c.Locations.Location,
                  c => c.Organizations
               )
            );

         // Both checks run before any field or collection is changed.
         EnforceTenantAllowed(person.TenantID);
         EnforceNoConcurrency(ParameterValue.RowVersion, person);

         person.Description = ParameterValue.Description;
         person.FirstName = ParameterValue.FirstName;
         person.LastName = ParameterValue.LastName;
         person.Title = ParameterValue.Title;
         // The helpers only change tracked entities and none of them saves, so the whole update is
         // stored by the single LocalSaveChanges below.
         UpdateChannels(person, ParameterValue.CommunicationChannels);
         UpdateLocations(person, ParameterValue.Locations);
         UpdateOrganizations(person, ParameterValue.Organizations);

         LocalSaveChanges();

         return NoData.Instance;
      }
   }
}
