/*
 * Read-only update for one storage-location directory: ID and RowVersion, optional document
 * attribute IDs, and its list of evaluation rules.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationDirectoryUpdateData"/>.
    /// </summary>
    public interface IStorageLocationDirectoryUpdateData
    {
        long ID { get; }

        long RowVersion { get; }

        long? DocumentCategoryID { get; }

        long? DocumentKeyWordID { get; }

        long? DocumentKindID { get; }

        long? DocumentOrganizationID { get; }

        long? DocumentPersonID { get; }

        /// <summary>
        /// An extra optional ID not found in the evaluation rule shapes.
        /// </summary>
        long? DocumentPropDetDateID { get; }

        /// <summary>
        /// The rules come as one read-only list, each with its own Position.
        /// </summary>
        IReadOnlyList<IStorageLocationDirectoryEvaluationData> Evaluations { get; }
    }
}
