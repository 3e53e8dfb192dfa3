/*
 * Read-only update for a person-location relation entry: ID and RowVersion plus a new name and
 * description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonLocationRelationUpdateData"/>.
    /// </summary>
    public interface IPersonLocationRelationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Given beside ID as a long, and no rule on it is set here.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
