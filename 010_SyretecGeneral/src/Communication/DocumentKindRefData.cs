/*
 * Wraps a single document-kind ID; the constructor's kindID argument becomes DocumentKindID.
 */
namespace Syretec.General.Communication
{
    public class DocumentKindRefData : IDocumentKindRefData
    {
        public DocumentKindRefData(long kindID)
        {
            DocumentKindID = kindID;
        }

        public long DocumentKindID { get; }
    }
}
