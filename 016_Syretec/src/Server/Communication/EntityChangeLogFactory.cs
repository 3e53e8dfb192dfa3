/*
 * Creates the change-log objects. A per-tenant log collects entity event data in insertion order,
 * and a per-event list collects such logs. Both are private types exposed through builder and
 * read-only data interfaces, so callers fill them through the Add methods and read them through
 * read-only lists.
 */
using Syretec.General.Communication;
using Syretec.General.Db;
using System.Collections.Generic;

namespace Syretec.Server.Communication
{
    internal class EntityChangeLogFactory : IEntityChangeLogFactory
    {
        public IEntityChangeLog CreateEntityChangeLog(long tenantID)
        {
            return new EntityChangeLog(tenantID);
        }

        public IEntityChangeLogList CreateEntityChangeLogList(long eventId)
        {
            return new EntityChangeLogList(eventId);
        }

        private class EntityChangeLog : IEntityChangeLog, IEntityChangeLogData
        {
            private readonly List<IEntityEventData> events;

            public EntityChangeLog(long tenantId)
            {
                TenantID = tenantId;
                events = new List<IEntityEventData>();
            }

            public long TenantID { get; }

            /// <summary>
            /// Returns the live list as a read-only view, so events added later show up in it.
            /// </summary>
            public IReadOnlyList<IEntityEventData> EntityEvents => events;

            public void AddEntityEventData(IEntityEventData eventData)
            {
                // Duplicates and null are stored as given, with no check.
                events.Add(eventData);
            }
        }

        private class EntityChangeLogList : IEntityChangeLogList, IEntityChangeLogListData
        {
            private readonly List<IEntityChangeLogData> changeLogs;

            public EntityChangeLogList(long eventId)
            {
                EventID = eventId;
                changeLogs = new List<IEntityChangeLogData>();
            }

            public long EventID { get; }

            public IReadOnlyList<IEntityChangeLogData> ChangeLogs => changeLogs;

            public void AddChangeLog(IEntityChangeLogData changeLog)
            {
                changeLogs.Add(changeLog);
            }
        }
    }
}
