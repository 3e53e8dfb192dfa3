/*
 * Read-only shape for a new document filter in one tenant: name, description, an optional date
 * range, a file path, and six lists of reference criteria.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterNewData"/>.
    /// </summary>
    public interface IDocumentFilterNewData
    {
        long TenantID { get; }

        string Name { get; }

        string Description { get; }

        /// <summary>
        /// Both bounds are nullable, so either one, or both, may be missing.
        /// </summary>
        DateTime? DateDocumentFrom { get; }

        DateTime? DateDocumentTo { get; }

        string FilePath { get; }

        /// <summary>
        /// Each criteria list is read-only through this interface, and nothing here rules out a
        /// null or empty list.
        /// </summary>
        IReadOnlyList<ICategoryRefData> Categories { get; }

        IReadOnlyList<IFileTypeRefData> FileTypes { get; }

        IReadOnlyList<IKeyWordRefData> KeyWords { get; }

        IReadOnlyList<IDocumentKindRefData> Kinds { get; }

        IReadOnlyList<IOrganizationRefData> Organizations { get; }

        IReadOnlyList<IPersonRefData> Persons { get; }
    }
}
