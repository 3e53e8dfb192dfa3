/*
 * Re-parents one category under another, given child and parent IDs. ExecuteDb loads the child and
 * checks tenant access. It reuses UpdateCmd.EnforceParentAllowed to reject self-parenting, missing
 * parents and loops, then requires the parent to share the child's tenant. Only ParentID is
 * changed, and it uses the same command ID as UpdateCmd.
 */
namespace Syretec.Database.Commands.CategoryCmd
{
    using Syretec.Database;
    using Syretec.Database.Entities;
    using Syretec.Database.Functions;
    using Syretec.General.Communication;
    using Syretec.General.Data;
    using Syretec.General.Exceptions;
    using Syretec.General.Messages;
    using Syretec.General.Trace;
    using Syretec.General.UAC;
    using Syretec.General.UserMessagesEntity;
    using Syretec.Server.Commands;
    using UserMessagesEntity = Syretec.General.UserMessagesEntity;

    public class UpdateParentChildCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, ICategoryParentChildUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UpdateParentChildCmd(IUACConfig uacConfig, ICategoryParentChildUpdateData data, Syretec.Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.CATEGORY_UPDATE, new ParameterValidatorBase<ICategoryParentChildUpdateData>(
                    p => Functions.EntityManagement.CheckValidID<Property_ID>(p.ParentID),
                    p => Functions.EntityManagement.CheckValidID<Property_ID>(p.ChildID)),
                data, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            // The child is the entity that is changed, so it is loaded and its tenant checked.
            var category = EntityManagement.GetEntityByID<Category, UserMessagesEntity.Entity_Category>(this.Evt, this.Database.Categories, this.ParameterValue.ChildID);
            
            this.EnforceTenantAllowed(category.TenantID);
            // The parent is checked for loops and existence, and must belong to the child's tenant.
            UpdateCmd<TDbContainer>.EnforceParentAllowed(this.Database.Categories, this.ParameterValue.ChildID, this.ParameterValue.ParentID);

            var parentId = this.ParameterValue.ParentID.Value;
            var tenantId = category.TenantID;
            // EnforceParentAllowed does not look at tenants, so this query adds the tenant match.
            if (!this.Database.Categories.Any(c => c.ID == parentId && c.TenantID == tenantId))
            {
                throw new UserMessageException(new UserMessagesDb.CategoryDoesNotExist(parentId));
            }

            category.ParentID = this.ParameterValue.ParentID;

            this.Database.SaveChanges();
            return NoData.Instance;
        }
    }
}
