/*
 * Creates an organization from the validated input and returns its new ID. The constructor rejects
 * an invalid tenant ID or an empty name before ExecuteDb runs. ExecuteDb builds one Organization
 * graph, with a new CommunicationChannel per supplied channel and a new Location per supplied
 * location, each stamped with the input tenant. A single SaveChanges then writes the whole graph.
 */
using JetBrains.Annotations;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Linq;

namespace Syretec.Database.Commands.OrganizationCmd
{
    /// <summary>
    /// Erstellt eine Organisation
    /// </summary>
    /// <typeparam name="TDbContainer">Datenbank Container</typeparam>
    [UsedImplicitly]
    internal class CreateCmd<TDbContainer> : 
        DatabaseCommandBase<TDbContainer, IOrganizationNewData, long> 
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Erstellt eine Organisation
        /// </summary>
        /// <param name="uacConfig">Benutzerauth</param>
        /// <param name="data">Eingabedaten für die Organisation</param>
        /// <param name="db">Datenbankverbindung</param>
        public CreateCmd(IUACConfig uacConfig, IOrganizationNewData data, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.ORGANIZATION_NEW, new ParameterValidatorBase<IOrganizationNewData>(
                       p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
                       p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)), data, db)
        { }

        /// <summary>
        /// Runs after the validator has accepted TenantID and Name; every entity built here gets
        /// the same TenantID from the input.
        /// </summary>
        protected override long ExecuteDb()
        {
            // The tenant check comes first, so no entity has been added to the context when it
            // runs.
            EnforceTenantAllowed(ParameterValue.TenantID);

            // Description and FullName are copied as given; only Name was checked for emptiness.
            var orga = new Organization
            {
                TenantID = ParameterValue.TenantID,
                Description = ParameterValue.Description,
                Name = ParameterValue.Name,
                FullName = ParameterValue.FullName,
            };
            // A null list skips this step and leaves the collection as Organization initializes
            // it. An empty list produces an empty collection.
            if (ParameterValue.Channels != null)
            {
                // Each input channel becomes a link row plus a brand-new channel row, so two orgs
                // given equal channel data get separate channel rows. Example: 2 channels give 2
                // link rows and 2 channel rows.
                orga.CommunicationChannels = ParameterValue.Channels.Select(c =>
                    new Organization_CommunicationChannel
                    {
                        TenantID = ParameterValue.TenantID,
                        CommunicationChannelRelationID = c.ChannelRelationID,
                        CommunicationChannel = new CommunicationChannel
                        {
                            TenantID = ParameterValue.TenantID,
                            Definition = c.Definition,
                            Description = c.Description,
                            Name = c.Name,
                            Type = c.Type,
                        }
                    }
                ).ToList();
            }
            // Null is handled the same way as for channels: the step is skipped.
            if (ParameterValue.Locations != null)
            {
                // Each location entry likewise gets its own new Location row behind an
                // Organization_Location link that carries the relation ID.
                orga.Locations = ParameterValue.Locations.Select(c =>
                    new Organization_Location
                    {
                        TenantID = ParameterValue.TenantID,
                        LocationRelationID = c.LocationRelationID,
                        Location = new Location
                        {
                            TenantID = ParameterValue.TenantID,
                            Country = c.Country,
                            City = c.City,
                            PostalCode = c.PostalCode,
                            Street = c.Street,
                            HouseNumber = c.HouseNumber,
                        }
                    }
                ).ToList();
            }
            // Only the root is added; the link and child rows are reached through its navigation
            // collections.
            Database.Organizations.Add(orga);

            // One save writes the organization, its links and its children together.
            Database.SaveChanges();
            // The ID is read after the save so that a key assigned during it is returned.
            return orga.ID;
        }
    }
}
