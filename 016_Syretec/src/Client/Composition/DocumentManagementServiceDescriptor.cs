/*
 * Describes the document management service under a fixed name and registers that description in
 * the container as a named IServiceDescriptor singleton.
 */
using Syretec.Client.Communication;
using Syretec.Composition;
using Syretec.General.Communication;
using System;
namespace Syretec.Client.Composition
{
    /***********************************************************************************
     * 
     * !!! This code is generated !!!
     * 
     ***********************************************************************************/

    [ContainerRegistrationInfoClass]
    internal class DocumentManagementServiceDescriptor : ServiceDescriptor<IDocumentManagementService>
    {
        private static readonly string SERVICE_NAME = "IDocumentManagementService";

        /// <summary>
        /// The Lazy wrapper and the fixed name are handed to the base class; the constructor adds
        /// nothing else.
        /// </summary>
        public DocumentManagementServiceDescriptor(Lazy<IDocumentManagementService> documentManagementService) : base(documentManagementService, SERVICE_NAME)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            // SERVICE_NAME is both the descriptor's name and the registration key, so several
            // IServiceDescriptor singletons can be registered side by side.
            c.RegisterSingletonWithInterface<IServiceDescriptor, DocumentManagementServiceDescriptor>(SERVICE_NAME);
        }
    }
}
