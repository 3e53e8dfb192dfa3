/*
 * Read-only update for an existing organization, found by ID and RowVersion, with the same fields
 * and lists as the new shape.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrganizationUpdateData"/>.
    /// </summary>
    public interface IOrganizationUpdateData
    {
        long ID { get; }

        /// <summary>
        /// RowVersion goes with ID as a plain long, and this interface sets no rule on it.
        /// </summary>
        long RowVersion { get; }

        string Name { get; }

        string FullName { get; }

        string Description { get; }

        IReadOnlyList<ICommunicationChannelData> Channels { get; }

        /// <summary>
        /// Locations use the same entry type as in creation, so each one keeps its optional
        /// relation ID.
        /// </summary>
        IReadOnlyList<ILocationData> Locations { get; }
    }
}
