/*
 * Read-only details of one document to create: name and description, a publish date, file and kind
 * IDs, and lists of linked persons, organizations, categories and keywords.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentData"/>.
    /// </summary>
    public interface IDocumentData
    {
        string Name { get; }

        string Description { get; }

        /// <summary>
        /// A non-nullable DateTime, so a publish date is always present, unlike the nullable date
        /// in the evaluation result.
        /// </summary>
        DateTime DateDocumentPublished { get; }

        long FileID { get; }

        long KindID { get; }

        /// <summary>
        /// Person and organization links each carry an optional relation ID, while category and
        /// keyword links are plain references.
        /// </summary>
        IReadOnlyList<IDocumentPersonData> Persons { get; }

        IReadOnlyList<IDocumentOrganizationData> Organizations { get; }

        IReadOnlyList<ICategoryRefData> Categories { get; }

        IReadOnlyList<IKeyWordRefData> KeyWords { get; }
    }
}
