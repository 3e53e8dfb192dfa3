/*
 * Read-only update for an existing organization communication-channel relation entry: ID and
 * RowVersion plus name and description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrganizationCommunicationChannelRelationUpdateData"/>.
    /// </summary>
    public interface IOrganizationCommunicationChannelRelationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Given with ID as a plain long, and this interface sets no rule on it.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
