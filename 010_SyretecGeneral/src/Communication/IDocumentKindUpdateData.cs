namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentKindUpdateData"/>.
    /// </summary>
    public interface IDocumentKindUpdateData
    {
        long ID { get; }

        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
