/*
 * Immutable input for updating one storage location directory, bound to a named database operation
 * and marked as needing a transaction. It carries the directory's ID and row version, and optional
 * document category, key word, kind, organization, person and property detection date IDs. It also
 * carries the directory's evaluation entries.
 */
using System.Collections.Generic;
using JetBrains.Annotations;
using Syretec.General.DatabaseOps.Attributes;

namespace Syretec.General.Communication
{
    [TransactionRequired]
    [DatabaseOperation("pStorLocDir_UPDATE")]
    public class StorageLocationDirectoryUpdateData : IStorageLocationDirectoryUpdateData
    {
        public StorageLocationDirectoryUpdateData(
            long id, long rowVersion, long? documentCategoryID, long? documentKeyWordID, long? documentKindID,
            long? documentOrgaID, long? docunentPersID, long? documentPropDetDateID,
            IReadOnlyList<IStorageLocationDirectoryEvaluationData> evaluations)
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.DocumentCategoryID = documentCategoryID;
            this.DocumentKeyWordID = documentKeyWordID;
            this.DocumentKindID = documentKindID;
            // The parameters documentOrgaID and docunentPersID feed DocumentOrganizationID and
            // DocumentPersonID respectively.
            this.DocumentOrganizationID = documentOrgaID;
            this.DocumentPersonID = docunentPersID;
            this.DocumentPropDetDateID = documentPropDetDateID;
            // The evaluation list is kept by reference and not copied, so if the caller's list
            // changes later, this property shows the change. Null is accepted.
            this.Evaluations = evaluations;
        }

        #region IStorageLocationDirectoryUpdateData Members

        public long ID { get; }

        public long RowVersion { get; }

        public long? DocumentCategoryID { get; }

        public long? DocumentKeyWordID { get; }

        public long? DocumentKindID { get; }

        public long? DocumentOrganizationID { get; }

        public long? DocumentPersonID { get; }

        public long? DocumentPropDetDateID { get; }

        public IReadOnlyList<IStorageLocationDirectoryEvaluationData> Evaluations { get; }

        #endregion IStorageLocationDirectoryUpdateData Members
    }
}
