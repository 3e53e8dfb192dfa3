/*
 * Immutable pair attaching one key-word ID to a document filter ID; no validation takes place.
 */
namespace Syretec.General.Communication
{
    public class DocumentFilterAddKeyWordData : IDocumentFilterAddKeyWordData
    {
        public DocumentFilterAddKeyWordData(long documentFilterID, long keyWordID)
        {
            DocumentFilterID = documentFilterID;
            KeyWordID = keyWordID;
        }

        public long DocumentFilterID { get; }

        public long KeyWordID { get; }
    }
}
