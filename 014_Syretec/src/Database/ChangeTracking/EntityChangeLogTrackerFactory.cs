using System;
using Syretec.Composition;
using Syretec.Server.Communication;

namespace Syretec.Database.ChangeTracking
{
    /// <summary>
    /// Creates a new <see cref="EntityChangeLogTracker"/> for every container.
    /// </summary>
    [ContainerRegistrationInfoClass]
    public class EntityChangeLogTrackerFactory : IEntityChangeLogTrackerFactory
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IEntityChangeLogTrackerFactory, EntityChangeLogTrackerFactory>();
        }

        private readonly Lazy<IEntityChangeLogFactory> changeLogFactory;

        /// <param name="changeLogFactory">Makes the change logs the trackers hand on; taken lazily,
        /// as the application registers it.</param>
        public EntityChangeLogTrackerFactory(Lazy<IEntityChangeLogFactory> changeLogFactory)
        {
            this.changeLogFactory = changeLogFactory;
        }

        public IEntityChangeLogTracker CreateTracker()
        {
            return new EntityChangeLogTracker(changeLogFactory);
        }
    }
}
