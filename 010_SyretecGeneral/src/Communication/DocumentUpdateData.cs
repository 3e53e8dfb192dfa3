/*
 * Immutable replacement values for one existing document, addressed by ID and RowVersion. It
 * mirrors DocumentData except that it has no FileID, so this type cannot carry a new file
 * reference; its lists of persons, organizations, categories and key words are stored by
 * reference.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocumentUpdateData : IDocumentUpdateData
    {
        public DocumentUpdateData(
            long id,
            long rowVersion,
            string name,
            string description,
            DateTime dateDocumentPublished,
            long kindId,
            IReadOnlyList<IDocumentPersonData> persons,
            IReadOnlyList<IDocumentOrganizationData> organizations,
            IReadOnlyList<ICategoryRefData> categories,
            IReadOnlyList<IKeyWordRefData> keyWords)
        {
            ID = id;
            RowVersion = rowVersion;
            Name = name;
            Description = description;
            DateDocumentPublished = dateDocumentPublished;
            KindID = kindId;
            Persons = persons;
            Organizations = organizations;
            Categories = categories;
            KeyWords = keyWords;
        }

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        public string Description { get; }

        /// <summary>
        /// Not nullable, so an update always carries a publish date.
        /// </summary>
        public DateTime DateDocumentPublished { get; }

        public long KindID { get; }

        /// <summary>
        /// Lists are not checked for null or duplicates.
        /// </summary>
        public IReadOnlyList<IDocumentPersonData> Persons { get; }

        public IReadOnlyList<IDocumentOrganizationData> Organizations { get; }

        public IReadOnlyList<ICategoryRefData> Categories { get; }

        public IReadOnlyList<IKeyWordRefData> KeyWords { get; }
    }
}
