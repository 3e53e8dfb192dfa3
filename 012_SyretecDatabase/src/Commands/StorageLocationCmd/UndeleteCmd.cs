/*
 * Restores a deleted storage location as a new entity. ExecuteDb loads the deleted record with its
 * deleted item and file types, checks the caller's tenant, and builds an inactive storage location
 * from the stored values. It then re-links only file types that still exist, removes the deleted
 * record, and saves twice so the root directory can reference the new ID. The new location's ID is
 * the command's result.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using PathHandling = Syretec.Database.Model.Path;
using Syretec.Database.UserMessagesDb;
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.Messages;
using Syretec.General.UserMessagesEntity;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationCmd
{
  internal class UndeleteCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
    where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    /// <summary>
    /// Before execution the validator checks only that the ID in the delete data is a valid storage
    /// location ID.
    /// </summary>
    public UndeleteCmd(IUACConfig uacConfig
                     , IEntityDeleteFinalData deleteData
                     , IDatabaseAction<TDbContainer> db)
      : base(uacConfig
           , DocMgmtCommandIDs.DEL_STORLOC_UNDELETE
           , new ParameterValidatorBase<IEntityDeleteFinalData>((d) => EntityManagement.CheckValidID<Entity_StorageLocation>(d.ID))
           , deleteData
           , db)
    {
      // empty on purpose
    }

    protected override UserMessage CreateWarningLogMessage()
    {
      return new MsgStorageLocationUndel_Warning();
    }

    protected override UserMessage CreateWarningLogMesssageDeail(IEnumerable<UserMessage> messages)
    {
      return new MsgStorageLocationUndel_WarningDetail(messages);
    }

    protected override long ExecuteDb()
    {
      var delStorLoc = EntityManagement.GetDeletedEntityByData<DEL_StorageLocation, Entity_DEL_StorageLocation>(Evt
                                                                                                              , Database.DEL_StorageLocation
                                                                                                              , ParameterValue
                                                                                                              , new PathHandling.EntityPathes<PathHandling.PathEntities.DEL_StorageLocationPath>(d => d.DeletedItem, d => d.FileTypes));
      // The tenant check runs before anything is added or removed, so a disallowed tenant leaves
      // the database untouched.
      EnforceTenantAllowed(delStorLoc.TenantID);


      // create new data
      var newStorLoc = new StorageLocation()
      {
        Description = delStorLoc.DeletedItem.ItemDescription,
        Name = delStorLoc.DeletedItem.ItemName,
        TenantID = delStorLoc.TenantID,
        DateLastEval = delStorLoc.DateLastEval,
        Definition = delStorLoc.Definition,
        IsOrphan = delStorLoc.IsOrphan,
        State = StorageLocationState.Inactive,
        Type = delStorLoc.Type,
        FileTypes = new List<StorageLocation_FileType>()
      };
      // A file type that no longer exists is skipped with a log message instead of failing the
      // restore; two stored links with one type gone yield one link and one message.
      foreach (var delFileType in delStorLoc.FileTypes)
      {
        if (!Database.FileTypes.Any(c => c.ID == delFileType.FileTypeID))
        {
          AddLogMessage(new MsgStorageLocationUndel_FileTypeWasDeleted(delFileType.FileTypeID));
          continue;
        }

        newStorLoc.FileTypes.Add(new StorageLocation_FileType()
        {
          TenantID = newStorLoc.TenantID,
          FileTypeID = delFileType.FileTypeID,
          ShallBeEvaluated = delFileType.ShallBeEvaluated,
          NumFiles = delFileType.NumFiles
        });
      }
      Database.StorageLocations.Add(newStorLoc);

      // delete final
      DeleteFinalCmd<TDbContainer>.DeleteFinal(Evt
                                             , Database
                                             , delStorLoc);

      // This save commits the new location, its file type links and the final deletion of the
      // deleted record together.
      Database.SaveChanges();

      // update needs ID of new entity
      newStorLoc.RootDirectory = new StorageLocationDirectory()
      {
        TenantID = newStorLoc.TenantID,
        StorageLocationID = newStorLoc.ID,
        FilePath = newStorLoc.Definition
      };
      // The second save stores the root directory, whose FilePath is a copy of the restored
      // Definition.
      Database.SaveChanges();

      return newStorLoc.ID;
    }
  }
}
