/*
 * Immutable description of one evaluation entry for a storage location directory, bound to a named
 * database operation. It holds a position, an expression with its evaluation type, and optional
 * IDs for a document category, key word, kind, organization and person.
 */
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces;

namespace Syretec.General.Communication
{
    [DatabaseOperation("StorLocDirEval_NEW")]
    public class StorageLocationDirectoryEvaluationData : IStorageLocationDirectoryEvaluationData
    {
        public StorageLocationDirectoryEvaluationData(
            int position, EvaluationExpressionType evaluationType, string expression, long? documentCategoryId,
            long? documentKeyWordId, long? documentKindId, long? documentOrganizationId, long? documentPersonId)
        {
            // The position is stored as given, and nothing here checks its range or whether it is
            // unique among entries.
            this.Position = position;
            this.EvaluationType = evaluationType;
            this.Expression = expression;
            this.DocumentCategoryID = documentCategoryId;
            this.DocumentKeyWordID = documentKeyWordId;
            this.DocumentKindID = documentKindId;
            this.DocumentOrganizationID = documentOrganizationId;
            this.DocumentPersonID = documentPersonId;
        }

        #region IStorageLocationDirectoryEvaluationData Members

        public int Position { get; }
        public EvaluationExpressionType EvaluationType { get; }
        public string Expression { get; }

        /// <summary>
        /// Each of these document IDs is nullable and stored unchanged, so any combination of them
        /// may be absent.
        /// </summary>
        public long? DocumentCategoryID { get; }
        public long? DocumentKeyWordID { get; }
        public long? DocumentKindID { get; }
        public long? DocumentOrganizationID { get; }
        public long? DocumentPersonID { get; }

        #endregion IStorageLocationDirectoryEvaluationData Members
    }
}
