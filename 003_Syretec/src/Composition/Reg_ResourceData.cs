using System.Reflection;

namespace Syretec.Composition
{
    /// <summary>
    /// Entry point that scans only this assembly for registration hooks and runs them.
    /// </summary>
    public static class Reg_ResourceData
    {
        /// <summary>
        /// Fill this library with needed dependencies, then register messages inside.
        /// </summary>
        public static void Register(IGenericRegistrationContainer c) => ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_ResourceData).Assembly, c);
    }
}
