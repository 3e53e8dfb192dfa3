/*
 * Read-only result of evaluating one file: its file ID, a name, an optional publish date and kind,
 * and lists of linked persons, organizations, categories and keywords.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="StorageLocationEvalFileResultData"/>.
    /// </summary>
    public interface IStorageLocationEvalFileResultData
    {
        long FileID { get; }

        string Name { get; }

        /// <summary>
        /// Nullable here, unlike in the document shapes, so a result may come without a date.
        /// </summary>
        DateTime? DateDocumentPublished { get; }

        /// <summary>
        /// Also nullable, so a result may have no kind.
        /// </summary>
        long? KindID { get; }

        IReadOnlyList<IDocumentPersonData> Persons { get; }

        IReadOnlyList<IDocumentOrganizationData> Organizations { get; }

        IReadOnlyList<ICategoryRefData> Categories { get; }

        IReadOnlyList<IKeyWordRefData> KeyWords { get; }
    }
}
