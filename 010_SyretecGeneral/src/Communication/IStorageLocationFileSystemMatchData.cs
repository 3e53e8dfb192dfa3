namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationFileSystemMatchData"/>.
    /// </summary>
    public interface IStorageLocationFileSystemMatchData
    {
        string Name { get; }

        bool IsFileSystem { get; }

        bool IsStorageLocation { get; }
    }
}
