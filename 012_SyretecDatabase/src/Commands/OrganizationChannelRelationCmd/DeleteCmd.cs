/*
 * Soft-deletes an organization communication channel relation. ExecuteDb loads it by ID, checks
 * the stored tenant and refuses while other rows reference it. It then archives the name,
 * description and tenant in a deleted-item record and a
 * DEL_OrganizationCommunicationChannelRelation row before removing the live row. A single
 * SaveChanges writes all of it.
 */
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Server.Commands;
using Syretec.Database;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Entities.Descriptors;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Exceptions;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.OrganizationChannelRelationCmd
{
    internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Only adds the archive rows and saves nothing, so the caller's SaveChanges commits them
        /// together with the removal.
        /// </summary>
        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, OrganizationCommunicationChannelRelation orgcomrel)
        {
            var delitem = Functions.EntityManagement.CreateDeletedItem(evt, orgcomrel, OrganizationCommunicationChannelRelationDesc.EntityNameID);
            delitem.ItemName = orgcomrel.Name;
            delitem.ItemDescription = orgcomrel.Description;

            db.DeletedItems.Add(delitem);
            // The tenant is kept on the DEL row so purge and restore can check access from the
            // archive alone.
            var delOrgRel = new DEL_OrganizationCommunicationChannelRelation
            {DeletedItem = delitem, TenantID = orgcomrel.TenantID };

            db.DEL_OrganizationCommunicationChannelRelation.Add(delOrgRel);
        }


        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData orgcomrel, IDatabaseAction<TDbContainer> dbAction) :
            base(uacConfig, DocMgmtCommandIDs.ORGCOMREL_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
                (c) => Functions.EntityManagement.CheckValidID<Property_ID>(c.ID)),
                orgcomrel, dbAction)
        {
        }

        protected override NoData ExecuteDb()
        {
            var orgcomrel = Functions.EntityManagement.GetEntityByID(Evt, Database.OrganizationCommunicationChannelRelations, ParameterValue.ID);


            EnforceTenantAllowed(orgcomrel.TenantID);

            var countReferences = Database.GetForeignKeyReferenceCount(Evt, orgcomrel);
            // Any count above zero stops the delete. With 2 references, the user message carries
            // the relation's name and the count 2, and nothing is archived or removed.
            if (countReferences > 0)
            {
                throw new UserMessageException(new OrganizationChannelRelationCannotBeDeletedRefs(orgcomrel.Name, countReferences));
            }

            CreateDeletedItem(Evt, Database, orgcomrel);

            Database.OrganizationCommunicationChannelRelations.Remove(orgcomrel);
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
