/*
 * Restores a soft-deleted person-location relation and returns the key of the restored row.
 * ExecuteDb loads the DEL_PersonLocationRelation row with its DeletedItem and checks tenant
 * access. It builds a new live relation from the archived name, description and tenant, then
 * stages removal of both archive rows through DeleteFinalCmd.DeleteFinal. The addition and the
 * removals are committed by one SaveChanges.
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

namespace Syretec.Database.Commands.PersonLocationRelationCmd
{
    internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_PERLOCREL_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                (d) => EntityManagement.CheckValidID<Entity_PersonLocationRelation>(d.ID)
            ), deleteData, db)
        {
        }

        /// <summary>
        /// These two overrides supply the command-specific warning messages the base class uses;
        /// the detail variant wraps the collected messages it is given.
        /// </summary>
        protected override General.Messages.UserMessage? CreateWarningLogMessage() => new MsgPersonLocationRelationUndel_Warning();

        protected override General.Messages.UserMessage? CreateWarningLogMesssageDeail(IEnumerable<General.Messages.UserMessage> messages) => new MsgPersonLocationRelationUndel_WarningDetail(messages);

        protected override long ExecuteDb()
        {
            var delPersonLocationRelation = EntityManagement.GetDeletedEntityByData<DEL_PersonLocationRelation, Entity_DEL_PersonLocationRelation>(this.Evt, this.Database.DEL_PersonLocationRelation, this.ParameterValue, new EntityPathes<PathEntities.DEL_PersonLocationRelationPath>(
                d => d.DeletedItem
            ));

            // Check tenant
            base.EnforceTenantAllowed(delPersonLocationRelation.TenantID);

            // Create new item from the deleted item
            var personLocationRelation = new PersonLocationRelation()
            {
                Description = delPersonLocationRelation.DeletedItem.ItemDescription,
                Name = delPersonLocationRelation.DeletedItem.ItemName,
                TenantID = delPersonLocationRelation.TenantID
            };

            // The restored row is a new entity with no ID set, so it receives a new key rather
            // than the one it had before deletion. Unlike in DeleteFinalCmd, no translation is
            // removed here.
            Database.PersonLocationRelations.Add(personLocationRelation);

            // Delete the delete table items
            PersonLocationRelationCmd.DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delPersonLocationRelation);

            // Save everything
            Database.SaveChanges();

            // Read after SaveChanges so the returned value includes the key assigned to the
            // restored row.
            return personLocationRelation.ID;
        }
    }
}
