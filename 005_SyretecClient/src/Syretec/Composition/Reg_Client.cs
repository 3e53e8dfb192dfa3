namespace Syretec.Composition
{
    /// <summary>
    /// Registers the client views: view types, view factories and display infos. These parts are
    /// one assembly with the rest of the client, so the scan runs over the whole client assembly;
    /// running it again registers the same classes again and changes nothing.
    /// </summary>
    public static class Reg_Client
    {
        public static void Register(IGenericRegistrationContainer c)
            => ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_Client).Assembly, c);
    }
}
