/*
 * Immutable replacement name and description for an existing organization-to-communication-channel
 * relation entry, addressed by ID; RowVersion is carried alongside without change.
 */
namespace Syretec.General.Communication
{
    public class OrganizationCommunicationChannelRelationUpdateData : IOrganizationCommunicationChannelRelationUpdateData
    {
        public OrganizationCommunicationChannelRelationUpdateData(
            long id,
            long rowVersion,
            string name,
            string description)
        {
            ID = id;
            RowVersion = rowVersion;
            Name = name;
            Description = description;
        }

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        public string Description { get; }
    }
}
