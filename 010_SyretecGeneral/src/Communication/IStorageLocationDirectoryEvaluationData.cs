/*
 * Read-only evaluation rule for a storage-location directory: a position, an evaluation type with
 * an expression, and optional document attribute IDs.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationDirectoryEvaluationData"/>.
    /// </summary>
    public interface IStorageLocationDirectoryEvaluationData
    {
        /// <summary>
        /// An int position, with no range or uniqueness set by this interface.
        /// </summary>
        int Position { get; }

        EvaluationExpressionType EvaluationType { get; }

        string Expression { get; }

        /// <summary>
        /// Each attribute ID is nullable, so a rule can name any of them, all of them, or none.
        /// </summary>
        long? DocumentCategoryID { get; }

        long? DocumentKeyWordID { get; }

        long? DocumentKindID { get; }

        long? DocumentOrganizationID { get; }

        long? DocumentPersonID { get; }
    }
}
