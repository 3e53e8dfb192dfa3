/*
 * Read-only request to correct one orphan directory path inside a storage location, from its
 * current path to a new one.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanDirectoryCorrectData"/>.
    /// </summary>
    public interface IOrphanDirectoryCorrectData
    {
        long StorageLocationID { get; }

        /// <summary>
        /// Both paths are strings, and nothing here requires them to differ.
        /// </summary>
        string OrphanDirectoryPath { get; }

        string CorrectedDirectoryPath { get; }
    }
}
