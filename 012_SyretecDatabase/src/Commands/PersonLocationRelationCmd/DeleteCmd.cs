/*
 * Soft-deletes a person-location relation: the live row is removed, and its name, description and
 * tenant are kept in a DeletedItem record plus a DEL_PersonLocationRelation row that points to it.
 * ExecuteDb loads the row by ID, checks tenant access and refuses if other rows still reference
 * it. It then calls CreateDeletedItem and removes the live row. The archive rows and the removal
 * are committed together by the single SaveChanges at the end.
 */
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.General.Exceptions;
using Syretec.General.Trace;
using Syretec.General.Validation;
using Syretec.Database.UserMessagesDb;
using Syretec.Database;

namespace Syretec.Database.Commands.PersonLocationRelationCmd
{
    internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Only stages the two archive rows; the caller must call SaveChanges.
        /// </summary>
        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, PersonLocationRelation perlocrel)
        {
            // Create new DeletedItems entity
            var delItem = EntityManagement.CreateDeletedItem(evt, perlocrel, PersonLocationRelationDesc.EntityNameID);
            // Name and Description are copied here because the live row is removed afterwards;
            // UndeleteCmd rebuilds the relation from these two fields.
            delItem.ItemName = perlocrel.Name;
            delItem.ItemDescription = perlocrel.Description;
            db.DeletedItems.Add(delItem);

            // Create new main entity
            var delPersonLocationRelation = new DEL_PersonLocationRelation()
            {
                DeletedItem = delItem,
                TenantID = perlocrel.TenantID
            };
            db.DEL_PersonLocationRelation.Add(delPersonLocationRelation);
        }

        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData perlocrel, Database.IDatabaseAction<TDbContainer> dbAction)
            : base(uacConfig, DocMgmtCommandIDs.PERLOCREL_DELETE, new ParameterValidatorBase<IEntityDeleteData>(c => EntityManagement.CheckValidID<Property_ID>(c.ID)), perlocrel, dbAction)
        {
        }

        protected override NoData ExecuteDb()
        {
            PersonLocationRelation personLocationRelation = EntityManagement.GetEntityByID<PersonLocationRelation, Entity_PersonLocationRelation>(this.Evt, Database.PersonLocationRelations, this.ParameterValue.ID);
            base.EnforceTenantAllowed(personLocationRelation.TenantID);

            // Check for references
            int countFKRef = Database.GetForeignKeyReferenceCount<PersonLocationRelation>(this.Evt, personLocationRelation);
            // Any remaining foreign-key reference blocks deletion. For example, a count of 3
            // produces a user message naming the relation and the count 3, and nothing is staged.
            if (countFKRef > 0)
            {
                throw new UserMessageException(new PersonLocRelCannotBeDeletedRefs(personLocationRelation.Name, countFKRef));
            }

            // Do deletion
            CreateDeletedItem(this.Evt, Database, personLocationRelation);
            Database.PersonLocationRelations.Remove(personLocationRelation);

            // Save all the changes
            this.Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
