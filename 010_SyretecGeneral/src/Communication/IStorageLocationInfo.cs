namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationInfo"/>.
    /// </summary>
    public interface IStorageLocationInfo
    {
        int DocumentCount { get; }

        int ConfiguredDirectoryCount { get; }
    }
}
