/*
 * Immutable pair attaching one file-type ID to one document filter ID, stored exactly as passed
 * in.
 */
namespace Syretec.General.Communication
{
    public class DocumentFilterAddFileTypeData : IDocumentFilterAddFileTypeData
    {
        public DocumentFilterAddFileTypeData(long documentFilterID, long fileTypeID)
        {
            DocumentFilterID = documentFilterID;
            FileTypeID = fileTypeID;
        }

        public long DocumentFilterID { get; }

        public long FileTypeID { get; }
    }
}
