namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentAddKeyWordData"/>.
    /// </summary>
    public interface IDocumentAddKeyWordData
    {
        long DocumentID { get; }

        long KeyWordID { get; }
    }
}
