/*
 * Immutable pair attaching one organization ID to a document filter ID; unlike the document
 * variant, it carries no relation ID.
 */
namespace Syretec.General.Communication
{
    public class DocumentFilterAddOrganizationData : IDocumentFilterAddOrganizationData
    {
        public DocumentFilterAddOrganizationData(long documentFilterID, long organizationID)
        {
            DocumentFilterID = documentFilterID;
            OrganizationID = organizationID;
        }

        public long DocumentFilterID { get; }

        public long OrganizationID { get; }
    }
}
