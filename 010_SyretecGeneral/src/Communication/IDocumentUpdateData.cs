/*
 * Read-only update for one document, found by ID and RowVersion, with the same fields as the
 * create shape apart from FileID.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentUpdateData"/>.
    /// </summary>
    public interface IDocumentUpdateData
    {
        long ID { get; }

        long RowVersion { get; }

        string Name { get; }

        string Description { get; }

        /// <summary>
        /// Not nullable, so every update carries a publish date.
        /// </summary>
        DateTime DateDocumentPublished { get; }

        long KindID { get; }

        /// <summary>
        /// The lists have the same element types as in the create shape, so person and organization
        /// links keep an optional relation ID.
        /// </summary>
        IReadOnlyList<IDocumentPersonData> Persons { get; }

        IReadOnlyList<IDocumentOrganizationData> Organizations { get; }

        IReadOnlyList<ICategoryRefData> Categories { get; }

        IReadOnlyList<IKeyWordRefData> KeyWords { get; }
    }
}
