namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanFileRequestData"/>.
    /// </summary>
    public interface IOrphanFileRequestData
    {
        long StorageLocationID { get; }

        long DocumentID { get; }
    }
}
