/*
 * Restores a deleted organization-location relation from its DEL row. ExecuteDb creates a new
 * relation from the DeletedItem's name and description and the DEL row's tenant. It then stages
 * removal of the DEL row and its DeletedItem through DeleteFinalCmd.DeleteFinal, and saves once.
 * The two overrides give the warning log messages this command uses.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Collections.Generic;

namespace Syretec.Database.Commands.OrganizationLocRelationCmd
{
    /// <summary>
    /// Löschrückgängig der OrganizationLocationRelation 
    /// </summary>
    /// <typeparam name="TDbContainer">Datenbank Container</typeparam>
    internal class UndeleteCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {

        /// <summary>
        /// The input is the same data the final-delete command takes.
        /// </summary>
        public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) :
            base(uacConfig, DocMgmtCommandIDs.DEL_ORGLOCREL_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
              d => EntityManagement.CheckValidID<Entity_OrganizationLocationRelation>(d.ID)), deleteData, db)
        { }

        /// <summary>
        /// Warning message specific to undeleting this entity type.
        /// </summary>
        protected override UserMessage CreateWarningLogMessage()
        {
            return new MsgOrganizationLocationRelationUndel_Warning();
            
        }
        /// <summary>
        /// Wraps the detailed messages into this command's detail warning.
        /// </summary>
        protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
        {
            return new MsgOrganizationLocationRelationUndel_WarningDetail(messages);
        }
        /// <summary>
        /// Returns the ID of the newly created relation, not the ID of the deleted one.
        /// </summary>
        protected override long ExecuteDb()
        {
            // Es werden nur direkt zur Orgaisationen-Standort-Verhältnisse zugehörigen Einträge bearbeitet
            var delOrgaLocRel = EntityManagement.GetDeletedEntityByData<DEL_OrganizationLocationRelation, Entity_DEL_OrganizationLocationRelation>(
            Evt, Database.DEL_OrganizationLocationRelation, ParameterValue,
                new EntityPathes<DEL_OrganizationLocationRelationPath>(d => d.DeletedItem));
            // The tenant is taken from the DEL row, since no live relation exists yet.
            EnforceTenantAllowed(delOrgaLocRel.TenantID);

            // Only name, description and tenant can be restored, because the DEL row and
            // DeletedItem hold nothing else.
            var orgalocrel = new OrganizationLocationRelation
            {
                Description = delOrgaLocRel.DeletedItem.ItemDescription,
                Name = delOrgaLocRel.DeletedItem.ItemName,
                TenantID = delOrgaLocRel.TenantID,
            };
            Database.OrganizationLocationRelations.Add(orgalocrel);
            // The snapshot is staged for removal only after the new relation has been added, so
            // both changes go into one save.
            DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt, Database, delOrgaLocRel);

            Database.SaveChanges();
            // Read after the save so that a key assigned during it is returned.
            return orgalocrel.ID;

        }
    }
}
