/*
 * Immutable pair attaching one document-kind ID to a document filter ID, stored unchanged.
 */
namespace Syretec.General.Communication
{
    public class DocumentFilterAddKindData : IDocumentFilterAddKindData
    {
        public DocumentFilterAddKindData(long documentFilterID, long kindID)
        {
            DocumentFilterID = documentFilterID;
            KindID = kindID;
        }

        public long DocumentFilterID { get; }

        public long KindID { get; }
    }
}
