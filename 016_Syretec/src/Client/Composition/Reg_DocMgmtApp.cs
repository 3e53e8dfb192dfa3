/*
 * Registers this assembly's services: first every class in the assembly that is marked for
 * container registration, then the session manager and session service under their own types and
 * interfaces, and finally the change-log and query-response factories.
 */
using Syretec.Client.Communication;
using Syretec.Composition;
using Syretec.Database.Communication;
using Syretec.General.Communication;
using Syretec.Server.Communication;
using System;

namespace Syretec.Client.Composition
{
    public static class Reg_DocMgmtApp
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_DocMgmtApp).Assembly, c);

            // DocMgmtSessionService depends on the concrete DocMgmtSessionManager, so the class
            // itself is registered next to its interfaces.
            c.RegisterSingletonServiceType<DocMgmtSessionManager>();
            c.RegisterInterface4SingletonServiceType<ISessionManagerCore, DocMgmtSessionManager>();
            c.RegisterInterface4SingletonServiceType<ISessionManagerDatabaseBase<IDatabaseSessionCallbackContract>, DocMgmtSessionManager>();

            c.RegisterSingletonServiceType<DocMgmtSessionService>();
            c.RegisterInterface4SingletonServiceType<ISessionService, DocMgmtSessionService>();

            c.RegisterSingletonWithInterface<IEntityChangeLogFactory, EntityChangeLogFactory>();

            c.RegisterSingletonWithInterface<IEntityQueryResponseComposerFactory, EntityQueryResponseComposerFactory>();
        }
    }
}
