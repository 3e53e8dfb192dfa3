/*
 * Immutable pair of a storage-location directory ID and the directory path recorded for it, with
 * the path stored as given.
 */
namespace Syretec.General.Communication
{
    public class OrphanDirectoryCandidateData : IOrphanDirectoryCandidateData
    {
        public OrphanDirectoryCandidateData(long storageLocationDirectoryID, string directoryPath)
        {
            StorageLocationDirectoryID = storageLocationDirectoryID;
            DirectoryPath = directoryPath;
        }

        public long StorageLocationDirectoryID { get; }

        public string DirectoryPath { get; }
    }
}
