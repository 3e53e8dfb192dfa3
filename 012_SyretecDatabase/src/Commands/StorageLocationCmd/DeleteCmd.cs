/*
 * Deletes a storage location but keeps a record of it. ExecuteDb loads the location with its file
 * types and checks the caller's tenant. Inside one transaction it then writes a DeletedItem and a
 * DEL_StorageLocation copy, removes the documents, files and directories that point at the
 * location, and removes the location itself. CreateDeletedItem only stages rows on the container;
 * they reach the database with the first SaveChanges in DeleteDependentEntities. Dependent rows
 * are unlinked and saved before they are removed, so no row still references another row that goes
 * away in the same save.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.General.UAC;
using Syretec.Server.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General;
using Syretec.Database.Entities.Descriptors;
using System.Collections.Generic;
using System.Linq;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.StorageLocationCmd;

////////////////////////////////////////////////////////////////////////////////////////////////////
//                   ########################################################################      //
//                   #####       IMPLEMENTATION  - DELETE  STORAGELOCATION        ##########      //
//                   ########################################################################      //
////////////////////////////////////////////////////////////////////////////////////////////////////

/// <summary>
/// Implements the database delete command of a <see cref="StorageLocation"/>.
/// </summary>
internal class DeleteCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <summary>
    /// Stages, without saving, a DeletedItem that holds the location's name and description, and a
    /// DEL_StorageLocation that copies its evaluation statistics, definition, state, type and each
    /// file type entry. storloc.FileTypes must already be loaded, which ExecuteDb requests through
    /// its entity path.
    /// </summary>
    public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, StorageLocation storloc)
    {
        DeletedItem delItem = EntityManagement.CreateDeletedItem(evt, storloc,
            StorageLocationDesc.EntityNameID);

        delItem.ItemName = storloc.Name;
        delItem.ItemDescription = storloc.Description;

        // Create new deleted item
        db.DeletedItems.Add(delItem);

        // The copy links to delItem by navigation, so both rows are inserted together when the
        // container is saved.
        DEL_StorageLocation delStorloc = new DEL_StorageLocation
        {
            DeletedItem = delItem,
            TenantID = storloc.TenantID,
            DateLastEval = storloc.DateLastEval,
            DurationLastEvalDatabaseRead = storloc.DurationLastEvalDatabaseRead,
            DurationLastEvalDatabaseWrite = storloc.DurationLastEvalDatabaseWrite,
            DurationLastEvalFileSystemRead = storloc.DurationLastEvalFileSystemRead,
            DurationLastEvalTotal = storloc.DurationLastEvalTotal,
            Definition = storloc.Definition,
            IsOrphan = storloc.IsOrphan,
            State = storloc.State,
            Type = storloc.Type,
            FileTypes = storloc.FileTypes.Select(c => new DEL_StorageLocation_FileType
            {
                TenantID = storloc.TenantID,
                FileTypeID = c.FileTypeID,
                ShallBeEvaluated = c.ShallBeEvaluated,
                NumFiles = c.NumFiles,
            }).ToList(),
        };

        db.DEL_StorageLocation.Add(delStorloc);
    }

    /// <summary>
    /// The validator given to the base checks the ID of the delete data with CheckValidID, and
    /// STORLOC_DELETE is the command ID passed along.
    /// </summary>
    public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData storloc,
        IDatabaseAction<TDbContainer> dbAction)
        : base(uacConfig, DocMgmtCommandIDs.STORLOC_DELETE, new ParameterValidatorBase<IEntityDeleteData>(
            c => EntityManagement.CheckValidID<UserMessagesEntity.Property_ID>(c.ID)), storloc, dbAction)
    {
    }

    protected override NoData ExecuteDb()
    {
        StorageLocation storageLocation = EntityManagement.GetEntityByID<StorageLocation, UserMessagesEntity.Entity_StorageLocation> (Evt,
            Database.StorageLocations, ParameterValue.ID, new EntityPathes<StorageLocationPath>(p => p.FileTypes));

        // Runs before anything is staged or the transaction is opened.
        EnforceTenantAllowed(storageLocation.TenantID);

        // The saves below are one transaction, so a failing save leaves nothing of the delete.
        using var transaction = ((DbContext)(object)Database).Database.BeginTransaction();

        CreateDeletedItem(Evt, Database, storageLocation);

        DeleteDependentEntities(storageLocation);

        // This SaveChanges writes the directory removals staged at the end of
        // DeleteDependentEntities together with the location itself; Commit then makes all the
        // earlier saves permanent as well.
        Database.StorageLocations.Remove(storageLocation);
        Database.SaveChanges();
        transaction.Commit();

        return NoData.Instance;
    }

    /// <summary>
    /// Removes the rows that reference the location, using three saves. First each document's
    /// FileID and each file's DocumentID are set to null and saved, so documents and files no
    /// longer point at each other. Then both sets are removed and saved.
    /// </summary>
    private void DeleteDependentEntities(StorageLocation storageLocation)
    {
        List<Document> documents = Database.Documents.Where(c => c.StorageLocationID == storageLocation.ID)
            .ToList();

        foreach (Document doc in documents)
        {
            doc.FileID = null;
        }

        List<StorageLocationFile> storageFiles = Database.StorageLocationFiles.Where(c => c.StorageLocationID == storageLocation.ID)
            .ToList();

        foreach (StorageLocationFile file in storageFiles)
        {
            file.DocumentID = null;
        }

        Database.SaveChanges();

        Database.Documents.RemoveRange(documents);
        Database.StorageLocationFiles.RemoveRange(storageFiles);

        Database.SaveChanges();

        // Directories form a tree through ParentID, and the location points at its root through
        // RootDirectoryID. Both kinds of link are cleared and saved so the directories can be
        // removed regardless of order. Their removal is only staged here and is saved by ExecuteDb
        // together with the location.
        List<StorageLocationDirectory> storageDirs = Database.StorageLocationDirectories.Where(c => c.StorageLocationID == storageLocation.ID)
            .ToList();

        storageLocation.RootDirectoryID = null;

        foreach (StorageLocationDirectory dir in storageDirs)
        {
            dir.ParentID = null;
        }

        Database.SaveChanges();

        Database.StorageLocationDirectories.RemoveRange(storageDirs);
    }
}
