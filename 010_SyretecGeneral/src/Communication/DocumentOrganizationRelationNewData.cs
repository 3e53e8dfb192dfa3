/*
 * Immutable name and description for a new document-organization relation entry belonging to a
 * tenant; the constructor only copies its three arguments into properties.
 */
namespace Syretec.General.Communication
{
    public class DocumentOrganizationRelationNewData : IDocumentOrganizationRelationNewData
    {
        public DocumentOrganizationRelationNewData(
            long tenantId,
            string name,
            string description)
        {
            TenantID = tenantId;
            Name = name;
            Description = description;
        }

        public long TenantID { get; }

        public string Name { get; }

        public string Description { get; }
    }
}
