/*
 * Immutable request within one storage location that names an orphan directory path and the
 * corrected path to use for it.
 */
namespace Syretec.General.Communication
{
    public class OrphanDirectoryCorrectData : IOrphanDirectoryCorrectData
    {
        public OrphanDirectoryCorrectData(
            long storageLocationId,
            string orphanDirectoryPath,
            string correctedDirectoryPath)
        {
            StorageLocationID = storageLocationId;
            OrphanDirectoryPath = orphanDirectoryPath;
            // Neither path is normalised or compared, so identical paths are accepted.
            CorrectedDirectoryPath = correctedDirectoryPath;
        }

        public long StorageLocationID { get; }

        public string OrphanDirectoryPath { get; }

        public string CorrectedDirectoryPath { get; }
    }
}
