/*
 * Hands this assembly and the given container to ContainerHelper's assembly-wide registration
 * evaluation.
 */
namespace Syretec.Composition
{
    public static class Reg_DocMgmtServerBase
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_DocMgmtServerBase).Assembly, c);
        }
    }
}
