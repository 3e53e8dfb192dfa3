using Syretec.Composition;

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

        public IEntityChangeLogTracker CreateTracker()
        {
            return new EntityChangeLogTracker();
        }
    }
}
