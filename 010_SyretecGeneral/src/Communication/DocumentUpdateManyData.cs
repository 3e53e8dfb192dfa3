/*
 * Describes one bulk change applied to many documents at once: the IDs of the target documents,
 * paired add and remove ID lists for persons, organizations, categories and key words, and an
 * optional new document kind. Unlike the single-document types, the entries are plain long IDs
 * with no relation IDs.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class DocumentUpdateManyData : IDocumentUpdateManyData
    {
        public DocumentUpdateManyData(
            IReadOnlyList<long> ids,
            IReadOnlyList<long> personsToAddIds,
            IReadOnlyList<long> personsToRemoveIds,
            IReadOnlyList<long> organizationsToAddIds,
            IReadOnlyList<long> organizationToRemoveIds,
            IReadOnlyList<long> categoriesToAddIds,
            IReadOnlyList<long> categoriesToRemoveIds,
            IReadOnlyList<long> keyWordsToAddIds,
            IReadOnlyList<long> keyWordsToRemoveIds,
            long? documentKindId)
        {
            IDs = ids;
            PersonsToAddIDs = personsToAddIds;
            PersonsToRemoveIDs = personsToRemoveIds;
            OrganizationsToAddIDs = organizationsToAddIds;
            OrganizationsToRemoveIDs = organizationToRemoveIds;
            CategoriesToAddIDs = categoriesToAddIds;
            CategoriesToRemoveIDs = categoriesToRemoveIds;
            KeyWordsToAddIDs = keyWordsToAddIds;
            KeyWordsToRemoveIDs = keyWordsToRemoveIds;
            // Nullable, unlike KindID in DocumentUpdateData, so a bulk request can omit a kind.
            DocumentKindID = documentKindId;
        }

        /// <summary>
        /// None of the lists is copied or checked, so an ID may appear in both an add list and a
        /// remove list.
        /// </summary>
        public IReadOnlyList<long> IDs { get; }

        public IReadOnlyList<long> PersonsToAddIDs { get; }

        public IReadOnlyList<long> PersonsToRemoveIDs { get; }

        public IReadOnlyList<long> OrganizationsToAddIDs { get; }

        public IReadOnlyList<long> OrganizationsToRemoveIDs { get; }

        public IReadOnlyList<long> CategoriesToAddIDs { get; }

        public IReadOnlyList<long> CategoriesToRemoveIDs { get; }

        public IReadOnlyList<long> KeyWordsToAddIDs { get; }

        public IReadOnlyList<long> KeyWordsToRemoveIDs { get; }

        public long? DocumentKindID { get; }
    }
}
