/*
 * Immutable input for updating an existing storage location directory evaluation entry, bound to a
 * named database operation. It carries the entry's ID and row version, the evaluation type and
 * expression, and optional document category, key word, kind, organization and person IDs.
 */
using Syretec.General.DatabaseOps.Attributes;

namespace Syretec.General.Communication
{
    [DatabaseOperation("StorLocDirEval_UPDATE")]
    public class StorageLocationDirectoryEvaluationUpdateData : IStorageLocationDirectoryEvaluationUpdateData
    {
        /// <summary>
        /// Unlike the creation data, this constructor takes no position argument, so the update
        /// carries no position.
        /// </summary>
        public StorageLocationDirectoryEvaluationUpdateData(
            long id, long rowVersion, EvaluationExpressionType evaluationType, string expression, long? documentCategoryId,
            long? documentKeyWordId, long? documentKindId, long? documentOrganizationId, long? documentPersonId)
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.EvaluationType = evaluationType;
            this.Expression = expression;
            this.DocumentCategoryID = documentCategoryId;
            this.DocumentKeyWordID = documentKeyWordId;
            this.DocumentKindID = documentKindId;
            this.DocumentOrganizationID = documentOrganizationId;
            this.DocumentPersonID = documentPersonId;
        }

        #region IStorageLocationDirectoryEvaluationUpdateData Members

        public long ID { get; }
        public long RowVersion { get; }

        public EvaluationExpressionType EvaluationType { get; }
        public string Expression { get; }

        /// <summary>
        /// These nullable IDs are stored exactly as passed, so null reaches the consumer unchanged.
        /// </summary>
        public long? DocumentCategoryID { get; }
        public long? DocumentKeyWordID { get; }
        public long? DocumentKindID { get; }
        public long? DocumentOrganizationID { get; }
        public long? DocumentPersonID { get; }

        #endregion IStorageLocationDirectoryEvaluationUpdateData Members
    }
}
