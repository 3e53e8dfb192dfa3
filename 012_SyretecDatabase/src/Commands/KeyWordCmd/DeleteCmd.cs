/*
 * Soft-deletes a keyword: the live row is removed, and a deleted-item record plus a DEL_KeyWord
 * row keep its name, description and tenant for a later restore or purge. ExecuteDb loads the
 * keyword by ID, checks tenant access and refuses while other rows reference it. It then archives
 * and removes the keyword in one SaveChanges.
 */
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Server.Commands;
using Syretec.Database;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Entities.Descriptors;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Exceptions;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.Trace;


namespace Syretec.Database.Commands.KeyWordCmd
{
    internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Only adds the archive rows and saves nothing, so the caller's SaveChanges commits them
        /// together with the removal.
        /// </summary>
        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, KeyWord keyword)
        {
            var delItem = Functions.EntityManagement.CreateDeletedItem(evt, keyword, KeyWordDesc.EntityNameID);
            delItem.ItemName = keyword.Name;
            delItem.ItemDescription = keyword.Description;

            db.DeletedItems.Add(delItem);

            // The tenant is copied onto the DEL_KeyWord row so purge and restore can check access
            // from the archive alone.
            var delKeyWord = new DEL_KeyWord {  DeletedItem = delItem, TenantID = keyword.TenantID }; 

            db.DEL_KeyWord.Add(delKeyWord);
        }

        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData keyword, IDatabaseAction<TDbContainer> dbAction) :
            base(uacConfig, DocMgmtCommandIDs.KEYWORD_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
                (c) => Functions.EntityManagement.CheckValidID<Property_ID>(c.ID)),
                keyword, dbAction)
        {
        }

        protected override NoData ExecuteDb()
        {
            var keyWord = Functions.EntityManagement.
                GetEntityByID(Evt, Database.KeyWords, ParameterValue.ID);


            // The tenant is checked on the stored keyword, because the request carries only its
            // ID.
            EnforceTenantAllowed(keyWord.TenantID);

            var countReferences = Database.GetForeignKeyReferenceCount(Evt, keyWord);
            // Any count above zero blocks the delete. For example, 3 referencing rows raise a user
            // message with the keyword name and 3, and nothing is archived or removed.
            if (countReferences > 0)
            {
                throw new UserMessageException(new KeyWordCannotBeDeletedRefs(keyWord.Name, countReferences));
            }

            CreateDeletedItem(Evt, Database, keyWord);

            Database.KeyWords.Remove(keyWord);
            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
