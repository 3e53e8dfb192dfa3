/*
 * Marks a storage location directory as explicitly excluded and gives its still-unexcluded
 * subdirectories and files the Child status. The directory is loaded by ID, then tenant and row
 * version are checked. An Unexcluded directory is changed only when every ancestor is also
 * Unexcluded; file counters are then updated for each newly excluded file. A directory that is
 * already Child is promoted to Excluded without touching counters, and an Excluded one is left as
 * it is.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.StorageLocationDirCmd
{
    internal class ExcludeCmd<TDbContainer>(
        IUACConfig usacConfig,
        IEntityUpdateData data,
        IDatabaseAction<TDbContainer> db) : DatabaseCommandBase<TDbContainer, IEntityUpdateData, Data.NoData>(
            usacConfig,
            DocMgmtCommandIDs.STORLOCDIR_UPDATE,
            new ParameterValidatorBase<IEntityUpdateData>(
                [
                    p => EntityManagement.CheckValidID<Property_ID>(p.ID)
                ]),
            data,
            db)
                where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        protected override Data.NoData ExecuteDb()
        {
            StorageLocationDirectory storageLoc = EntityManagement.GetEntityByID<
                StorageLocationDirectory,
                Entity_StorageLocationDirectory>(Evt, Database.StorageLocationDirectories, ParameterValue.ID);

            EnforceTenantAllowed(storageLoc.TenantID);
            // The row version sent by the caller must match the stored one, so the change is
            // rejected if the record was modified in between.
            EnforceNoConcurrency(ParameterValue.RowVersion, storageLoc);

            if (storageLoc.Exclusion == ExclusionType.Unexcluded)
            {
                FileSystemManagement.GetSuperDirectories(Database.StorageLocationDirectories,
                    storageLoc,
                    out List<StorageLocationDirectory> superDirectories);

                // If any ancestor is Child or Excluded, nothing is changed or saved and the
                // command still returns normally.
                bool valid = superDirectories.All(c => c.Exclusion == ExclusionType.Unexcluded);

                if (valid)
                {
                    FileSystemManagement.GetSubDirectoriesAndFilesNotExcludedInstance(Database.StorageLocationDirectories,
                        Database.StorageLocationFiles,
                        storageLoc,
                        out List<StorageLocationDirectory> subDirectories,
                        out List<StorageLocationFile> files);

                    // The dictionary holds the directory, its subdirectories and its ancestors so
                    // that counter updates can find any of them by ID; a repeated ID would make
                    // Add throw.
                    Dictionary<long, StorageLocationDirectory> directoryDict = new()
                    {
                        { storageLoc.ID, storageLoc }
                    };

                    foreach (StorageLocationDirectory child in subDirectories)
                    {
                        directoryDict.Add(child.ID, child);
                    }

                    foreach (StorageLocationDirectory superDirectory in superDirectories)
                    {
                        directoryDict.Add(superDirectory.ID, superDirectory);
                    }

                    storageLoc.Exclusion = ExclusionType.Excluded;

                    // Only Unexcluded subdirectories become Child, so a subdirectory that is
                    // already Excluded keeps that status.
                    foreach (StorageLocationDirectory subDirectory in subDirectories)
                    {
                        if (subDirectory.Exclusion == ExclusionType.Unexcluded)
                        {
                            subDirectory.Exclusion = ExclusionType.Child;
                        }
                    }

                    foreach (StorageLocationFile file in files)
                    {
                        if (file.Exclusion == ExclusionType.Unexcluded)
                        {
                            file.Exclusion = ExclusionType.Child;

                            // Counters change only for files switched here, so a file that is
                            // already excluded is not counted twice; the indexer throws if a
                            // file's directory is missing from the dictionary.
                            FileSystemManagement.UpdateCountersForFileExclusion(
                                directoryDict,
                                directoryDict[file.DirectoryID],
                                file);
                        }
                    }

                    Database.SaveChanges();
                }
            }
            else if (storageLoc.Exclusion == ExclusionType.Child)
            {
                // A Child directory is already covered by an excluded ancestor, so only its own
                // status changes and no counters are updated.
                storageLoc.Exclusion = ExclusionType.Excluded;
                Database.SaveChanges();
            }

            return Data.NoData.Instance;
        }
    }
}
