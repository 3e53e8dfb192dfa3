namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentAddPersonData"/>.
    /// </summary>
    public interface IDocumentAddPersonData
    {
        long DocumentID { get; }

        long PersonID { get; }

        long? PersonRelationID { get; }
    }
}
