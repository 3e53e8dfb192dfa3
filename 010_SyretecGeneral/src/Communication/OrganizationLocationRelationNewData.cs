/*
 * Immutable name and description for a new organization-to-location relation entry belonging to a
 * tenant, with no validation of either string.
 */
namespace Syretec.General.Communication
{
    public class OrganizationLocationRelationNewData : IOrganizationLocationRelationNewData
    {
        public OrganizationLocationRelationNewData(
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
