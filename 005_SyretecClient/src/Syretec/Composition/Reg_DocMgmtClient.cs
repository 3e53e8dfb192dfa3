/*
 * Hands this assembly to ContainerHelper, which evaluates the container registration info declared
 * in the assembly against c.
 */
using Syretec.Composition;

namespace Syretec.Composition
{
    public static class Reg_DocMgmtClient
    {
        public static void Register(IGenericRegistrationContainer c)
            => ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_DocMgmtClient).Assembly, c);
    }
}
