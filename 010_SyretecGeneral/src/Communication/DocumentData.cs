/*
 * Immutable description of one document to be created: text fields, a publish date, file and kind
 * IDs, and lists of linked persons, organizations, categories and key words. It has no tenant or
 * storage location of its own; DocumentCreateManyData supplies those for a whole batch.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocumentData : IDocumentData
    {
        public DocumentData(
            string name,
            string description,
            DateTime dateDocumentPublished,
            long fileID,
            long kindID,
            IReadOnlyList<IDocumentPersonData> persons,
            IReadOnlyList<IDocumentOrganizationData> organizations,
            IReadOnlyList<ICategoryRefData> categories,
            IReadOnlyList<IKeyWordRefData> keyWords)
        {
            Name = name;
            Description = description;
            DateDocumentPublished = dateDocumentPublished;
            FileID = fileID;
            KindID = kindID;
            Persons = persons;
            Organizations = organizations;
            Categories = categories;
            KeyWords = keyWords;
        }

        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// Not nullable, unlike the filter date range, so every record carries a publish date.
        /// </summary>
        public DateTime DateDocumentPublished { get; }

        public long FileID { get; }

        public long KindID { get; }

        /// <summary>
        /// All four lists are stored by reference and are not checked for null.
        /// </summary>
        public IReadOnlyList<IDocumentPersonData> Persons { get; }

        public IReadOnlyList<IDocumentOrganizationData> Organizations { get; }

        public IReadOnlyList<ICategoryRefData> Categories { get; }

        public IReadOnlyList<IKeyWordRefData> KeyWords { get; }
    }
}
