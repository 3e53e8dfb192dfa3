/*
 * Updates a category's name, description and parent. ExecuteDb loads the category and checks
 * tenant access and row version. EnforceParentAllowed then rejects a parent that is the category
 * itself, is missing, or is a descendant. A separate query requires the parent to be in the same
 * tenant, after which the fields are set and saved. EnforceParentAllowed is internal static so
 * UpdateParentChildCmd reuses it.
 */
namespace Syretec.Database.Commands.CategoryCmd
{
    using System.Linq;
    using Microsoft.EntityFrameworkCore;
    using Syretec.Database.Entities;
    using Syretec.Database.Model.Path;
    using Syretec.General.Communication;
    using Syretec.General.Data;
    using Syretec.General.Exceptions;
    using Syretec.General.Messages;
    using Syretec.General.UAC;
    using Syretec.Server.Commands;
    using UserMessagesEntity = Syretec.General.UserMessagesEntity;

    internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, ICategoryUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        private static readonly EntityPathes PATHES = new EntityPathes<Model.Path.PathEntities.CategoryPath>();

        public UpdateCmd(Syretec.General.UAC.IUACConfig usacConfig, ICategoryUpdateData data, Syretec.Database.IDatabaseAction<TDbContainer> db)
            : base(usacConfig, DocMgmtCommandIDs.CATEGORY_UPDATE, new ParameterValidatorBase<ICategoryUpdateData>(
                p => Functions.EntityManagement.CheckValidID<UserMessagesEntity.Property_ID>(p.ID),
                p => Functions.EntityManagement.CheckNotEmpty<UserMessagesEntity.Property_Name>(p.Name)),
                data, db)
        {
        }

        /// <summary>
        /// Walks up the chain from the proposed parent; reaching id means the move would make the
        /// category its own ancestor. Example with 3 under 2 under 1: making 3 the parent of 1
        /// walks 3→2→1 and throws with the name of 3. Making 1 the parent of 3 stops at top-level 1
        /// and passes.
        /// </summary>
        internal static void EnforceParentAllowed(DbSet<Category> categories, long id, long? parentId)
        {
            if (parentId == null)
            {
                // If the parent id is null, then nothing needs to be enforced, since all items can be top-level items.
                return;
            }

            var parentIdCurrent = parentId.Value;

            if (parentIdCurrent == id)
            {
                throw new UserMessageException(new UserMessagesDb.CategoryCannotBeParentOfItself());
            }

            // Loads every category of every tenant into memory, keyed by ID, so the walk needs no
            // further queries.
            var categoryDict = categories.ToDictionary(k => k.ID);
            // Takes the name of the proposed parent, the first item on the chain, for the loop
            // error message.
            string? title = null;

            do
            {
                if (!categoryDict.TryGetValue(parentIdCurrent, out var item))
                {
                    throw new UserMessageException(new UserMessagesDb.CategoryDoesNotExist(parentIdCurrent));
                }

                if (title == null)
                {
                    title = item.Name;
                }

                if (item.ParentID == null)
                {
                    // If this item's parent is null, we've come to item in the parent chain
                    // that is at the top level, which means that there are no parent-child loops to worry about.
                    break;
                }
                
                parentIdCurrent = item.ParentID.Value;
            } while (parentIdCurrent != id);

            // Only a loop that ended by reaching id leaves parentIdCurrent equal to id; the break
            // path leaves the ID of a top-level category.
            if (parentIdCurrent == id)
            {
                throw new UserMessageException(new UserMessagesDb.CategoryCannotBeParentOfChild(title));
            }
        }

        protected override NoData ExecuteDb()
        {
            var category = Functions
                .EntityManagement
                .GetEntityByID<Category, UserMessagesEntity.Entity_Category>(this.Evt, this.Database.Categories, this.ParameterValue.ID, UpdateCmd<TDbContainer>.PATHES);

            this.EnforceTenantAllowed(category.TenantID);
            // Both checks run before any field is changed, so a rejected request leaves the
            // tracked entity unmodified.
            this.EnforceNoConcurrency(this.ParameterValue.RowVersion, category);
            UpdateCmd<TDbContainer>.EnforceParentAllowed(this.Database.Categories, category.ID, this.ParameterValue.ParentID);

            var newParentId = this.ParameterValue.ParentID;
            var tenantId = category.TenantID;
            // EnforceParentAllowed looks across all tenants, so the tenant match of the new parent
            // is checked here.
            if (newParentId != null && !this.Database.Categories.Any(c => c.ID == newParentId.Value && c.TenantID == tenantId))
            {
                throw new UserMessageException(new UserMessagesDb.CategoryDoesNotExist(newParentId.Value));
            }

            category.Name        = this.ParameterValue.Name;
            category.Description = this.ParameterValue.Description;
            category.ParentID    = this.ParameterValue.ParentID;

            this.Database.SaveChanges();
            return NoData.Instance;
        }
    }
}
