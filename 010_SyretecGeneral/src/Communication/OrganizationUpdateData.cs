/*
 * Immutable replacement values for an existing organization, addressed by ID and RowVersion, with
 * its full lists of channels and locations.
 */
using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Communication
{
    public class OrganizationUpdateData : IOrganizationUpdateData
    {
        public OrganizationUpdateData(
            long id,
            long rowVersion,
            string name,
            string fullName,
            string description,
            IEnumerable<ICommunicationChannelData> channels,
            IEnumerable<ILocationData> locations)
        {
            ID = id;
            RowVersion = rowVersion;
            Name = name;
            FullName = fullName;
            Description = description;
            // Both sequences are materialised with ToList here, giving a private snapshot that
            // outside changes cannot alter; passing null throws ArgumentNullException from ToList.
            Channels = channels.ToList();
            Locations = locations.ToList();
        }

        public long ID { get; }

        public long RowVersion { get; }

        public string Name { get; }

        public string FullName { get; }

        public string Description { get; }

        public IReadOnlyList<ICommunicationChannelData> Channels { get; }

        public IReadOnlyList<ILocationData> Locations { get; }
    }
}
