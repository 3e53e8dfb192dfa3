/*
 * Singleton factory that builds a new SQLite document-management database container on every call.
 * It hands each container the change-log tracker factory and the entity configurator it received
 * through its primary constructor.
 */
using Syretec.Composition;
using Syretec.Database.ChangeTracking;

namespace Syretec.Database;

[ContainerRegistrationInfoClass]
internal class DbContainerFactoryDocMgmtSqlite(IEntityChangeLogTrackerFactory changeLogTrackerFactory, IDbSpecificEntityConfigurator entityConfigurator) : IDbContainerFactory<IDocMgmtDbContainerDefault>
{
    [ContainerRegisterMethod]
    public static void Register(IGenericRegistrationContainer c)
    {
        c.RegisterSingletonWithInterface<IDbContainerFactory<IDocMgmtDbContainerDefault>, DbContainerFactoryDocMgmtSqlite>();
    }

    public IDocMgmtDbContainerDefault CreateDbContainer()
    {
        return new DbContainerDocMgmtSqlite(changeLogTrackerFactory, entityConfigurator);
    }
}
