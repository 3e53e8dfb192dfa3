/*
 * Immutable link from a document record to an organization ID, with an optional relation ID; no
 * document ID is held here.
 */
namespace Syretec.General.Communication
{
    public class DocumentOrganizationData : IDocumentOrganizationData
    {
        public DocumentOrganizationData(
            long organizationId,
            long? organizationRelationId)
        {
            OrganizationID = organizationId;
            OrganizationRelationID = organizationRelationId;
        }

        public long OrganizationID { get; }

        public long? OrganizationRelationID { get; }
    }
}
