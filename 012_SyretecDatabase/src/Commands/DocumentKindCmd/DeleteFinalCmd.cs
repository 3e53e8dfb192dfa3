/*
 * Permanently purges a soft-deleted document kind. The DEL_DocumentKind row is looked up with its
 * DeletedItem stamp loaded, and its tenant is checked. Then the row and the stamp are removed,
 * along with any translation the stamp names, and one SaveChanges commits the purge.
 */
using System.Collections.Generic;
using Syretec.General.UAC;
using Syretec.Database.Entities;
using Syretec.Server.Commands;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Entities.Descriptors;
using Syretec.General.Trace;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UserMessagesEntity;
using Syretec.Database;

namespace Syretec.Database.Commands.DocumentKindCmd
{
    internal class DeleteFinalCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {

        /// <summary>
        /// Shared with the undelete command, which calls it after re-creating the live kind. It
        /// expects DeletedItem to be loaded and does not save; the caller commits.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_DocumentKind delDocumentKind)
        {
            var delStamp = delDocumentKind.DeletedItem;
            // Both the archive row and its stamp are removed, so no stamp is left without its
            // archive row.
            db.DEL_DocumentKind.Remove(delDocumentKind);
            db.DeletedItems.Remove(delStamp);
        }

        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
            : base(uacConfig,DocMgmtCommandIDs.DEL_DOCKIND_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                d => EntityManagement.CheckValidID<Entity_DocumentKind>(d.ID))
                , deleteData, db)
        { }

        protected override NoData ExecuteDb()
        {
            // get it
            var delEntity = EntityManagement.GetDeletedEntityByData<DEL_DocumentKind, Entity_DEL_DocumentKind>(Evt, Database.DEL_DocumentKind, ParameterValue, d => d.DeletedItem);

            // enforce
            EnforceTenantAllowed(delEntity.TenantID);

            // NameID is read before DeleteFinal marks the stamp for removal, so the translation ID
            // is still at hand afterwards.
            long? translationID = delEntity.DeletedItem.NameID;

            // remove entity
            DeleteFinal(Evt, Database, delEntity);

            // remove translations
            if (translationID != null)
                DBTranslationManagement.RemoveTranslation(Evt, Database, translationID.Value);


            // One save commits the row, stamp and translation removals together.
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
