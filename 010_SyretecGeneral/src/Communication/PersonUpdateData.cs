/*
 * Immutable input for updating an existing person, bound to a named database operation and marked
 * as reading the database. It carries the row ID and row version, the new title, names and
 * description, and lists of the person's communication channels, locations and organization links.
 */
using System.Collections.Generic;
using System.Linq;
using Syretec.General.CommandIDs.IDs;
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface.Attributes;
using JetBrains.Annotations;
using Syretec.General.DatabaseOps.ReturnedDatabaseException;
using Syretec.General.MessageHandling.CommandDistribution.CommandResults;
using Syretec.General.SessionHandling.Errors;
#pragma warning disable S1104

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerson_UPDATE")]
    [ReadsDatabase]
    public class PersonUpdateData : IPersonUpdateData
    {
        public PersonUpdateData(
            long id, long rowVersion, string title, string firstName, string lastName, string description,
            IEnumerable<ICommunicationChannelData> communicationChannels, IEnumerable<ILocationData> locations,
            IEnumerable<IPersonOrganizationData> organizations
        )
        {
            this.ID = id;
            this.RowVersion = rowVersion;
            this.Title = title;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.Description = description;
            // Each sequence is copied into its own list once, so later changes to the caller's
            // source do not show here. A null sequence makes ToList throw ArgumentNullException
            // before the object is complete.
            this.CommunicationChannels = communicationChannels.ToList();
            this.Locations = locations.ToList();
            this.Organizations = organizations.ToList();
        }

        #region IPersonUpdateData

        public long ID { get; }
        public long RowVersion { get; }
        public string Title { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string Description { get; }

        /// <summary>
        /// These are read-only views over the lists built in the constructor, so no entries can be
        /// added or removed through them.
        /// </summary>
        public IReadOnlyList<ICommunicationChannelData> CommunicationChannels { get; }

        public IReadOnlyList<ILocationData> Locations { get; }

        public IReadOnlyList<IPersonOrganizationData> Organizations { get; }

        #endregion
    }
}
