using System;
using Syretec.Database.Services;
using Syretec.General.Communication;

namespace Syretec.Composition
{
    /// <summary>
    /// Registers the general services of a database server: the entity query service and the user
    /// management service, which the client reaches through their service descriptors.
    /// </summary>
    public static class Reg_DatabaseServer
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            c.RegisterSingletonWithInterface<IEntityQueryService, EntityQueryService>();
            c.RegisterSingletonWithInterface<IUserManagementService, UserManagementService>();
        }
    }
}
