/*
 * Binds the database login validator base to the document management container type and registers
 * it as the ILoginDataValidator singleton.
 */
using Syretec.Composition;
using Syretec.Database;
using Syretec.Database.Communication;
using System;

namespace Syretec.Server.Communication
{
    [ContainerRegistrationInfoClass]
    internal class DocMgmtLoginDataValidator : LoginDataValidatorDatabase<IDocMgmtDbContainerDefault>
    {
        [ContainerRegisterMethod]
        public static void Register(IGenericRegistrationContainer c)
        {
            c.RegisterSingletonWithInterface<ILoginDataValidator, DocMgmtLoginDataValidator>();
        }

        /// <summary>
        /// The database action is passed on with a fixed true flag, whose meaning is defined by the
        /// base class.
        /// </summary>
        public DocMgmtLoginDataValidator(Lazy<IDatabaseAction<IDocMgmtDbContainerDefault>> databaseAction) : base(databaseAction, true)
        {
        }
    }
}
