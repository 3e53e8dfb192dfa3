/*
 * Immutable per-file result record for a storage location file. It holds the file's ID, an
 * optional name, publication date and kind ID, and lists of the persons, organizations, categories
 * and key words linked to the file.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using Syretec.General.Interfaces.Attributes;

namespace Syretec.General.Communication
{
    public class StorageLocationEvalFileResultData : IStorageLocationEvalFileResultData
    {
        public StorageLocationEvalFileResultData(
            long fileID, string name, DateTime? dateDocumentPublished, long? kindID,
            IReadOnlyList<IDocumentPersonData> persons, IReadOnlyList<IDocumentOrganizationData> organizations,
            IReadOnlyList<ICategoryRefData> categories, IReadOnlyList<IKeyWordRefData> keyWords)
        {
            this.FileID = fileID;
            this.Name = name;
            this.DateDocumentPublished = dateDocumentPublished;
            this.KindID = kindID;
            this.Persons = persons;
            this.Organizations = organizations;
            this.Categories = categories;
            this.KeyWords = keyWords;
        }

        #region IStorageLocationEvalFileResultData Members

        public long FileID { get; }

        /// <summary>
        /// Name, publication date and kind ID are each marked PotentiallyNull and may be missing.
        /// FileID is a non-nullable long and is always set.
        /// </summary>
        [PotentiallyNull]
        public string Name { get; }

        [PotentiallyNull]
        public DateTime? DateDocumentPublished { get; }

        [PotentiallyNull]
        public long? KindID { get; }

        /// <summary>
        /// The four lists are stored by reference as passed, so a null list is not replaced with an
        /// empty one.
        /// </summary>
        public IReadOnlyList<IDocumentPersonData> Persons { get; }

        public IReadOnlyList<IDocumentOrganizationData> Organizations { get; }

        public IReadOnlyList<ICategoryRefData> Categories { get; }

        public IReadOnlyList<IKeyWordRefData> KeyWords { get; }

        #endregion IStorageLocationEvalFileResultData Members
    }
}
