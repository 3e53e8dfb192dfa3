/*
 * Immutable pair attaching one person ID to a document filter ID, without the optional relation ID
 * that the document variant has.
 */
namespace Syretec.General.Communication
{
    public class DocumentFilterAddPersonData : IDocumentFilterAddPersonData
    {
        public DocumentFilterAddPersonData(long documentFilterID, long personID)
        {
            DocumentFilterID = documentFilterID;
            PersonID = personID;
        }

        public long DocumentFilterID { get; }

        public long PersonID { get; }
    }
}
