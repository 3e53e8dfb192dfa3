/*
 * Read-only update for an existing directory evaluation rule, found by ID and RowVersion, with the
 * same fields as the rule shape except Position.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationDirectoryEvaluationUpdateData"/>.
    /// </summary>
    public interface IStorageLocationDirectoryEvaluationUpdateData
    {
        long ID { get; }

        long RowVersion { get; }

        /// <summary>
        /// Type and expression are kept separate, so the expression string is read according to the
        /// type value.
        /// </summary>
        EvaluationExpressionType EvaluationType { get; }

        string Expression { get; }

        /// <summary>
        /// Nullable attribute IDs let the update leave any of them unset.
        /// </summary>
        long? DocumentCategoryID { get; }

        long? DocumentKeyWordID { get; }

        long? DocumentKindID { get; }

        long? DocumentOrganizationID { get; }

        long? DocumentPersonID { get; }
    }
}
