namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterAddKeyWordData"/>.
    /// </summary>
    public interface IDocumentFilterAddKeyWordData
    {
        long DocumentFilterID { get; }

        long KeyWordID { get; }
    }
}
