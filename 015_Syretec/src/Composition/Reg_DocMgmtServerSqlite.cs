/*
 * Registers the SQLite document-management server: it evaluates the registration info found in
 * this assembly, then registers the SQLite entity configurator as a singleton.
 */
using Syretec.Database;

namespace Syretec.Composition;

public static class Reg_DocMgmtServerSqlite
{
    public static void Register(IGenericRegistrationContainer c)
    {
        ArgumentNullException.ThrowIfNull(c);

        ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_DocMgmtServerSqlite).Assembly, c);
        c.RegisterSingletonWithInterface<IDbSpecificEntityConfigurator, DbSpecificEntityConfiguratorSqlite>();
    }
}
