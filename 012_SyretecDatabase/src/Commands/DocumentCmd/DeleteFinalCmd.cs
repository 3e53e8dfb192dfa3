/*
 * Permanently deletes a document from the deleted-items store: ExecuteDb loads the DEL_Document
 * with its DeletedItem, checks the tenant, removes the DeletedItem and any translation it names,
 * and saves once.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.Server.Commands;


using UserMessagesEntity = Syretec.General.UserMessagesEntity;





namespace Syretec.Database.Commands.DocumentCmd
  {
   // *** un19352 Document management: General ***
   internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
     #region Internal use
     #region DeleteFinal
     /// <summary>
     /// Removes only the DeletedItem the DEL_Document points to, so that navigation must be loaded;
     /// nothing is saved here.
     /// </summary>
     public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_Document delDocument)
      {
       db.DeletedItems.Remove(delDocument.DeletedItem);
      }
     #endregion
     #endregion




     #region Constructors
     public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db) : base(uacConfig, DocMgmtCommandIDs.DEL_DOCUMENT_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
        d => EntityManagement.CheckValidID<UserMessagesEntity.Entity_Document>(d.ID)), deleteData, db)
      {
      }
     #endregion




     #region Base overrides
     protected override NoData ExecuteDb()
      {
       #region Start
       var item = EntityManagement.GetDeletedEntityByData<DEL_Document, UserMessagesEntity.Entity_DEL_Document>(Evt, Database.DEL_Document, ParameterValue, new EntityPathes<PathEntities.DEL_DocumentPath>(d => d.DeletedItem));


       EnforceTenantAllowed(item.TenantID);
       #endregion

       #region Commit changes
       // NameID is read before DeleteFinal removes the item; a null NameID means there is no
       // translation to remove.
       var nameID = item.DeletedItem.NameID;

       DeleteFinal(Evt, Database, item);

       if (nameID is not null)
        {
         DBTranslationManagement.RemoveTranslation(Evt, Database, nameID.Value);
        }

       Database.SaveChanges();
       #endregion

       return NoData.Instance;
      }
     #endregion
    }
  }
