/*
 * Read-only update for an existing person communication-channel relation entry: ID, RowVersion,
 * name and description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonCommunicationChannelRelationUpdateData"/>.
    /// </summary>
    public interface IPersonCommunicationChannelRelationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Passed with ID as a plain long, and this interface sets no constraint on it.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
