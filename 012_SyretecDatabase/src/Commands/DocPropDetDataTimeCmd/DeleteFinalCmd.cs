/*
 * Permanently discards an archived date-time document property. DeleteFinal removes the record's
 * DeletedItem from the context, and UndeleteCmd reuses it. ExecuteDb loads the DEL_ record with
 * its DeletedItem, checks its tenant, drops the deleted item, removes the name translation when
 * one is recorded, and saves once.
 */
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.General.Data;
using Syretec.Server.Commands;
using Syretec.General.UAC;
using Syretec.General.Communication;
using Syretec.Database.Functions;
using Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.DocPropDetDataTimeCmd;

internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer,
   IEntityDeleteFinalData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   /// <summary>
   /// Only stages the removal; the caller saves.
   /// </summary>
   public static void DeleteFinal (Syretec.General.Trace.ApplicationEvent evt, TDbContainer db,
      DEL_DocPropDetDateTime delDocPropDetDateTime)
   {
      db.DeletedItems.Remove (delDocPropDetDateTime.DeletedItem);
   }

   public DeleteFinalCmd (IUACConfig uacConfig, IEntityDeleteFinalData deleteData, 
      IDatabaseAction<TDbContainer> db) 
   : base (uacConfig, DocMgmtCommandIDs.DEL_DOCPRDDATETIME_DELETE,
      new ParameterValidatorBase<IEntityDeleteFinalData>
         (d => EntityManagement.CheckValidID<Entity_DocPropDetDateTime> (d.ID)),
      deleteData, db)
   {
   }

   protected override NoData ExecuteDb ()
   {
      // The DeletedItem path is loaded so that its NameID and the item to remove are both
      // available.
      DEL_DocPropDetDateTime delDocPropDetDateTime = EntityManagement.GetDeletedEntityByData
         <DEL_DocPropDetDateTime, Entity_DEL_DocPropDetDateTime> (Evt, 
         Database.DEL_DocPropDetDateTime, ParameterValue,
         d => d.DeletedItem);
      EnforceTenantAllowed (delDocPropDetDateTime.TenantID);

      // NameID is nullable, so the translation is removed only when it holds a value.
      long? nameID = delDocPropDetDateTime.DeletedItem.NameID;
      DeleteFinal (Evt, Database, delDocPropDetDateTime);
      if (nameID != null)
      {
         DBTranslationManagement.RemoveTranslation (Evt, Database, (long)nameID);
      }
      // One save commits the deleted-item removal and the translation removal together.
      Database.SaveChanges();
      return NoData.Instance;
   }
} // DeleteFinalCmd
