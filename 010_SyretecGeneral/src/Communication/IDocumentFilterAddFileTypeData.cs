namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterAddFileTypeData"/>.
    /// </summary>
    public interface IDocumentFilterAddFileTypeData
    {
        long DocumentFilterID { get; }

        long FileTypeID { get; }
    }
}
