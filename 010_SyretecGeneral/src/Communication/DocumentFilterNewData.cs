/*
 * Immutable criteria for a new document filter owned by a tenant: a name and description, an
 * optional date range, a file path, and six lists of referenced categories, file types, key words,
 * kinds, organizations and persons. Each list holds reference objects that wrap a single ID, so
 * the filter refers to those entries by ID only.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocumentFilterNewData : IDocumentFilterNewData
    {
        public DocumentFilterNewData(
            long tenantID,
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
            TenantID = tenantID;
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

        public long TenantID { get; }

        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// Both range ends are nullable, so either side can be left open; nothing here checks that
        /// From comes before To.
        /// </summary>
        public DateTime? DateDocumentFrom { get; }

        public DateTime? DateDocumentTo { get; }

        public string FilePath { get; }

        /// <summary>
        /// Lists are kept by reference, not copied.
        /// </summary>
        public IReadOnlyList<ICategoryRefData> Categories { get; }

        public IReadOnlyList<IFileTypeRefData> FileTypes { get; }

        public IReadOnlyList<IKeyWordRefData> KeyWords { get; }

        public IReadOnlyList<IDocumentKindRefData> Kinds { get; }

        public IReadOnlyList<IOrganizationRefData> Organizations { get; }

        public IReadOnlyList<IPersonRefData> Persons { get; }
    }
}
