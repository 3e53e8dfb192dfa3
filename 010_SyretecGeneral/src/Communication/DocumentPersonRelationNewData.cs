/*
 * Immutable name and description for a new document-person relation entry within a tenant, stored
 * as given without any validation.
 */
namespace Syretec.General.Communication
{
    public class DocumentPersonRelationNewData : IDocumentPersonRelationNewData
    {
        public DocumentPersonRelationNewData(
            long tenantID,
            string name,
            string description)
        {
            TenantID = tenantID;
            Name = name;
            Description = description;
        }

        public long TenantID { get; }

        public string Name { get; }

        public string Description { get; }
    }
}
