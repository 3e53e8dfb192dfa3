/*
 * Carries the same criteria as the new-filter shape, but names an existing filter by ID and
 * RowVersion instead of a tenant.
 */
using System;
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="DocumentFilterUpdateData"/>.
    /// </summary>
    public interface IDocumentFilterUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Sent together with ID as a plain long, and this interface sets no rule on its value.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string Description { get; }

        DateTime? DateDocumentFrom { get; }

        DateTime? DateDocumentTo { get; }

        string FilePath { get; }

        /// <summary>
        /// The lists match the new-filter shape one for one, so code that reads one shape can read
        /// the other in the same way.
        /// </summary>
        IReadOnlyList<ICategoryRefData> Categories { get; }

        IReadOnlyList<IFileTypeRefData> FileTypes { get; }

        IReadOnlyList<IKeyWordRefData> KeyWords { get; }

        IReadOnlyList<IDocumentKindRefData> Kinds { get; }

        IReadOnlyList<IOrganizationRefData> Organizations { get; }

        IReadOnlyList<IPersonRefData> Persons { get; }
    }
}
