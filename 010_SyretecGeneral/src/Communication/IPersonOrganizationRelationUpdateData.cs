/*
 * Read-only update for a person-organization relation entry: ID and RowVersion plus a new name and
 * description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonOrganizationRelationUpdateData"/>.
    /// </summary>
    public interface IPersonOrganizationRelationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Carried with ID as a plain long, and this interface sets no rule on it.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
