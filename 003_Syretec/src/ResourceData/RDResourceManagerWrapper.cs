/*
 * Wraps the Messages resource manager and registers it with a container under the library name,
 * through a static method marked for container registration.
 */
using Syretec.Composition;
using Syretec.General.Messages;
using Syretec.General.Messages.Interfaces;

namespace Syretec.ResourceData
{
    [ContainerRegistrationInfoClass]
    class RDResourceManagerWrapper : ResourceManagerWrapper
    {
        public const string NAME = @"Syretec.ResourceData";

        [ContainerRegisterMethod]
        static public void Register(IGenericRegistrationContainer c) => ContainerRegistrationHelperGeneral.RegisterResourceManager<RDResourceManagerWrapper>(c, NAME);

        /// <summary>
        /// Hands the Messages resources to the base wrapper.
        /// </summary>
        public RDResourceManagerWrapper() : base(Messages.ResourceManager) { }
    }
}
