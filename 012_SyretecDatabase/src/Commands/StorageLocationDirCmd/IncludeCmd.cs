/*
 * Switches a storage location directory from excluded to included and carries the change down its
 * tree. The directory is loaded by ID and checked against the caller's tenant and row version. It
 * is changed only if its Exclusion is Exclude; in any other state the command returns without
 * saving. When every super directory is Include, the directory becomes Include, and its Incluerror
 * sub directories and files become Include. Each such file also updates counters through a lookup
 * of the affected directories. Otherwise the directory itself is marked Incluerror.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessages;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.StorageLocationDirCmd
{
    internal class IncludeCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IEntityUpdateData, General.Data.NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public IncludeCmd(IUACConfig usacConfig, IEntityUpdateData data, IDatabaseAction<TDbContainer> db)
            : base(usacConfig, DocMgmtCommandIDs.STORLOCDIR_UPDATE, new ParameterValidatorBase<IEntityUpdateData>(
                p => EntityManagement.CheckValidID<Property_ID>(p.ID)), data, db) { }

        protected override General.Data.NoData ExecuteDb()
        {
            var dir = EntityManagement.GetEntityByID<StorageLocationDirectory,
                Entity_StorageLocationDirectory>(Evt, Database.StorageLocationDirectories,
                ParameterValue.ID);

            EnforceTenantAllowed(dir.TenantID);
            EnforceNoConcurrency(ParameterValue.RowVersion, dir);

            var exclusion = dir.Exclusion;
            if (exclusion == ExclusionType.Exclude)
            {
                FileSystemManagement.GetSuperDirectories(Database.StorageLocationDirectories, dir,
                    out var superDirs);
                // All returns true for an empty sequence, so a directory with no super directories
                // is included directly.
                if (superDirs.All(c => c.Exclusion == ExclusionType.Include))
                {
                    FileSystemManagement.GetSubDirectoriesAndFilesNotExcludedInstance(Database.StorageLocationDirectories,
                        Database.StorageLocationFiles, dir, out var subDirs, out var subFiles);

                    // The lookup holds the directory, its sub directories and its super
                    // directories by ID; Dictionary.Add throws on a repeated ID, so these three
                    // sets must not share a directory.
                    var dicDir = new Dictionary<long, StorageLocationDirectory>() { { dir.ID, dir } };
                    foreach (var subDir in subDirs) dicDir.Add(subDir.ID, subDir);
                    foreach (var sDir in superDirs) dicDir.Add(sDir.ID, sDir);

                    dir.Exclusion = ExclusionType.Include;
                    foreach (var subDir in subDirs)
                    {
                        if (subDir.Exclusion == ExclusionType.Incluerror)
                            subDir.Exclusion = ExclusionType.Include;
                    }
                    foreach (var subFile in subFiles)
                    {
                        if (subFile.Exclusion == ExclusionType.Incluerror)
                        {
                            subFile.Exclusion = ExclusionType.Include;
                            // The file's DirectoryID must be a key of the lookup, which holds only
                            // this directory, its listed sub directories and its super
                            // directories; for any other ID the indexer throws
                            // KeyNotFoundException.
                            FileSystemManagement.UpdateCountersForFileInclusion(dicDir,
                                dicDir[subFile.DirectoryID], subFile);
                        }
                    }
                }
                else dir.Exclusion = ExclusionType.Incluerror;

                // Changes are saved only on the Exclude path, so calling this on a directory that
                // is already Include or Incluerror changes nothing.
                Database.SaveChanges();
            }

            return General.Data.NoData.Instance;
        }
    }
}
