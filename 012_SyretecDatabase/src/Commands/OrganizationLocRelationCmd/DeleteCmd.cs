/*
 * Deletes an organization-location relation while keeping a copy of it in the deleted-items
 * tables. ExecuteDb loads the relation by ID, checks the tenant, and refuses if other rows still
 * reference it. CreateDeletedItem then stages the copy, the relation is removed, and a single save
 * writes both.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.OrganizationLocRelationCmd
{
    /// <summary>
    /// Lösche eine OrganizationLocationRelation
    /// </summary>
    /// <typeparam name="TDbContainer">Datenbank Container</typeparam>
    internal class DeleteCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Erstellt einen Eintrag für das zu löschende Orgnaisations-Standort-Verhältnis in der DeletedItems-Runtime-Tabelle
        /// </summary>
        /// <param name="evt">Evt für die Evt-Runtime-Info</param>
        /// <param name="db">Datenbankverbindung</param>
        /// <param name="orglocrel">Orgnaisations-Standort-Verhältnis</param>
        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, OrganizationLocationRelation orglocrel)
        {
            // The name and description go onto the DeletedItems row. The DEL row itself keeps only
            // the tenant and the link to that item.
            var del = EntityManagement.CreateDeletedItem(evt, orglocrel, OrganizationLocationRelationDesc.EntityNameID);
            del.ItemName = orglocrel.Name;
            del.ItemDescription = orglocrel.Description;
            db.DeletedItems.Add(del);

            var orglocrelDel = new DEL_OrganizationLocationRelation
            {
                DeletedItem = del,
                TenantID = orglocrel.TenantID,
            };
            // Staged only; the caller's SaveChanges writes the DeletedItem and this row together.
            db.DEL_OrganizationLocationRelation.Add(orglocrelDel);
        }

        /// <summary>
        /// Lösche eine Organisations-Standort-Verhältnis
        /// </summary>
        /// <param name="uacConfig">Benutzerauth</param>
        /// <param name="orglocrel">Id der Orhanisations-Standort-Verhältnis</param>
        /// <param name="dbAction">Datenbankverbindung</param>
        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData orglocrel, IDatabaseAction<TDbContainer> dbAction) :
            base(uacConfig, DocMgmtCommandIDs.ORGLOCREL_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
                d => EntityManagement.CheckValidID<Property_ID>(d.ID)), orglocrel, dbAction)
        { }

        /// <summary>
        /// No navigation paths are loaded because the snapshot needs only the relation's own
        /// fields.
        /// </summary>
        protected override NoData ExecuteDb()
        {
            var orglocrel = EntityManagement.GetEntityByID<OrganizationLocationRelation, Entity_OrganizationLocationRelation>(
                Evt, Database.OrganizationLocationRelations, ParameterValue.ID);
            EnforceTenantAllowed(orglocrel.TenantID);

            // Any reference blocks the delete; the message reports the name and the count.
            var refCount = Database.GetForeignKeyReferenceCount(Evt, orglocrel);
            if (refCount > 0)
            {
                throw new UserMessageException(new OrganizationLocRelCannotBeDeletedRefs(orglocrel.Name, refCount));
            }

            // The snapshot is created only after both checks pass.
            CreateDeletedItem(Evt, Database, orglocrel);

            // The relation is removed in the same unit of work as the snapshot insert.
            Database.OrganizationLocationRelations.Remove(orglocrel);
            
            Database.SaveChanges();

            // The command returns no payload; success means the save completed.
            return NoData.Instance;
        }
    }
}
