/*
 * Applies an edit to an existing storage location and saves it in one SaveChanges call. ExecuteDb
 * loads the location with its file types and root directory, then checks the tenant and the row
 * version. Before overwriting anything, it decides whether file counts must be recalculated by
 * comparing the incoming date and evaluation set with the stored ones. It then copies the simple
 * fields, changes the definition only if it differs and the location is inactive, and sets each
 * file type's evaluation flag. It recomputes counts if needed, and it saves last so that an
 * exception in any earlier step leaves nothing persisted by this command.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using PathHandling = Syretec.Database.Model.Path;
using Syretec.Database.UserMessagesDb;
using Syretec.Server.Commands;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.Exceptions;
using Syretec.General.Communication;
using Syretec.General.UserMessagesEntity;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationCmd
{
  internal class UpdateCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IStorageLocationUpdateData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
  {
    /// <summary>
    /// Name and Definition must be non-empty and ID valid. Description is not validated.
    /// </summary>
    public UpdateCmd(IUACConfig usacConfig
                   , IStorageLocationUpdateData data
                   , IDatabaseAction<TDbContainer> db)
      : base(usacConfig
           , DocMgmtCommandIDs.STORLOC_UPDATE
           , new ParameterValidatorBase<IStorageLocationUpdateData>((p) => EntityManagement.CheckValidID<Property_ID>(p.ID)
                                                                  , (p) => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
                                                                  , (p) => EntityManagement.CheckNotEmpty<Property_Definition>(p.Definition))
           , data
           , db)
    {
      // empty on purpose
    }

    /// <summary>
    /// Unchanged definitions are a no-op even for active locations. The comparison is an exact
    /// string match, so "C:\Data" versus "C:\Data\" counts as a change and throws unless the state
    /// is Inactive.
    /// </summary>
    private void UpdateStorageLocationDefinition(StorageLocation storageLocation, string definition)
    {
      if (storageLocation.Definition != definition)
      {
        if (storageLocation.State != StorageLocationState.Inactive)
        {
          throw new UserMessageException(new DefinitionCannotBeChangedForActiveStorageLocation());
        }

        string rightDir;
        FileSystemManagement.EnforceValidStorageLocationDefinition(Database.StorageLocations
                                                                 , storageLocation.TenantID
                                                                 , storageLocation.ID
                                                                 , definition
                                                                 , out rightDir);
        // The value returned through rightDir is stored, not the input, and it is copied to the
        // root directory's FilePath so both stay equal.
        storageLocation.Definition = rightDir;
        storageLocation.RootDirectory.FilePath = rightDir;
      }
    }

    /// <summary>
    /// Inactive locations never trigger a recount. Otherwise a changed start date triggers one, and
    /// null versus a date counts as a change while null versus null does not.
    /// </summary>
    private static bool NeedFileCountsToBeUdpated(StorageLocation storageLocation, DateTime? dateStartDocument, IReadOnlySet<long> fileTypeIdsToBeEvaluated)
    {
      if (storageLocation.State == StorageLocationState.Inactive)
      {
        return false;
      }
      if (dateStartDocument != storageLocation.DateStartDocument)
      {
        return true;
      }
      foreach (var sclFileType in storageLocation.FileTypes)
      {
        // Only file types that already have files matter. For example, a type with NumFiles 0
        // being switched on returns false, while one with NumFiles 3 switched off returns true.
        if (sclFileType.NumFiles > 0 && sclFileType.ShallBeEvaluated != fileTypeIdsToBeEvaluated.Contains(sclFileType.FileTypeID))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Only existing file-type links are touched. IDs in the set with no matching link are ignored,
    /// and no link is added or removed.
    /// </summary>
    private static void UpdateFileTypes(StorageLocation storageLocation, IReadOnlySet<long> fileTypeIdsToBeEvaluated)
    {
      foreach (var sclFileType in storageLocation.FileTypes)
      {
        sclFileType.ShallBeEvaluated = fileTypeIdsToBeEvaluated.Contains(sclFileType.FileTypeID);
      }
    }

    /// <summary>
    /// Reads the location's current DateStartDocument and FileTypes, so it must run after both have
    /// been updated.
    /// </summary>
    private static void UpdateFileCounts(StorageLocation storageLocation
                                       , DbSet<StorageLocationDirectory> directorySet
                                       , DbSet<StorageLocationFile> fileSet)
    {
      var rootDirInfo = FileSystemManagement.CreateRootDatabaseDirectoryInfo(storageLocation.ID
                                                                             , directorySet
                                                                             , fileSet);
      FileSystemManagement.UpdateFileDataAndDirectoryCounts(rootDirInfo
                                                          , storageLocation.DateStartDocument
                                                          , storageLocation.FileTypes);
    }

    protected override NoData ExecuteDb()
    {
      // FileTypes with their FileType and RootDirectory are loaded because the file-type helpers
      // and the definition update read them.
      var storLoc = EntityManagement.GetEntityByID<StorageLocation, Entity_StorageLocation>(Evt
                                                                                         , Database.StorageLocations
                                                                                         , ParameterValue.ID
                                                                                         , new PathHandling.EntityPathes<PathHandling.PathEntities.StorageLocationPath>(s => s.FileTypes.FileType
                                                                                                                                                                      , p => p.RootDirectory));
      long tenantId = storLoc.TenantID;
      EnforceTenantAllowed(tenantId);
      // The row-version check happens before any property is assigned.
      EnforceNoConcurrency(ParameterValue.RowVersion, storLoc);

      // File types absent from the request, or present with ShallBeEvaluated false, end up not
      // evaluated. ToHashSet collapses duplicate IDs.
      var fileTypeIds = ParameterValue.FileTypes.Where(c => c.ShallBeEvaluated)
                                                .Select(c => c.FileTypeID)
                                                .ToHashSet();
      // Must be evaluated here, while storLoc still holds the old DateStartDocument and evaluation
      // flags, because the lines below overwrite them.
      var updFileCount = NeedFileCountsToBeUdpated(storLoc
                                                 , ParameterValue.DateStartDocument
                                                 , fileTypeIds);

      storLoc.Name = ParameterValue.Name;
      storLoc.Description = ParameterValue.Description;
      storLoc.Type = ParameterValue.Type;
      storLoc.DateStartDocument = ParameterValue.DateStartDocument;

      UpdateStorageLocationDefinition(storLoc
                                    , ParameterValue.Definition);
      UpdateFileTypes(storLoc
                    , fileTypeIds);
      // The recount runs last among the changes so that it sees the new date, flags and
      // definition.
      if (updFileCount)
      {
        UpdateFileCounts(storLoc
                       , Database.StorageLocationDirectories
                       , Database.StorageLocationFiles);
      }
     
      Database.SaveChanges();

      return NoData.Instance;
    }
  }
}
