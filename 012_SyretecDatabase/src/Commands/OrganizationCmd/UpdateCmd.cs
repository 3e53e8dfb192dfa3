/*
 * Overwrites an organization and reconciles its communication channels and locations with the
 * lists in the request. ExecuteDb loads the organization with both link collections and their
 * target rows, checks the tenant and row version, and sets the scalar fields. It then hands each
 * list to a helper that matches incoming items to existing links by ID, updates or creates them,
 * and deletes the links left unmatched. One SaveChanges at the end writes everything.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.OrganizationCmd;

/// <summary>
/// Only ID validity and a non-empty Name are validated. FullName, Description and both lists are
/// taken as given.
/// </summary>
internal class UpdateCmd<TDbContainer>(
    IUACConfig usacConfig,
    IOrganizationUpdateData data,
    IDatabaseAction<TDbContainer> db) :
  DatabaseCommandBase<TDbContainer, IOrganizationUpdateData, NoData>(
    usacConfig,
    DocMgmtCommandIDs.ORGANIZATION_UPDATE,
    new ParameterValidatorBase<IOrganizationUpdateData>(
      [
            p => EntityManagement.CheckValidID<Property_ID>(p.ID),
            p => p.Name.CheckNotEmpty<Property_Name>()
      ]),
    data,
    db)
  where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region --- Support Functions -------------------------------------------------- Support Functions ---
    /// <summary>
    /// Existing links are keyed by CommunicationChannelID, and each incoming ChannelID is looked up
    /// there. A match is updated and taken out of the dictionary, any other ID creates a new link
    /// and channel, and whatever remains in the dictionary is deleted. For example, existing 5 and
    /// 7 with incoming 5 and 0 updates 5, adds one new channel and removes 7.
    /// </summary>
    private void UpdateCommunicationChannels(
      Organization organization, 
      IEnumerable<ICommunicationChannelData> newChannels)
    {
        // ToDictionary throws if two loaded links share a CommunicationChannelID.
        var existingChannels = organization.CommunicationChannels.ToDictionary(c => c.CommunicationChannelID);
        foreach (var newChannel in newChannels)
        {
            Organization_CommunicationChannel orgChannel;
            if (existingChannels.ContainsKey(newChannel.ChannelID))
            {
                orgChannel = existingChannels[newChannel.ChannelID];
                // Taking the match out of the dictionary marks it as kept, so the final loop does
                // not delete it.
                existingChannels.Remove(newChannel.ChannelID);
            }
            else
            {
                // Both new rows take TenantID from the organization. Their other fields are filled
                // below, the same way as for a matched entry.
                orgChannel = new Organization_CommunicationChannel()
                {
                    TenantID = organization.TenantID,
                    CommunicationChannel = new CommunicationChannel()
                    {
                        TenantID = organization.TenantID,
                    }
                };
                organization.CommunicationChannels.Add(orgChannel);
            }

            // Every field is overwritten for matched and new entries alike, so the request's
            // values replace the stored ones in full.
            orgChannel.CommunicationChannelRelationID = newChannel.ChannelRelationID;
            orgChannel.CommunicationChannel.Name = newChannel.Name;
            orgChannel.CommunicationChannel.Description = newChannel.Description;
            orgChannel.CommunicationChannel.Definition = newChannel.Definition;
            orgChannel.CommunicationChannel.Type = newChannel.Type;
        }

        // remove obsolete channels
        foreach (var channel in existingChannels.Values)
        {
            // The channel row is captured first and removed together with its link.
            var definition = channel.CommunicationChannel;
            Database.Organization_CommunicationChannel.Remove(channel);
            Database.CommunicationChannels.Remove(definition);
        }
    }

    private void UpdateLocations(
      Organization organization,
      IEnumerable<ILocationData> newLocations)
    {
        // Works like UpdateCommunicationChannels, but keyed by LocationID and updating the address
        // fields.
        var existingLocations = organization.Locations.ToDictionary(c => c.LocationID);
        foreach (var newLocation in newLocations)
        {
            Organization_Location orgLocation;
            if (existingLocations.ContainsKey(newLocation.LocationID))
            {
                orgLocation = existingLocations[newLocation.LocationID];
                existingLocations.Remove(newLocation.LocationID);
            }
            else
            {
                orgLocation = new Organization_Location()
                {
                    TenantID = organization.TenantID,
                    Location = new Location()
                    {
                        TenantID = organization.TenantID,
                    }
                };
                organization.Locations.Add(orgLocation);
            }

            orgLocation.LocationRelationID = newLocation.LocationRelationID;
            orgLocation.Location.City = newLocation.City;
            orgLocation.Location.Country = newLocation.Country;
            orgLocation.Location.HouseNumber = newLocation.HouseNumber;
            orgLocation.Location.PostalCode = newLocation.PostalCode;
            orgLocation.Location.Street = newLocation.Street;
        }

        // remove obsolete locations
        foreach (var loc in existingLocations.Values)
        {
            var definition = loc.Location;
            Database.Organization_Location.Remove(loc);
            Database.Locations.Remove(definition);
        }
    }
    #endregion ----------------------------------------------------------- Support Functions ---

    #region --- Protected Members -------------------------------------------------- Protected Members --- 

    protected override NoData ExecuteDb()
    {
        // Loads the channel and location paths because both helpers read and change these
        // collections and their target rows.
        var organization = EntityManagement.GetEntityByID<Organization,Entity_Organization>(
          Evt,
          ((IDocMgmtDbContainerDefault)Database).Organizations,
          ParameterValue.ID,
          new EntityPathes<OrganizationPath>([
            org => org.CommunicationChannels.CommunicationChannel, 
            org => org.Locations.Location]));

        EnforceTenantAllowed(organization.TenantID);

        // Runs before any field is changed, comparing the request's RowVersion with the loaded
        // organization.
        EnforceNoConcurrency(ParameterValue.RowVersion, organization);
        organization.Name = ParameterValue.Name;
        organization.FullName = ParameterValue.FullName;
        organization.Description = ParameterValue.Description;

        UpdateCommunicationChannels(organization, ParameterValue.Channels);
        UpdateLocations(organization, ParameterValue.Locations);

       // A single save writes the scalar changes, the new and updated links, and the removals.
       base.Database.SaveChanges();

        return NoData.Instance;
    }
    #endregion ------------------------------------------------------------- Protected Members --- 
}
