/*
 * Registers the document-management database action as one singleton, exposed under three
 * IDatabaseAction interfaces. Requests for the base, default or document-management container all
 * get the same instance. The class only forwards its lazy session manager and container factory to
 * GenericDatabaseAction.
 */
namespace Syretec.Composition
{
    using System;
    using Syretec.Database;
    using Syretec.Database.Composition;
    using Syretec.Database.Communication;
    using Syretec.Database.Entities;
    using Syretec.General.Communication;

    [ContainerRegistrationInfoClassAttribute]
    internal class DocMgmtDatabaseAction : GenericDatabaseAction<IDatabaseSessionCallbackContract, IDocMgmtDbContainerDefault>
    {
        [ContainerRegisterMethodAttribute]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonServiceType<DocMgmtDatabaseAction>();
            c.RegisterInterface4SingletonServiceType<IDatabaseAction<IDocMgmtDbContainerDefault>, DocMgmtDatabaseAction>();
            c.RegisterInterface4SingletonServiceType<IDatabaseAction<IDbContainerDefault>, DocMgmtDatabaseAction>();
            c.RegisterInterface4SingletonServiceType<IDatabaseAction<IDbContainerBase>, DocMgmtDatabaseAction>();
        }

        /// <summary>
        /// Both dependencies are Lazy, so they are resolved on first use rather than when the
        /// singleton is built.
        /// </summary>
        public DocMgmtDatabaseAction(Lazy<ISessionManagerDatabaseBase<IDatabaseSessionCallbackContract>> sessionManager, Lazy<IDbContainerFactory<IDocMgmtDbContainerDefault>> containerFactory)
            : base(sessionManager, containerFactory)
        {
        }
    }
}
