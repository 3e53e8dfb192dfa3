/*
 * Read-only update for a document-person relation entry: its ID and RowVersion, plus a new name
 * and description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentPersonRelationUpdateData"/>.
    /// </summary>
    public interface IDocumentPersonRelationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Paired with ID as a plain long, and this interface sets no constraint on it.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
