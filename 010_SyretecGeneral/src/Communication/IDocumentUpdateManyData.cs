/*
 * Read-only bulk edit: a list of document IDs, separate add and remove ID lists for persons,
 * organizations, categories and keywords, and an optional document kind.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentUpdateManyData"/>.
    /// </summary>
    public interface IDocumentUpdateManyData
    {
        IReadOnlyList<long> IDs { get; }

        /// <summary>
        /// Adds and removes are separate lists, and nothing here stops one ID from being in both.
        /// </summary>
        IReadOnlyList<long> PersonsToAddIDs { get; }

        IReadOnlyList<long> PersonsToRemoveIDs { get; }

        IReadOnlyList<long> OrganizationsToAddIDs { get; }

        IReadOnlyList<long> OrganizationsToRemoveIDs { get; }

        IReadOnlyList<long> CategoriesToAddIDs { get; }

        IReadOnlyList<long> CategoriesToRemoveIDs { get; }

        IReadOnlyList<long> KeyWordsToAddIDs { get; }

        IReadOnlyList<long> KeyWordsToRemoveIDs { get; }

        /// <summary>
        /// The only nullable member, so a request can change the links and leave the kind out.
        /// </summary>
        long? DocumentKindID { get; }
    }
}
