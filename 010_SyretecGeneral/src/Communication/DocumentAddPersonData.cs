/*
 * Immutable triple linking a document to a person, plus an optional relation ID.
 */
namespace Syretec.General.Communication
{
    public class DocumentAddPersonData : IDocumentAddPersonData
    {
        public DocumentAddPersonData(long documentID, long personID, long? personRelationID)
        {
            DocumentID = documentID;
            PersonID = personID;
            PersonRelationID = personRelationID;
        }

        public long DocumentID { get; }

        public long PersonID { get; }

        /// <summary>
        /// Null means no relation was supplied; no check is made.
        /// </summary>
        public long? PersonRelationID { get; }
    }
}
