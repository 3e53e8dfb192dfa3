/*
 * Hands this assembly and the container to ContainerHelper to evaluate its registration info.
 */
namespace Syretec.Composition {
    public static class Reg_ClientStandardControls {
        public static void Register(IGenericRegistrationContainer c) {
            ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_ClientStandardControls).Assembly, c);
        }
    }
}
