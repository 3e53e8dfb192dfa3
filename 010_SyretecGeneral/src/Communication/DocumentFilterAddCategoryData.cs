/*
 * Immutable pair attaching one category ID to one document filter ID; the constructor stores both
 * without checking them.
 */
namespace Syretec.General.Communication
{
    public class DocumentFilterAddCategoryData : IDocumentFilterAddCategoryData
    {
        public DocumentFilterAddCategoryData(long documentFilterID, long categoryID)
        {
            DocumentFilterID = documentFilterID;
            CategoryID = categoryID;
        }

        public long DocumentFilterID { get; }

        public long CategoryID { get; }
    }
}
