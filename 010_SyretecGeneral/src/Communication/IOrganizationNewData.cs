/*
 * Read-only shape for a new organization in one tenant: name, full name, description, and lists of
 * communication channels and locations.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrganizationNewData"/>.
    /// </summary>
    public interface IOrganizationNewData
    {
        long TenantID { get; }

        string Name { get; }

        string FullName { get; }

        string Description { get; }

        /// <summary>
        /// Channels and locations come in whole with the organization, as read-only lists.
        /// </summary>
        IReadOnlyList<ICommunicationChannelData> Channels { get; }

        IReadOnlyList<ILocationData> Locations { get; }
    }
}
