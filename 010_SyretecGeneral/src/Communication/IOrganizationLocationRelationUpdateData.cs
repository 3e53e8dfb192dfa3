/*
 * Read-only update for an organization-location relation entry: ID and RowVersion plus a new name
 * and description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrganizationLocationRelationUpdateData"/>.
    /// </summary>
    public interface IOrganizationLocationRelationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Sent next to ID as a long, and no check on it is set here.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
