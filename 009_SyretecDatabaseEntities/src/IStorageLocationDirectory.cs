/*
 * Columns of one folder row of a storage location: the key of its storage location, an optional
 * parent folder row, optional links to a category, keyword, kind, organization, person and date
 * property, its path and description, file and folder counters, and its exclusion state.
 */
using Syretec.General.Communication;
using System;

namespace Syretec.Database.Entities
{
    /// <summary>
    /// The columns of <see cref="StorageLocationDirectory"/> beyond those of <see cref="IEntity"/>.
    /// Navigation properties stay on the implementing classes, which type them each in their own
    /// way.
    /// </summary>
    public interface IStorageLocationDirectory : IEntity
    {
        long StorageLocationID { get; set; }
        /// <summary>
        /// Each of these links is nullable, so a folder can leave any of them unset.
        /// </summary>
        long? DocumentCategoryID { get; set; }
        long? DocumentKeyWordID { get; set; }
        long? DocumentKindID { get; set; }
        long? DocumentOrganizationID { get; set; }
        long? DocumentPersonID { get; set; }
        long? DocumentPropDetDateID { get; set; }
        /// <summary>
        /// Nullable, so a folder row can have no parent folder row.
        /// </summary>
        long? ParentID { get; set; }
        string FilePath { get; set; }
        string Description { get; set; }
        int CountFiles { get; set; }
        int CountUnassignedFiles { get; set; }
        int CountEvalFiles { get; set; }
        int CountEvalIncludedFiles { get; set; }
        int CountEvalUnassignedFiles { get; set; }
        int CountEvalUnassignedIncludedFiles { get; set; }
        int CountAllFiles { get; set; }
        int CountEvalAllFiles { get; set; }
        int CountEvalIncludedAllFiles { get; set; }
        int CountUnassignedAllFiles { get; set; }
        int CountEvalUnassignedAllFiles { get; set; }
        int CountEvalUnassignedIncludedAllFiles { get; set; }
        int CountDocuments { get; set; }
        int CountAllDocuments { get; set; }
        int CountDirectories { get; set; }
        int CountDocumentDirectories { get; set; }
        int CountEvalDirectories { get; set; }
        int CountEvalUnassignedDirectories { get; set; }
        /// <summary>
        /// Excluded means the exclusion is set on this folder itself; ExcludedBySuper means a
        /// folder above it is excluded.
        /// </summary>
        ExclusionType Exclusion { get; set; }
        bool HasConfiguration { get; set; }
    }
}
