/*
 * Links one document ID to one category ID as an immutable pair; neither ID is validated, so zero
 * or negative values pass.
 */
namespace Syretec.General.Communication
{
    public class DocumentAddCategoryData : IDocumentAddCategoryData
    {
        public DocumentAddCategoryData(long documentID, long categoryID)
        {
            DocumentID = documentID;
            CategoryID = categoryID;
        }

        public long DocumentID { get; }

        public long CategoryID { get; }
    }
}
