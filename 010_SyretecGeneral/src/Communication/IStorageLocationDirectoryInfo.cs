namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationDirectoryInfo"/>.
    /// </summary>
    public interface IStorageLocationDirectoryInfo
    {
        string FilePath { get; }

        /// <summary>
        /// Null when the path has no configured storage location directory.
        /// </summary>
        long? StorageLocationDirectoryID { get; }
    }
}
