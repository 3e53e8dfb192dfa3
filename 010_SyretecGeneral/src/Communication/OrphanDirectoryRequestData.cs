/*
 * Immutable pair of a storage location ID and a directory path, both stored without checks.
 */
namespace Syretec.General.Communication
{
    public class OrphanDirectoryRequestData : IOrphanDirectoryRequestData
    {
        public OrphanDirectoryRequestData(long storageLocationID, string directoryPath)
        {
            StorageLocationID = storageLocationID;
            DirectoryPath = directoryPath;
        }

        public long StorageLocationID { get; }

        public string DirectoryPath { get; }
    }
}
