/*
 * Immutable link from a document record to a person ID, optionally qualified by a nullable
 * relation ID.
 */
namespace Syretec.General.Communication
{
    public class DocumentPersonData : IDocumentPersonData
    {
        public DocumentPersonData(
            long personId,
            long? personRelationId)
        {
            PersonID = personId;
            PersonRelationID = personRelationId;
        }

        public long PersonID { get; }

        public long? PersonRelationID { get; }
    }
}
