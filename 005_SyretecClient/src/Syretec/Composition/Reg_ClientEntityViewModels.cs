namespace Syretec.Composition
{
    /// <summary>
    /// Registers the entity view models and their factories. These parts are one assembly with the
    /// rest of the client, so the scan runs over the whole client assembly; running it again
    /// registers the same classes again and changes nothing.
    /// </summary>
    public static class Reg_ClientEntityViewModels
    {
        public static void Register(IGenericRegistrationContainer c)
            => ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_ClientEntityViewModels).Assembly, c);
    }
}
