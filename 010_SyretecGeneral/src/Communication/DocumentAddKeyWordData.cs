/*
 * Immutable pair of a document ID and a key-word ID; the constructor only stores them, without any
 * range check.
 */
namespace Syretec.General.Communication
{
    public class DocumentAddKeyWordData : IDocumentAddKeyWordData
    {
        public DocumentAddKeyWordData(long documentID, long keyWordID)
        {
            DocumentID = documentID;
            KeyWordID = keyWordID;
        }

        public long DocumentID { get; }

        public long KeyWordID { get; }
    }
}
