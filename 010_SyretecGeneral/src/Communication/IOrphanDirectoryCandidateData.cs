namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanDirectoryCandidateData"/>.
    /// </summary>
    public interface IOrphanDirectoryCandidateData
    {
        long StorageLocationDirectoryID { get; }

        string DirectoryPath { get; }
    }
}
