/*
 * Immutable triple linking a document to an organization, with an optional relation ID.
 */
namespace Syretec.General.Communication
{
    public class DocumentAddOrganizationData : IDocumentAddOrganizationData
    {
        public DocumentAddOrganizationData(long documentID, long organizationID, long? organizationRelationID)
        {
            DocumentID = documentID;
            OrganizationID = organizationID;
            OrganizationRelationID = organizationRelationID;
        }

        public long DocumentID { get; }

        public long OrganizationID { get; }

        /// <summary>
        /// Null when no relation is given; the constructor stores whatever is passed.
        /// </summary>
        public long? OrganizationRelationID { get; }
    }
}
