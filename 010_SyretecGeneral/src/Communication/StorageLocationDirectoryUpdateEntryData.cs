/*
 * Immutable row that describes one storage location directory in a bulk update. It holds the
 * directory's ID and row version. For each of document category, key word, kind, organization and
 * person, it holds an optional ID next to a display name. It has no database operation attribute
 * of its own. StorageLocationDirectoryUpdateManyData carries a list of these rows.
 */
using JetBrains.Annotations;
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.Interfaces.Attributes;
using Syretec.General.Interfaces.Text;

namespace Syretec.General.Communication
{
    public class StorageLocationDirectoryUpdateEntryData : IStorageLocationDirectoryUpdateEntryData
    {
        public StorageLocationDirectoryUpdateEntryData(
            long id, long rowVersion, long? documentCategoryID, string documentCategoryName, long? documentKeyWordID,
            string documentKeyWordName, long? documentKindID, string documentKindName, long? documentOrganizationID,
            string documentOrganizationName, long? documentPersonID, string documentPersonName)
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.DocumentCategoryID = documentCategoryID;
            this.DocumentCategoryName = documentCategoryName;
            this.DocumentKeyWordID = documentKeyWordID;
            this.DocumentKeyWordName = documentKeyWordName;
            this.DocumentKindID = documentKindID;
            this.DocumentKindName = documentKindName;
            this.DocumentOrganizationID = documentOrganizationID;
            this.DocumentOrganizationName = documentOrganizationName;
            this.DocumentPersonID = documentPersonID;
            this.DocumentPersonName = documentPersonName;
        }

        #region IStorageLocationDirectoryUpdateEntryData Members

        public long ID { get; }

        public long RowVersion { get; }

        public long? DocumentCategoryID { get; }

        /// <summary>
        /// Each name property is marked PotentiallyNull, so readers must handle a missing name. The
        /// matching ID is nullable too, and nothing here requires a null ID to go with a null name
        /// or the reverse.
        /// </summary>
        [PotentiallyNull]
        public string DocumentCategoryName { get; }

        public long? DocumentKeyWordID { get; }

        [PotentiallyNull]
        public string DocumentKeyWordName { get; }

        public long? DocumentKindID { get; }

        [PotentiallyNull]
        public string DocumentKindName { get; }

        public long? DocumentOrganizationID { get; }

        [PotentiallyNull]
        public string DocumentOrganizationName { get; }

        public long? DocumentPersonID { get; }

        [PotentiallyNull]
        public string DocumentPersonName { get; }

        #endregion IStorageLocationDirectoryUpdateEntryData Members
    }
}
