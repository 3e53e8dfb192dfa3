/*
 * Soft-deletes a document kind. The kind is loaded and tenant-checked, and refused if other
 * records still reference it. Otherwise a DeletedItem stamp and a DEL_DocumentKind row keeping its
 * name, description and tenant are staged. Then the live row is removed, and one SaveChanges
 * writes all three changes together.
 */
using System.Collections.Generic;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.General.UAC;
using Syretec.Server.Commands;
using Syretec.Database.Functions;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Entities.Descriptors;
using Syretec.General.UserMessagesEntity;
using Syretec.Database;
using Syretec.General.Trace;
using Syretec.General.Data;

namespace Syretec.Database.Commands.DocumentKindCmd
{
    internal class DeleteCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Public and static so other code can archive a kind the same way. It only adds rows to
        /// the container and does not save, so the caller must call SaveChanges.
        /// </summary>
        public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, DocumentKind docKind)
        {
            var delStamp = EntityManagement.CreateDeletedItem<DocumentKind>(evt, docKind, DocumentKindDesc.EntityNameID);
            delStamp.ItemName = docKind.Name;
            delStamp.ItemDescription = docKind.Description;

            db.DeletedItems.Add(delStamp);

            // The archive row points at the stamp through the DeletedItem navigation property, not
            // an ID, because the stamp has not been saved yet and has no key.
            var delDocKind = new DEL_DocumentKind()
            {
                DeletedItem = delStamp,
                TenantID = docKind.TenantID
            };

            db.DEL_DocumentKind.Add(delDocKind);
        }



        public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData doccat, IDatabaseAction<TDbContainer> dbAction)
            : base(uacConfig,DocMgmtCommandIDs.DOCKIND_DELETE, new ParameterValidatorBase<IEntityDeleteData>(c => EntityManagement.CheckValidID<Property_ID>(c.ID))
                   , doccat, dbAction)
        { }


        protected override NoData ExecuteDb()
        {
            // get it
            DocumentKind docKind = EntityManagement.GetEntityByID<DocumentKind, Entity_DocumentKind>(Evt, Database.DocumentKinds, ParameterValue.ID);

            // enforce
            EnforceTenantAllowed(docKind.TenantID);

            // count records referencing the document kind
            int count = Database.GetForeignKeyReferenceCount(Evt, docKind);

            // For example, if 3 records still use the kind, the exception carries its name and the
            // count 3, and nothing is archived or removed.
            if (count > 0)
                throw new General.Exceptions.UserMessageException(new DocumentKindCannotBeDeletedRefs(docKind.Name, count));

            // The archive rows are staged before the removal, and all of it is written by the
            // single SaveChanges below.
            CreateDeletedItem(Evt, Database, docKind); 
            Database.DocumentKinds.Remove(docKind);

            Database.SaveChanges();

            return NoData.Instance;
        }

    }
}
