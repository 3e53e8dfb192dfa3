namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanDirectoryRequestData"/>.
    /// </summary>
    public interface IOrphanDirectoryRequestData
    {
        long StorageLocationID { get; }

        string DirectoryPath { get; }
    }
}
