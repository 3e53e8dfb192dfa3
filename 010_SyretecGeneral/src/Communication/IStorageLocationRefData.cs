namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationRefData"/>.
    /// </summary>
    public interface IStorageLocationRefData
    {
        long StorageLocationID { get; }
    }
}
