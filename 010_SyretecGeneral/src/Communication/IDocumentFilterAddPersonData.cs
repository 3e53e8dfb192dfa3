namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterAddPersonData"/>.
    /// </summary>
    public interface IDocumentFilterAddPersonData
    {
        long DocumentFilterID { get; }

        long PersonID { get; }
    }
}
