using System.Threading;
using Syretec.Database;

namespace Syretec.Client.Composition
{
    /// <summary>
    /// Access of the client to what it knows about the database: the display information of each
    /// kind of entity, and IDs for entities that exist only in the client so far.
    /// </summary>
    public static class UIDataDatabase
    {
        private static long lastNewEntityID;

        /// <summary>
        /// The display information registered for its interface in the client container.
        /// </summary>
        public static T GetEntityDisplayInfo<T>()
        {
            return UIData.Container.GetObject<T>(Tracer.Instance.GenericEvent);
        }

        /// <summary>
        /// The descriptors of the entity types, e.g. to copy the values of an entity into a new
        /// entity object.
        /// </summary>
        public static IEntityDescriptorProvider EntityDescriptorProvider
        {
            get { return UIData.Container.GetObject<IEntityDescriptorProvider>(Tracer.Instance.GenericEvent); }
        }

        /// <summary>
        /// A new ID for an entity the client creates before the server stores it. These IDs are
        /// below zero, so they never meet an ID of the database, and no two are the same while the
        /// program runs.
        /// </summary>
        public static long CreateNewEntityID()
        {
            return Interlocked.Decrement(ref lastNewEntityID);
        }
    }
}
