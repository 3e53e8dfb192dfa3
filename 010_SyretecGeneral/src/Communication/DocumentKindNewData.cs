/*
 * Immutable name and description for a new document kind under a tenant; values are stored without
 * trimming or null checks.
 */
namespace Syretec.General.Communication
{
    public class DocumentKindNewData : IDocumentKindNewData
    {
        public DocumentKindNewData(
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
