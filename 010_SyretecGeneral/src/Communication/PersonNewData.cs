/*
 * Immutable input for creating a person inside a tenant, bound to a named database operation and
 * marked as reading the database. Besides the title, the first and last name and a description, it
 * carries three collections: communication channels, locations and organization links.
 */
using System.Collections.Generic;
using System.Linq;
using JetBrains.Annotations;
using Syretec.General.CommandIDs.IDs;
using Syretec.General.DatabaseOps.Attributes;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface;
using Syretec.General.MessageHandling.CommandDistribution.CommandMessageAndInterface.Attributes;
using Syretec.General.DatabaseOps.ReturnedDatabaseException;
using Syretec.General.MessageHandling.CommandDistribution.CommandResults;
using Syretec.General.SessionHandling.Errors;

namespace Syretec.General.Communication
{
    [DatabaseOperation("pPerson_NEW")]
    [ReadsDatabase]
    public class PersonNewData : IPersonNewData
    {
        public PersonNewData(long tenantID, string title, string firstName, string lastName, string description,
            IEnumerable<ICommunicationChannelData> communicationChannels, IEnumerable<ILocationData> locations,
            IEnumerable<IPersonOrganizationData> organizations
        )
        {
            this.TenantID = tenantID;
            this.Title = title;
            this.FirstName = firstName;
            this.LastName = lastName;
            this.Description = description;
            // Each input sequence is materialized into a new list here, once, so later reads see a
            // fixed snapshot and a lazy query is never re-run. A null sequence makes ToList throw
            // ArgumentNullException.
            this.CommunicationChannels = communicationChannels.ToList();
            this.Locations = locations.ToList();
            this.Organizations = organizations.ToList();
        }

        #region IPersonNewData

        public long TenantID { get; }
        public string Title { get; }
        public string FirstName { get; }
        public string LastName { get; }
        public string Description { get; }

        /// <summary>
        /// This is exposed as IReadOnlyList and backed by the List built in the constructor, so
        /// callers cannot add or remove entries through this interface.
        /// </summary>
        public IReadOnlyList<ICommunicationChannelData> CommunicationChannels { get; }

        public IReadOnlyList<ILocationData> Locations { get; }

        public IReadOnlyList<IPersonOrganizationData> Organizations { get; }

        #endregion
    }
}
