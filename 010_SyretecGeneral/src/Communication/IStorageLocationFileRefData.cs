namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationFileRefData"/>.
    /// </summary>
    public interface IStorageLocationFileRefData
    {
        long StorageLocationFileID { get; }
    }
}
