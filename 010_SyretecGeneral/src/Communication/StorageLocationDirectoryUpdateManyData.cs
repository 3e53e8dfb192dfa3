/*
 * Immutable input for updating several storage location directories in one database operation that
 * needs a transaction. The entry list is kept by reference, without copying or checking.
 */
using System.Collections.Generic;
using Syretec.General.DatabaseOps.Attributes;

namespace Syretec.General.Communication
{
    [TransactionRequired]
    [DatabaseOperation("pStorLocDirs_UPD")]
    public class StorageLocationDirectoryUpdateManyData : IStorageLocationDirectoryUpdateManyData
    {
        public StorageLocationDirectoryUpdateManyData(IReadOnlyList<IStorageLocationDirectoryUpdateEntryData> directories)
        {
            this.Directories = directories;
        }

        public IReadOnlyList<IStorageLocationDirectoryUpdateEntryData> Directories { get; }
    }
}
