/*
 * Immutable values for a new organization within a tenant, including its communication channels
 * and locations.
 */
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
    public class OrganizationNewData : IOrganizationNewData
    {
        public OrganizationNewData(
            long tenantID,
            string name,
            string fullName,
            string description,
            IEnumerable<ICommunicationChannelData> channels,
            IEnumerable<ILocationData> locations)
        {
            TenantID = tenantID;
            Name = name;
            FullName = fullName;
            Description = description;
            // ToList takes a snapshot of each sequence, so later changes to the caller's
            // collections do not show here and a lazy query runs only once; a null sequence makes
            // ToList throw ArgumentNullException.
            Channels = channels.ToList();
            Locations = locations.ToList();
        }

        public long TenantID { get; }

        public string Name { get; }

        public string FullName { get; }

        public string Description { get; }

        public IReadOnlyList<ICommunicationChannelData> Channels { get; }

        public IReadOnlyList<ILocationData> Locations { get; }
    }
}
