/*
 * Passes the container and this class's own assembly to a helper that evaluates the container
 * registration info found in that assembly.
 */
namespace Syretec.Composition
{
    using Syretec;

    public static class Reg_DocMgmtResourceData
    {
        public static void Register(IGenericRegistrationContainer c)
        {
            Composition.ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_DocMgmtResourceData).Assembly, c);
        } // method
    } // class
} // namespace
