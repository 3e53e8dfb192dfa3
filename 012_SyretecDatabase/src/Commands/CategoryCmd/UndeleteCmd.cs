/*
 * Restores a binned category and its subtree as new rows and returns the new root ID. ExecuteDb
 * loads the DEL_Category with its DeletedItem and ChildCategories, then checks tenant access. It
 * recreates the root from the deleted item's name and description, relinks the former parent
 * through GetReferencedEntityID, and rebuilds the children. It then clears the bin entry with
 * DeleteFinalCmd.DeleteFinal and saves once. Original IDs only guide the rebuild, because every
 * restored row gets a new ID.
 */
namespace Syretec.Database.Commands.CategoryCmd
{
    using System.Collections.Generic;
    using System.Linq;
    using Syretec.Database;
    using Syretec.Database.Entities;
    using Syretec.Database.Model.Path;
    using Syretec.Database.Model.Path.PathEntities;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.UAC;
    using Syretec.Server.Commands;
    using UserMessagesEntity = Syretec.General.UserMessagesEntity;

    internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Include paths so DeletedItem and ChildCategories are loaded together with the
        /// DEL_Category; ExecuteDb reads both.
        /// </summary>
        private static readonly Database.Model.Path.EntityPathes PATHES = new EntityPathes<DEL_CategoryPath>(
            d => d.DeletedItem,
            d => d.ChildCategories);

        public UndeleteCmd(Syretec.General.UAC.IUACConfig uacConfig, IEntityDeleteFinalData deleteData, Syretec.Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_CATEGORY_UNDELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                    d => Functions.EntityManagement.CheckValidID<UserMessagesEntity.Entity_Category>(d.ID)),
                deleteData, db)
        {
        }

        /// <summary>
        /// Recreates each stored child of originalParentId under parentCateogory, then recurses
        /// with that child's original ID. Rows are linked through the Parent navigation because the
        /// new rows have no ID before saving. Example: root original ID 1, stored (orig 2, parent
        /// 1) and (orig 4, parent 2): 2 is created under the new root, then 4 under the new 2.
        /// </summary>
        private void AddAllChildren(Dictionary<long, IGrouping<long, DEL_ChildCategory>> parentChildDict, long originalParentId, Category parentCateogory)
        {
            if (parentChildDict.TryGetValue(originalParentId, out var children))
            {
                foreach (var child in children)
                {
                    var newCategory = new Category();
                    newCategory.TenantID    = parentCateogory.TenantID;
                    newCategory.Name        = child.Name;
                    newCategory.Description = child.Description;
                    newCategory.Parent      = parentCateogory;

                    this.Database.Categories.Add(newCategory);
                    this.AddAllChildren(parentChildDict, child.OriginalID, newCategory);
                }
            }
        }

        protected override UserMessage CreateWarningLogMessage()
        {
            return new UserMessagesDb.MsgCategoryUndel_Warning();
        }

        protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
        {
            return new UserMessagesDb.MsgCategoryUndel_WarningDetail(messages);
        }

        protected override long ExecuteDb()
        {
            var delCategory = Functions
                .EntityManagement
                .GetDeletedEntityByData<DEL_Category, UserMessagesEntity.Entity_DEL_Category>(this.Evt, this.Database.DEL_Category, this.ParameterValue, UndeleteCmd<TDbContainer>.PATHES);

            this.EnforceTenantAllowed(delCategory.TenantID);

            var category = new Category();
            category.Description = delCategory.DeletedItem.ItemDescription;
            category.Name        = delCategory.DeletedItem.ItemName;
            category.TenantID    = delCategory.TenantID;

            // The former parent is looked up among live categories; the lambda builds the message
            // for a parent that was deleted, from its ID.
            category.ParentID = this.GetReferencedEntityID(delCategory.ParentID, this.Database.Categories, id => new UserMessagesDb.MsgCategoryUndel_ParentCategoryWasDeleted(id));

            this.Database.Categories.Add(category);

            // Groups the stored children by original parent ID, matching what
            // DeleteCmd.CreateDeletedItem recorded.
            var parentChildDict = delCategory
                .ChildCategories
                .GroupBy(c => c.OriginalParentID)
                .ToDictionary(k => k.Key);

            this.AddAllChildren(parentChildDict, delCategory.OriginalID, category);

            DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delCategory);

            this.Database.SaveChanges();

            // The new root's ID is assigned by SaveChanges above.
            return category.ID;
        }
    }
}
