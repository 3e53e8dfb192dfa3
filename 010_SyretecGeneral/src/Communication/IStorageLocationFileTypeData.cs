namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationFileTypeData"/>.
    /// </summary>
    public interface IStorageLocationFileTypeData
    {
        long FileTypeID { get; }

        bool ShallBeEvaluated { get; }
    }
}
