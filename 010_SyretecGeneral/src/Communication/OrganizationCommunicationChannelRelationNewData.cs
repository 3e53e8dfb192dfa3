/*
 * Immutable name and description for a new organization-to-communication-channel relation entry
 * within a tenant, stored exactly as passed to the constructor.
 */
namespace Syretec.General.Communication
{
    public class OrganizationCommunicationChannelRelationNewData : IOrganizationCommunicationChannelRelationNewData
    {
        public OrganizationCommunicationChannelRelationNewData(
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
