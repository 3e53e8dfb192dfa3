/*
 * Permanently purges a soft-deleted organization communication channel relation. ExecuteDb looks
 * up the DEL row with its deleted-item record, checks its tenant and removes both records through
 * DeleteFinal. It then drops the name translation if one exists and saves once.
 */
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.General.UserMessagesEntity;
using Syretec.General.UAC;
using Syretec.General.Trace;
using Syretec.General.Data;


namespace Syretec.Database.Commands.OrganizationChannelRelationCmd
{
    internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// The deleted-item reference is taken before the DEL row is removed, and then both are
        /// marked for removal. The undelete command reuses this method and saves afterwards.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_OrganizationCommunicationChannelRelation delOrganizationCommunicationChannelRelation)
        {
            var delItem = delOrganizationCommunicationChannelRelation.DeletedItem;

            db.DEL_OrganizationCommunicationChannelRelation.Remove(delOrganizationCommunicationChannelRelation);
            db.DeletedItems.Remove(delItem);
        }

        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.DEL_ORGCOMREL_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => Functions.EntityManagement.CheckValidID<Entity_OrganizationCommunicationChannelRelation>(d.ID)),
                deleteData, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            var delChannel = Functions.EntityManagement.GetDeletedEntityByData(Evt, Database.DEL_OrganizationCommunicationChannelRelation, ParameterValue,
                d => d.DeletedItem);

            EnforceTenantAllowed(delChannel.TenantID);

            // Read before DeleteFinal runs; a null NameID means there is no translation to remove.
            var nameID = delChannel.DeletedItem.NameID;

            DeleteFinal(Evt, Database, delChannel);

            if (nameID != null)
                Functions.DBTranslationManagement.RemoveTranslation(Evt, Database, nameID.Value);

            // One save commits both record removals and the translation removal together.
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
