/*
 * Describes the entity query service under a fixed name and registers that description as a named
 * IServiceDescriptor singleton.
 */
using Syretec.Client.Communication;
using Syretec.Composition;
using Syretec.General.Communication;
using System;

namespace Syretec.Client.Composition
{
    [ContainerRegistrationInfoClass]
    internal class EntityQueryServiceDescriptor : ServiceDescriptor<IEntityQueryService>
    {
        private static readonly string SERVICE_NAME = "IEntityQueryService";

        public EntityQueryServiceDescriptor(Lazy<IEntityQueryService> queryService) : base(queryService, SERVICE_NAME)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // The same string names the registration and keeps it apart from the other
            // IServiceDescriptor registrations.
            c.RegisterSingletonWithInterface<IServiceDescriptor, EntityQueryServiceDescriptor>(SERVICE_NAME);
        }
    }
}
