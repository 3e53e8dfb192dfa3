/*
 * Removes a deleted organization-location relation for good. It deletes the DEL row, its
 * DeletedItems row and, when present, the translation that the item's NameID points to. The static
 * DeleteFinal stages only the two row removals and does not save, so other commands can reuse it
 * inside their own save.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.OrganizationLocRelationCmd
{
    /// <summary>
    /// Finales Löschen einer OrganizationLocationRelation aus dem Dataase-Model
    /// </summary>
    /// <typeparam name="TDbContainer">Datenbank Container</typeparam>
    internal class DeleteFinalCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// The caller must have loaded DeletedItem; the caller also saves.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_OrganizationLocationRelation delOrganizationLocationRelation)
        {
            // The item is captured before its DEL row is removed.
            var delItem = delOrganizationLocationRelation.DeletedItem;
            db.DEL_OrganizationLocationRelation.Remove(delOrganizationLocationRelation);
            db.DeletedItems.Remove(delItem);
        }

        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.DEL_ORGLOCREL_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                  d => EntityManagement.CheckValidID<Entity_OrganizationLocationRelation>(d.ID)),
                  deleteData, db)
        { }

        protected override NoData ExecuteDb()
        {
            // Loads the DEL row together with its DeletedItem, which the lines below read.
            var delorgaLocRel = EntityManagement.GetDeletedEntityByData<DEL_OrganizationLocationRelation, Entity_DEL_OrganizationLocationRelation>(
                Evt, Database.DEL_OrganizationLocationRelation, ParameterValue, d => d.DeletedItem);
            EnforceTenantAllowed(delorgaLocRel.TenantID);

            // NameID is read before DeleteFinal stages the item for removal.
            var nameID = delorgaLocRel.DeletedItem.NameID;

            DeleteFinal(Evt, Database, delorgaLocRel);

            // A null NameID means there is no translation to remove.
            if (nameID != null)
            {
                DBTranslationManagement.RemoveTranslation(Evt, Database, (long)nameID);
            }

            // One save commits both removals and the translation removal.
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
