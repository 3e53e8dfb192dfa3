/*
 * Read-only update for a document-organization relation entry: its ID and RowVersion, plus a new
 * name and description.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentOrganizationRelationUpdateData"/>.
    /// </summary>
    public interface IDocumentOrganizationRelationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Travels with ID as a plain long, and no rule on it is set here.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }
    }
}
