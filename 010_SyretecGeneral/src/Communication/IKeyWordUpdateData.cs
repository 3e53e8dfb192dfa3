namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="KeyWordUpdateData"/>.
    /// </summary>
    public interface IKeyWordUpdateData
    {
        long ID { get; }

        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
