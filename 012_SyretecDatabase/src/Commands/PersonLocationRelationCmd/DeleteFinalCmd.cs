/*
 * Permanently removes a soft-deleted person-location relation: its DEL_PersonLocationRelation row,
 * the DeletedItem that row points to, and any translation linked through the DeletedItem's NameID.
 * The static DeleteFinal stages the two removals and is also reused by UndeleteCmd after it
 * restores the live row. ExecuteDb loads the archived row, checks tenant access, stages the
 * removals and saves once.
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

namespace Syretec.Database.Commands.PersonLocationRelationCmd
{
    internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Reads DeletedItem from the archive row before removing it, so the caller must have it
        /// loaded; nothing is saved here.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_PersonLocationRelation delPersonLocationRelation)
        {
            DeletedItem delItem = delPersonLocationRelation.DeletedItem;

            // Remove the deleted entity regarding the main entity
            db.DEL_PersonLocationRelation.Remove(delPersonLocationRelation);

            // Remove the deleted item regarding the main entity
            db.DeletedItems.Remove(delItem);
        }

        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_PERLOCREL_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => EntityManagement.CheckValidID<Entity_PersonLocationRelation>(d.ID)
            ), deleteData, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            // The d=>d.DeletedItem argument asks for the linked DeletedItem along with the archive
            // row; both the NameID read and DeleteFinal use it.
            var delPersonLocationRelation = EntityManagement.GetDeletedEntityByData<DEL_PersonLocationRelation, Entity_DEL_PersonLocationRelation>(this.Evt, this.Database.DEL_PersonLocationRelation, this.ParameterValue, d=>d.DeletedItem);
            base.EnforceTenantAllowed(delPersonLocationRelation.TenantID);
            // NameID is captured before DeleteFinal stages the DeletedItem's removal; when it has
            // no value, no translation is touched.
            var nameID = delPersonLocationRelation.DeletedItem.NameID;

            PersonLocationRelationCmd.DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delPersonLocationRelation);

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
