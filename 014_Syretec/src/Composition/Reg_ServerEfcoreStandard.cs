using System;

namespace Syretec.Composition
{
    /// <summary>
    /// Registers the EF Core server parts of this assembly, such as the change log tracker factory
    /// the database containers are built with.
    /// </summary>
    public static class Reg_ServerEfcoreStandard
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            ArgumentNullException.ThrowIfNull(c);

            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_ServerEfcoreStandard).Assembly, c);
        }
    }
}
