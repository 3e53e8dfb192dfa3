/*
 * Moves a category and its whole subtree into the recycle bin. ExecuteDb loads the category and
 * checks tenant access. It refuses if any category in the subtree is still referenced.
 * CreateDeletedItem then writes a DeletedItems row and a DEL_Category row that copies the subtree
 * as DEL_ChildCategory records, and it removes the descendant rows. Finally the category itself is
 * removed, and everything is committed with one SaveChanges.
 */
namespace Syretec.Database.Commands.CategoryCmd
{
    using System.Collections.Generic;
    using System.Linq;
    using Syretec.Database;
    using Syretec.Database.Entities;
    using Syretec.Database.Entities.Descriptors;
    using Syretec.General;
    using Syretec.General.Communication;
    using Syretec.General.Data;
    using Syretec.General.Exceptions;
    using Syretec.General.Trace;
    using Syretec.General.UAC;
    using Syretec.Server.Commands;
    using UserMessagesEntity = Syretec.General.UserMessagesEntity;

    internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Depth-first walk: it appends all direct children of parentId, then recurses into each
        /// child, so parentId itself is never added. Example: with 1→{2,3} and 2→{4}, a call for 1
        /// yields [2,3,4].
        /// </summary>
        private static void AddAllChildren(Dictionary<long, IGrouping<long, Category>> parentChildDict, List<Category> allChildren, long parentId)
        {
            if (parentChildDict.TryGetValue(parentId, out var children))
            {
                allChildren.AddRange(children);

                foreach (var child in children)
                {
                    AddAllChildren(parentChildDict, allChildren, child.ID);
                }
            }
        }

        /// <summary>
        /// The whole subtree below the category with the ID <paramref name="parentId"/>.
        /// </summary>
        private static List<Category> GetAllChildren(TDbContainer db, long parentId)
        {
            // Loads every category that has a parent, across all tenants, in one query, so the
            // tree walk runs in memory without further round trips.
            var categoriesWithParents = db.Categories
                .Where(p => p.ParentID != null)
                .ToList();

            var allChildren = new List<Category>();

            // Each group holds the direct children of one parent ID; top-level categories appear
            // only as keys, never as children.
            var parentChildDict = categoriesWithParents
                .GroupBy(k => k.ParentID.Value)
                .ToDictionary(k => k.Key);

            AddAllChildren(parentChildDict, allChildren, parentId);
            return allChildren;
        }

        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, Category category)
        {
            var deletedItem = Functions.EntityManagement.CreateDeletedItem<Category>(evt, category, CategoryDesc.EntityNameID);
            deletedItem.ItemName        = category.Name;
            deletedItem.ItemDescription = category.Description;
            ((IDbContainerDefault)db).DeletedItems.Add(deletedItem);

            // The original ID and parent ID are kept so UndeleteCmd can rebuild the tree below the
            // root and relink it to its former parent.
            var categoryDel = new DEL_Category();
            categoryDel.DeletedItem = deletedItem;
            categoryDel.TenantID = category.TenantID;
            categoryDel.OriginalID = category.ID;
            categoryDel.ParentID = category.ParentID;

            var allChildren = GetAllChildren(db, category.ID);

            // Each copy keeps its original ID and original parent ID, which UndeleteCmd groups on
            // to rebuild the same shape. ParentID has a value here because GetAllChildren returns
            // only rows with a parent. TenantID comes from the deleted root.
            categoryDel.ChildCategories = allChildren
                .Select(c => new DEL_ChildCategory()
                {
                    Name             = c.Name,
                    TenantID         = category.TenantID,
                    Description      = c.Description,
                    OriginalID       = c.ID,
                    OriginalParentID = c.ParentID.Value,
                })
                .ToList();

            db.DEL_Category.Add(categoryDel);
            // The subtree moves into the recycle bin with the category, so it leaves the live rows.
            db.Categories.RemoveRange(allChildren);
        }

        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData category, Syretec.Database.IDatabaseAction<TDbContainer> dbAction)
            : base(uacConfig, DocMgmtCommandIDs.CATEGORY_DELETE,
                new ParameterValidatorBase<IEntityDeleteData>(
                    c => Functions.EntityManagement.CheckValidID<UserMessagesEntity.Property_ID>(c.ID)),
                category, dbAction)
        {
        }

        protected override NoData ExecuteDb()
        {
            var category = Functions
                .EntityManagement
                .GetEntityByID<Category, UserMessagesEntity.Entity_Category>(this.Evt, this.Database.Categories, this.ParameterValue.ID);

            this.EnforceTenantAllowed(category.TenantID);

            // Categories still referenced elsewhere are refused, so the recycle bin never holds a
            // category that live rows point at; the subtree leaves with the category, so it counts too.
            foreach (var subtreeCategory in GetAllChildren(this.Database, category.ID).Prepend(category))
            {
                // The first referenced category found throws with its name and reference count,
                // before anything has been added or removed.
                var refCount = this.Database.GetForeignKeyReferenceCount(this.Evt, subtreeCategory);
                if (refCount > 0)
                {
                    throw new UserMessageException(new UserMessagesDb.CategoryCannotBeDeletedRefs(subtreeCategory.Name, refCount));
                }
            }

            // CreateDeletedItem removes only the descendants, so the root is removed separately
            // right after.
            DeleteCmd<TDbContainer>.CreateDeletedItem(this.Evt, this.Database, category);

            this.Database.Categories.Remove(category);
            // One save commits the bin rows and all removals together.
            this.Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
