/*
 * Deletes an organization after keeping a copy of it in the deleted-items tables. ExecuteDb loads
 * the organization with its channel and location links, checks the tenant, and refuses when other
 * rows still reference it. CreateDeletedItem then stages a DeletedItems row and a DEL_Organization
 * copy with copied channels and locations. After that the links, their channel and location rows,
 * and the organization are removed, and one SaveChanges commits the copy and the removals
 * together.
 */
using JetBrains.Annotations;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Linq;

namespace Syretec.Database.Commands.OrganizationCmd
{
    /// <summary>
    /// Lösche eine Organisation
    /// </summary>
    /// <typeparam name="TDbContainer">Datenbank Container</typeparam>
    [UsedImplicitly]
    internal class DeleteCmd<TDbContainer> : 
        DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData> 
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Erstellt einen Eintrag für die zu löschende Organisation in der DeletedItems-Runtime-Tabelle
        /// </summary>
        /// <param name="evt">Evt für die Evt-Runtime-Info</param>
        /// <param name="db">Datenbankverbindung</param>
        /// <param name="organization">Zu löschende Organisation</param>
        public static void CreateDeletedItem(ApplicationEvent evt,TDbContainer db, Organization organization)
        {
            // The DeletedItems row holds name and description; the DEL_Organization row below
            // holds the rest.
            var del = EntityManagement.CreateDeletedItem(evt, organization, OrganizationDesc.EntityNameID);
            del.ItemName = organization.Name;
            del.ItemDescription = organization.Description;
            // Staged only; nothing is written until the caller saves.
            db.DeletedItems.Add(del);

            // Linked to its DeletedItem through the navigation, so both are inserted by the same
            // save.
            var delOrganization = new DEL_Organization
            {
                DeletedItem = del,
                TenantID = organization.TenantID,
                FullName = organization.FullName,
            };
            // Reads c.CommunicationChannel on every link, so the links and their channels must
            // already be loaded; ExecuteDb loads both through its EntityPathes.
            delOrganization.CommunicationChannels = 
                    organization.CommunicationChannels.Select(c => new DEL_Organization_CommunicationChannel
                    {
                        TenantID = organization.TenantID,
                        CommunicationChannelRelationID = c.CommunicationChannelRelationID,
                        DelCommunicationChannel = new DEL_CommunicationChannel
                        {
                            TenantID = organization.TenantID,
                            Definition = c.CommunicationChannel.Definition,
                            Description = c.CommunicationChannel.Description,
                            Name = c.CommunicationChannel.Name,
                            Type = c.CommunicationChannel.Type
                        }
                    }).ToList();
            // Same requirement for Locations and each link's Location; the relation ID is copied
            // onto each DEL link.
            delOrganization.Locations =
                    organization.Locations.Select(c => new DEL_Organization_Location
                    {
                        TenantID = organization.TenantID,
                        LocationRelationID = c.LocationRelationID,
                        DelLocation = new DEL_Location
                        {
                            TenantID = organization.TenantID,
                            Country = c.Location.Country,
                            City = c.Location.City,
                            PostalCode = c.Location.PostalCode,
                            Street = c.Location.Street,
                            HouseNumber = c.Location.HouseNumber,
                        }
                    }).ToList();
            db.DEL_Organization.Add(delOrganization);
        }


        /// <summary>
        /// Lösche eine Organisation
        /// </summary>
        /// <param name="uacConfig">Benutzerauth</param>
        /// <param name="organization">Id der Organisation</param>
        /// <param name="dbAction">Datenbankverbindung</param>
        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData organization, IDatabaseAction<TDbContainer> dbAction) :
            base(uacConfig, DocMgmtCommandIDs.ORGANIZATION_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
                c => EntityManagement.CheckValidID<Property_ID>(c.ID)), organization, dbAction)
        { }

        /// <summary>
        /// The order is load, tenant check, reference check, snapshot, removals, save. No removal
        /// is staged until both checks have passed.
        /// </summary>
        protected override NoData ExecuteDb()
        {
            // Loads the organization together with both link collections and their target rows,
            // which CreateDeletedItem and the loops below need.
            var organization = EntityManagement.GetEntityByID<Organization, Entity_Organization>(
                Evt, Database.Organizations, ParameterValue.ID, new EntityPathes<OrganizationPath>(
                    org => org.CommunicationChannels.CommunicationChannel,
                    org => org.Locations.Location));
            EnforceTenantAllowed(organization.TenantID);

            // The reference check runs before the snapshot is created, so a refused delete leaves
            // no DEL rows in the context.
            var refCount = Database.GetForeignKeyReferenceCount(Evt, organization);
            if (refCount > 0)
            {
                // The message carries the organization's name and the count, for example 3
                // referencing rows.
                throw new UserMessageException(new OrganizationCannotBeDeletedRefs(organization.Name, refCount));
            }

            // Nun können wir löschen:
            CreateDeletedItem(Evt, Database, organization);

            // hier muss ToList verwendet werden, da danach die Entity im Objekt gelöscht wird
            foreach (var commChannel in organization.CommunicationChannels.ToList())
            {
                // The channel is captured before its link is removed.
                var commChannelItem = commChannel.CommunicationChannel;
                Database.Organization_CommunicationChannel.Remove(commChannel);
                // The channel row itself is deleted along with the link.
                Database.CommunicationChannels.Remove(commChannelItem);
            }

            // hier muss ToList verwendet werden, da danach die Entity im Objekt gelöscht wird
            foreach (var loc in organization.Locations.ToList())
            {
                // Locations follow the same pattern: capture the target, remove the link, then
                // remove the Location row.
                var locItem = loc.Location;
                Database.Organization_Location.Remove(loc);
                Database.Locations.Remove(locItem);
            }

            // The organization is removed last, after its links are staged for removal.
            Database.Organizations.Remove(organization);

            // One save commits the snapshot rows and all removals.
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
