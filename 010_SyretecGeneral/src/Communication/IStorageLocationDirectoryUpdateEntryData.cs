/*
 * Read-only entry for updating one storage-location directory: ID and RowVersion, plus optional
 * attribute IDs, each paired with a name string.
 */
namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationDirectoryUpdateEntryData"/>.
    /// </summary>
    public interface IStorageLocationDirectoryUpdateEntryData
    {
        long ID { get; }

        long RowVersion { get; }

        /// <summary>
        /// Each nullable ID comes right before a matching name string, and this interface does not
        /// require the two to agree.
        /// </summary>
        long? DocumentCategoryID { get; }

        string DocumentCategoryName { get; }

        long? DocumentKeyWordID { get; }

        string DocumentKeyWordName { get; }

        long? DocumentKindID { get; }

        string DocumentKindName { get; }

        long? DocumentOrganizationID { get; }

        string DocumentOrganizationName { get; }

        long? DocumentPersonID { get; }

        string DocumentPersonName { get; }
    }
}
