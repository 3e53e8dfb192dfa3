namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationNewDirectoryData"/>.
    /// </summary>
    public interface IStorageLocationNewDirectoryData
    {
        long StorageLocationID { get; }

        string NewDirectoryPath { get; }
    }
}
