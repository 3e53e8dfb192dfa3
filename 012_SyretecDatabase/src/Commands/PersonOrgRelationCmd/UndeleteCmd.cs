/*
 * Restores a soft-deleted person-organization relation and returns the key of the restored row.
 * ExecuteDb loads the DEL_PersonOrganizationRelation row together with its DeletedItem and checks
 * tenant access. It creates a live relation from the archived name, description and tenant, then
 * stages removal of the archive rows via DeleteFinalCmd.DeleteFinal. One SaveChanges commits the
 * addition and both removals together.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Arguments;
using Syretec.Database.Model.Path;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Database;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.PersonOrgRelationCmd
{
    internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_PERORGREL_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => EntityManagement.CheckValidID<Entity_PersonOrganizationRelation>(d.ID)
            ), deleteData, db)
        {
        }

        /// <summary>
        /// Supply this command's warning messages to the base class; the detail form wraps the
        /// messages passed in.
        /// </summary>
        protected override General.Messages.UserMessage? CreateWarningLogMessage() => new MsgPersonOrganizationRelationUndel_Warning();

        protected override General.Messages.UserMessage? CreateWarningLogMesssageDeail(IEnumerable<General.Messages.UserMessage> messages) => new MsgPersonOrganizationRelationUndel_WarningDetail(messages);

        protected override long ExecuteDb()
        {
            // The DeletedItem path is requested so that ItemName and ItemDescription are available
            // below.
            var delPersonOrganizationRelation = EntityManagement.GetDeletedEntityByData<DEL_PersonOrganizationRelation, Entity_DEL_PersonOrganizationRelation>(this.Evt, this.Database.DEL_PersonOrganizationRelation, this.ParameterValue, new EntityPathes<PathEntities.DEL_PersonOrganizationRelationPath>(
                d => d.DeletedItem
            ));

            // Check tenant
            base.EnforceTenantAllowed(delPersonOrganizationRelation.TenantID);

            // Create new item from the deleted item
            var personOrganizationRelation = new PersonOrganizationRelation()
            {
                Description = delPersonOrganizationRelation.DeletedItem.ItemDescription,
                Name = delPersonOrganizationRelation.DeletedItem.ItemName,
                TenantID = delPersonOrganizationRelation.TenantID
            };

            // The restored entity has no ID set, so it gets a new key instead of its pre-deletion
            // one. Unlike in DeleteFinalCmd, the NameID translation is kept.
            Database.PersonOrganizationRelations.Add(personOrganizationRelation);

            // Delete the delete table items
            PersonOrgRelationCmd.DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delPersonOrganizationRelation);

            // Save everything
            Database.SaveChanges();

            // Read after SaveChanges so the returned key includes any value assigned on save.
            return personOrganizationRelation.ID;
        }
    }
}
