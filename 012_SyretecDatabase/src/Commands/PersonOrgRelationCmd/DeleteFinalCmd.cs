/*
 * Permanently removes a soft-deleted person-organization relation: its
 * DEL_PersonOrganizationRelation row, the DeletedItem that row references, and any translation
 * linked by that DeletedItem's NameID. The static DeleteFinal only stages the two removals and is
 * also called by UndeleteCmd once the live row is restored. ExecuteDb loads the archived row,
 * checks tenant access, stages the removals and commits them with one SaveChanges.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.General.Exceptions;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Database;

namespace Syretec.Database.Commands.PersonOrgRelationCmd
{
    internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Reads DeletedItem from the archive row before removing both, so the caller must have it
        /// loaded; saving is left to the caller.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_PersonOrganizationRelation delPersonOrganizationRelation)
        {
            DeletedItem delItem = delPersonOrganizationRelation.DeletedItem;

            // Remove the deleted entity regarding the main entity
            db.DEL_PersonOrganizationRelation.Remove(delPersonOrganizationRelation);

            // Remove the deleted item regarding the main entity
            db.DeletedItems.Remove(delItem);
        }

        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_PERORGREL_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => EntityManagement.CheckValidID<Entity_PersonOrganizationRelation>(d.ID)
            ), deleteData, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            // The d=>d.DeletedItem argument loads the linked DeletedItem together with the archive
            // row.
            var delPersonOrganizationRelation = EntityManagement.GetDeletedEntityByData<DEL_PersonOrganizationRelation, Entity_DEL_PersonOrganizationRelation>(this.Evt, this.Database.DEL_PersonOrganizationRelation, this.ParameterValue, d=>d.DeletedItem);
            base.EnforceTenantAllowed(delPersonOrganizationRelation.TenantID);
            // NameID is taken before DeleteFinal stages the DeletedItem's removal; with no value,
            // the translation step is skipped.
            var nameID = delPersonOrganizationRelation.DeletedItem.NameID;

            PersonOrgRelationCmd.DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delPersonOrganizationRelation);

            if (nameID.HasValue)
            {
                DBTranslationManagement.RemoveTranslation(this.Evt, Database, nameID.Value);
            }

            // Save everything
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
