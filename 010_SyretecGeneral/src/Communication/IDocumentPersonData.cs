namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentPersonData"/>.
    /// </summary>
    public interface IDocumentPersonData
    {
        long PersonID { get; }

        long? PersonRelationID { get; }
    }
}
