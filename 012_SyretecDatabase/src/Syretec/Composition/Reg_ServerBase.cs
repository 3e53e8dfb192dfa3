using System;
using Syretec.Server.Communication;

namespace Syretec.Composition
{
    /// <summary>
    /// Registers the base of the server: the server action every service runs its commands with.
    /// </summary>
    public static class Reg_ServerBase
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            if (c == null)
                throw new ArgumentNullException(nameof(c));

            c.RegisterSingletonWithInterface<IServerAction, ServerAction>();
        }
    }
}
