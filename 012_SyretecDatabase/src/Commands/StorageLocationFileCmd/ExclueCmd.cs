/*
 * Marks a storage-location file as explicitly excluded. The file is loaded with its directory and
 * checked for tenant access and row-version concurrency. A not-excluded file changes only when
 * none of its super directories is excluded, and then the directory counters are adjusted. An
 * inherited exclusion becomes Excluded with no counter change. An already excluded file, or one
 * under an excluded directory, is left as it is without saving and without an error.
 */
using Syretec.Database.Entities;
using Syretec.Database.EntityMappings;
using Syretec.Database.Functions;
using Syretec.DocMgmt.General.Standard.UserMessagesEntity;
using Syretec.DocMgmt.Server.Db.Generated;
using Syretec.General.Common;
using Syretec.General.Communication;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.StorageLocationFileCmd;

internal class ExclueCmd<TDbContainer>(IUACConfig usacConfig, IEntityUpdateData data, IDatabaseAction<TDbContainer> db)
           : DatabaseCommandBase<TDbContainer, IEntityUpdateData, NoData>(usacConfig, "10201",
                                                                          new ParameterValidatorBase<IEntityUpdateData>([p => EntityManagement.CheckValidID<Property_ID>(p.ID)]),
                                                                          data, db) 
              where TDbContainer : class, IDocMgmtDbContainerDefault
{
    protected override NoData ExecuteDb()
    {
        StorageLocationFile file = EntityManagement.GetEntityByID<StorageLocationFile, Entity_StorageLocationFile>(Evt,
                                                                                            Database.StorageLocationFiles, ParameterValue.ID, f => f.Directory);
        EnforceTenantAllowed(file.TenantID);
        EnforceNoConcurrency(ParameterValue.RowVersion, file);

        if (file.Exclusion == ExclusionType.NotExcluded)
        {
            List<StorageLocationDirectory> superDirs;
            FileSystemManagement.GetSuperDirectories(Database.StorageLocationDirectories, file.Directory, out superDirs);

            // If any super directory carries an exclusion, the command does nothing.
            bool allSuperNotExcluded = superDirs.All(c => c.Exclusion == ExclusionType.NotExcluded);
            if (allSuperNotExcluded)
            {
                var directoryDict = superDirs.ToDictionary(k => k.ID);

                file.Exclusion = ExclusionType.Excluded;

                // Adjusts the counters of file.Directory and its super directories, which are
                // looked up through directoryDict.
                FileSystemManagement.UpdateCountersForFileExclusion(directoryDict, file.Directory, file);

                Database.SaveChanges();
            }
        }
        else if (file.Exclusion == ExclusionType.Inherited)
        {
            // The file stays excluded either way, so only its exclusion kind changes here.
            file.Exclusion = ExclusionType.Excluded;
            Database.SaveChanges();
        }

        return NoData.Instance;
    }
}
