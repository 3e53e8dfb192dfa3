/*
 * Immutable replacement values for an existing document filter, addressed by ID and RowVersion
 * rather than a tenant ID. Its other fields mirror DocumentFilterNewData: a name, a description,
 * an optional date range, a file path and six lists of ID reference objects.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocumentFilterUpdateData : IDocumentFilterUpdateData
    {
        public DocumentFilterUpdateData(
            long id,
            long rowVersion,
            string name,
            string description,
            DateTime? dateDocumentFrom,
            DateTime? dateDocumentTo,
            string filePath,
            IReadOnlyList<ICategoryRefData> categories,
            IReadOnlyList<IFileTypeRefData> fileTypes,
            IReadOnlyList<IKeyWordRefData> keyWords,
            IReadOnlyList<IDocumentKindRefData> kinds,
            IReadOnlyList<IOrganizationRefData> organizations,
            IReadOnlyList<IPersonRefData> persons)
        {
            ID = id;
            RowVersion = rowVersion;
            Name = name;
            Description = description;
            DateDocumentFrom = dateDocumentFrom;
            DateDocumentTo = dateDocumentTo;
            FilePath = filePath;
            Categories = categories;
            FileTypes = fileTypes;
            KeyWords = keyWords;
            Kinds = kinds;
            Organizations = organizations;
            Persons = persons;
        }

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// Either end may be null for an open range; the constructor never compares the two.
        /// </summary>
        public DateTime? DateDocumentFrom { get; }

        public DateTime? DateDocumentTo { get; }

        /// <summary>
        /// Stored as a plain string, with no path checks.
        /// </summary>
        public string FilePath { get; }

        /// <summary>
        /// Each list is stored as passed, and a null list is accepted because the constructor has
        /// no guards.
        /// </summary>
        public IReadOnlyList<ICategoryRefData> Categories { get; }

        public IReadOnlyList<IFileTypeRefData> FileTypes { get; }

        public IReadOnlyList<IKeyWordRefData> KeyWords { get; }

        public IReadOnlyList<IDocumentKindRefData> Kinds { get; }

        public IReadOnlyList<IOrganizationRefData> Organizations { get; }

        public IReadOnlyList<IPersonRefData> Persons { get; }
    }
}
