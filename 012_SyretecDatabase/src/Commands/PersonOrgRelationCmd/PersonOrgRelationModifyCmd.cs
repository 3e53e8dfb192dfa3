/*
 * Two database commands for person-organization relations. The create command validates the tenant
 * ID and name, adds a new relation for that tenant, saves, and returns the generated ID. The
 * delete command loads the relation by ID and refuses to delete it while any foreign-key
 * references remain. Otherwise it records a deleted-item entry plus a tenant-tagged DEL_ record,
 * removes the relation and saves. The public static CreateDeletedItem only adds entities to the
 * context, so whoever calls it must still call SaveChanges.
 */
using Syretec.Database.Commands.PersonOrgCmd;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Validation.EntityChecker;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.PersonOrgRelationCmd
{
    internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonOrganizationRelationNewData, long>
                    where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public CreateCmd(IUACConfig uacConfig, IPersonOrganizationRelationNewData data, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.PERORGREL_NEW, new ParameterValidatorBase<IPersonOrganizationRelationNewData>(
                                                                p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
                                                                p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)), data, db)
        {
        }

        protected override long ExecuteDb()
        {
            // The tenant check uses the requested TenantID, because no stored entity exists yet to
            // take it from.
            EnforceTenantAllowed(ParameterValue.TenantID);
            PersonOrganizationRelation por = new PersonOrganizationRelation()
            {
                TenantID = ParameterValue.TenantID,
                Description = ParameterValue.Description,
                Name = ParameterValue.Name,
            };
            Database.PersonOrganizationRelations.Add(por);
            Database.SaveChanges();
            // The ID is read after SaveChanges so that the key assigned on saving is what gets
            // returned.
            return por.ID;
        }
    }

    internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
                    where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Builds the deleted-item log entry from the relation's name and description and links a
        /// DEL_PersonOrganizationRelation row to it. Both are only added to the context and are
        /// persisted by the caller's next SaveChanges.
        /// </summary>
        public static void CreateDeletedItem(Syretec.General.Trace.ApplicationEvent evt, TDbContainer db, PersonOrganizationRelation perorgrel)
        {
            var del = EntityManagement.CreateDeletedItem(evt, perorgrel, PersonOrganizationRelationDesc.EntityNameID);
            del.ItemName = perorgrel.Name;
            del.ItemDescription = perorgrel.Description;
            db.DeletedItems.Add(del);

            DEL_PersonOrganizationRelation dpor = new DEL_PersonOrganizationRelation()
            {
                DeletedItem = del,
                TenantID = perorgrel.TenantID,
            };
            db.DEL_PersonOrganizationRelation.Add(dpor);
        }

        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData perorgrel, IDatabaseAction<TDbContainer> dbAction)
            : base(uacConfig, DocMgmtCommandIDs.PERORGREL_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
                c => EntityManagement.CheckValidID<Property_ID>(c.ID)), perorgrel, dbAction)
        {
        }

        protected override NoData ExecuteDb()
        {
            PersonOrganizationRelation por = EntityManagement.GetEntityByID<PersonOrganizationRelation, Entity_PersonOrganizationRelation>(Evt, Database.PersonOrganizationRelations, ParameterValue.ID);
            // Unlike creation, the tenant is taken from the loaded entity rather than from the
            // request.
            EnforceTenantAllowed(por.TenantID);

            int references = Database.GetForeignKeyReferenceCount(Evt, por);
            // For example, three remaining references raise a user message carrying the relation's
            // name and the count 3, and nothing is removed or logged.
            if (references > 0)
            {
                throw new UserMessageException(
                    new Database.UserMessagesDb.PersonOrgRelCannotBeDeletedRefs(por.Name, references));
            }
            // The log records are added before Remove, and one SaveChanges persists the log and
            // the removal together.
            CreateDeletedItem(Evt, Database, por);
            Database.PersonOrganizationRelations.Remove(por);
            Database.SaveChanges();
            return NoData.Instance;
        }
    }
}
