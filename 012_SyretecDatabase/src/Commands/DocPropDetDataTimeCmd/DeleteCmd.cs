/*
 * Soft-deletes a date-time document property by moving it into the deleted-items store and
 * removing the live row. ExecuteDb loads the property with its patterns, checks its tenant and
 * refuses while other rows reference it. CreateDeletedItem then writes a DeletedItem holding the
 * name and description, plus a DEL_ copy holding the tenant, default value and patterns. One
 * SaveChanges commits the removal and both archive records.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.Database;
using Syretec.Database.Entities;
using Syretec.Database.Entities.Descriptors;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Exceptions;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Linq;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.DocPropDetDataTimeCmd;

internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer,
   IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
   /// <summary>
   /// Only adds rows to the context and leaves saving to the caller.
   /// </summary>
   public static void CreateDeletedItem (ApplicationEvent evt, TDbContainer db,
      DocPropDetDateTime docprddatetime)
   {
      DeletedItem deletedItem = EntityManagement.CreateDeletedItem<DocPropDetDateTime>
         (evt, docprddatetime, DocPropDetDateTimeDesc.EntityNameID); 
      // Name and description are stored on the shared DeletedItem, not on the DEL_ record, and
      // UndeleteCmd reads them back from there.
      deletedItem.ItemName = docprddatetime.Name;
      deletedItem.ItemDescription = docprddatetime.Description;
      db.DeletedItems.Add (deletedItem);

      // Patterns keep their stored Position values, so their order survives a later undelete. They
      // must already be loaded on the entity for the copy to include them.
      DEL_DocPropDetDateTime deldocprddatetime = new DEL_DocPropDetDateTime()
      {
         DeletedItem = deletedItem,
         TenantID = docprddatetime.TenantID,
         DefaultValue = docprddatetime.DefaultValue,
         DefaultValueType = docprddatetime.DefaultValueType,
         Patterns = docprddatetime.Patterns.Select (c => new DEL_DocPropDetDateTimePattern()
            {
               TenantID = docprddatetime.TenantID,
               Pattern = c.Pattern,
               Position = c.Position
            }).ToList()
      };
      db.DEL_DocPropDetDateTime.Add (deldocprddatetime);
   }

   public DeleteCmd (IUACConfig uacConfig, IEntityDeleteData docprddatetime, 
      IDatabaseAction<TDbContainer> dbAction) 
   : base (uacConfig, DocMgmtCommandIDs.DOCPRDDATETIME_DELETE,
      new ParameterValidatorBase<IEntityDeleteData>
         (c => EntityManagement.CheckValidID<Property_ID> (c.ID)),
      docprddatetime, dbAction)
   {
   }
 
   protected override NoData ExecuteDb ()
   {
      // The Patterns path is loaded with the entity because CreateDeletedItem copies the patterns.
      DocPropDetDateTime foundentity = EntityManagement.GetEntityByID
         <DocPropDetDateTime, Entity_DocPropDetDateTime> 
         (Evt, Database.DocPropDetDateTimes, ParameterValue.ID, 
         new EntityPathes <DocPropDetDateTimePath> 
        (p => p.Patterns));
      EnforceTenantAllowed (foundentity.TenantID);
      int foundentityRefs = base.Database.GetForeignKeyReferenceCount 
         (Evt, foundentity);
      // A positive reference count stops the delete with a message that names the property and
      // gives the count, before any archive record is added.
      if (foundentityRefs > 0)
      {
         throw new UserMessageException (new DocPropeDetDateTimeCannotBeDeletedRefs
            (foundentity.Name, foundentityRefs));
      }
      // The archive copy is taken from the still-tracked entity before Remove, and both changes
      // land in the same save.
      DeleteCmd<TDbContainer>.CreateDeletedItem (Evt, Database, foundentity);
      Database.DocPropDetDateTimes.Remove (foundentity);
      Database.SaveChanges();
      return NoData.Instance;
   }
} // DeleteCmd
