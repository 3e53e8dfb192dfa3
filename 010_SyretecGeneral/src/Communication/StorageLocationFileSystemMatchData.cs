/*
 * Immutable match entry that holds a name and two independent flags, IsFileSystem and
 * IsStorageLocation. An entry can have both, either or neither flag set. It is bound to a named
 * database operation.
 */
using Syretec.General.DatabaseOps.Attributes;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pStorLocFileSys_GET_F")]
    public class StorageLocationFileSystemMatchData : IStorageLocationFileSystemMatchData
    {
        public StorageLocationFileSystemMatchData(string name, bool isFileSystem, bool isStorageLocation)
        {
            this.Name = name;
            this.IsFileSystem = isFileSystem;
            this.IsStorageLocation = isStorageLocation;
        }

        public string Name { get; }

        public bool IsFileSystem { get; }

        public bool IsStorageLocation { get; }
    }
}
