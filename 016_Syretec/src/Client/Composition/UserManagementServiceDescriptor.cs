/*
 * Describes the user management service under a fixed name and registers the description as a
 * named IServiceDescriptor singleton, so it can be told apart from the other service descriptors.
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
    internal class UserManagementServiceDescriptor : ServiceDescriptor<IUserManagementService>
    {
        private static readonly string SERVICE_NAME = "IUserManagementService";

        /// <summary>
        /// The Lazy wrapper and the fixed name are passed to the base class; the constructor adds
        /// nothing else.
        /// </summary>
        public UserManagementServiceDescriptor(Lazy<IUserManagementService> userManagementService) : base(userManagementService, SERVICE_NAME)
        {
        }

        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<IServiceDescriptor, UserManagementServiceDescriptor>(SERVICE_NAME);
        }
    }
}
