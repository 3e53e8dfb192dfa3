/*
 * Restores an archived date-time document property as a new live entity and returns its ID.
 * ExecuteDb loads the DEL_ record with its DeletedItem and patterns and checks its tenant. It then
 * rebuilds the property from the archive and reuses DeleteFinalCmd.DeleteFinal to drop the deleted
 * item. The restore and the cleanup commit in one save.
 */
using Syretec.Database;
using Syretec.Database.UserMessagesDb;
using Syretec.Server.Commands;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.Database.Functions;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.Model.Path;
using Syretec.General.UserMessagesEntity;
using System.Linq; 

namespace Syretec.Database.Commands.DocPropDetDataTimeCmd;

internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer,
   IEntityDeleteFinalData, long> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   public UndeleteCmd (IUACConfig uacConfig, IEntityDeleteFinalData deleteData, 
      IDatabaseAction<TDbContainer> db) 
   : base (uacConfig, DocMgmtCommandIDs.DEL_DOCPRDDATETIME_UNDELETE,
      new ParameterValidatorBase<IEntityDeleteFinalData>
         (d => EntityManagement.CheckValidID<Entity_DocPropDetDateTime> (d.ID)),
      deleteData, db)
   {
   }

   protected override long ExecuteDb ()
   {
      // Both paths are needed: the name and description come from the DeletedItem, and the pattern
      // list comes from the DEL_ record.
      DEL_DocPropDetDateTime delDocPropDetDateTime = EntityManagement.GetDeletedEntityByData
         <DEL_DocPropDetDateTime, Entity_DEL_DocPropDetDateTime> (Evt, 
         Database.DEL_DocPropDetDateTime, ParameterValue, 
         new EntityPathes <DEL_DocPropDetDateTimePath> (d => d.DeletedItem,
            d => d.Patterns));
      EnforceTenantAllowed (delDocPropDetDateTime.TenantID);

      // Patterns are copied with their archived positions rather than being renumbered through
      // SetPattern.
      DocPropDetDateTime entity = new DocPropDetDateTime()
      {
         Description = delDocPropDetDateTime.DeletedItem.ItemDescription,
         Name = delDocPropDetDateTime.DeletedItem.ItemName,
         TenantID = delDocPropDetDateTime.TenantID, 
         DefaultValue = delDocPropDetDateTime.DefaultValue,
         DefaultValueType =  delDocPropDetDateTime.DefaultValueType,
         Patterns = delDocPropDetDateTime.Patterns.Select (c => new DocPropDetDateTimePattern()
         {
            TenantID = delDocPropDetDateTime.TenantID,
            Pattern = c.Pattern,
            Position = c.Position
         }).ToList()
      };

      Database.DocPropDetDateTimes.Add (entity);
      // The new entity is added before the archive is dropped, and neither change is written until
      // SaveChanges.
      DeleteFinalCmd<TDbContainer>.DeleteFinal (Evt, Database, delDocPropDetDateTime);
      Database.SaveChanges();
      // No ID is copied from the archive, so the returned ID is the one assigned on this insert.
      return entity.ID;
   }
} // UndeleteCmd
