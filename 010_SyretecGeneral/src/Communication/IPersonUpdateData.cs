/*
 * Read-only update for an existing person, found by ID and RowVersion, with the same name fields
 * and lists as the new shape.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonUpdateData"/>.
    /// </summary>
    public interface IPersonUpdateData
    {
        long ID { get; }

        /// <summary>
        /// Sent together with ID as a long, and no check on it is set here.
        /// </summary>
        long RowVersion { get; }

        string Title { get; }

        string FirstName { get; }

        string LastName { get; }

        string Description { get; }

        IReadOnlyList<ICommunicationChannelData> CommunicationChannels { get; }

        IReadOnlyList<ILocationData> Locations { get; }

        /// <summary>
        /// Uses the same element type as creation, so each organization link keeps its optional
        /// relation ID.
        /// </summary>
        IReadOnlyList<IPersonOrganizationData> Organizations { get; }
    }
}
