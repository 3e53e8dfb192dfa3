/*
 * Read-only shape for a new person in one tenant: title, first and last name, description, and
 * lists of communication channels, locations and organizations.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="PersonNewData"/>.
    /// </summary>
    public interface IPersonNewData
    {
        long TenantID { get; }

        string Title { get; }

        string FirstName { get; }

        string LastName { get; }

        string Description { get; }

        IReadOnlyList<ICommunicationChannelData> CommunicationChannels { get; }

        IReadOnlyList<ILocationData> Locations { get; }

        /// <summary>
        /// Each organization link holds an organization ID and an optional relation ID.
        /// </summary>
        IReadOnlyList<IPersonOrganizationData> Organizations { get; }
    }
}
