/*
 * Client connection to the server, built on ServerConnectionDatabase over ISessionService.
 * Register makes the class a container singleton and maps IServerConnection,
 * ISessionServiceCallbackDatabase and IDatabaseServerCallbackHandler to that same singleton type.
 * The constructor only forwards its dependencies to the base class.
 */
using Syretec.Client;
using Syretec.Client.Cache;
using Syretec.Client.Communication;
using Syretec.Client.Threading;
using Syretec.Composition;
using Syretec.General.DynDb;
using Syretec.General.User;
using System;

namespace Syretec.Client.Communication
{
    /// <summary>
    /// Klasse für die Verbindung zum Server
    /// </summary>
    [ContainerRegistrationInfoClass()]
    public class DocMgmtServerConnection : ServerConnectionDatabase<ISessionService>
    {
        [ContainerRegisterMethod()]
        public static void Register(IGenericRegistrationContainer c)
        {
            // A null container is rejected before any registration is made.
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            c.RegisterSingletonServiceType<DocMgmtServerConnection>();
            c.RegisterInterface4SingletonServiceType<IServerConnection, DocMgmtServerConnection>();
            c.RegisterInterface4SingletonServiceType<ISessionServiceCallbackDatabase, DocMgmtServerConnection>();
            c.RegisterInterface4SingletonServiceType<IDatabaseServerCallbackHandler, DocMgmtServerConnection>();
        }

        /// <summary>
        /// The session service and entity event processor arrive as Lazy wrappers, which this
        /// constructor does not evaluate. Each instance gets its own new CreationThreadDispatcher.
        /// </summary>
        public DocMgmtServerConnection(
                    Lazy<ISessionService> sessionService, 
                    IServiceProvider serviceProvider,
                    Lazy<IEntityEventProcessor> entityEventProcessor) 
            : base(sessionService, serviceProvider, entityEventProcessor, new CreationThreadDispatcher())
        {
        }        
    }
}
