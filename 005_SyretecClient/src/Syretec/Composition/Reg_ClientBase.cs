namespace Syretec.Composition
{
    /// <summary>
    /// Registers the client base: container access, server connection, navigation and the view
    /// framework. These parts are one assembly with the rest of the client, so the scan runs over
    /// the whole client assembly; running it again registers the same classes again and changes
    /// nothing.
    /// </summary>
    public static class Reg_ClientBase
    {
        public static void Register(IGenericRegistrationContainer c)
            => ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_ClientBase).Assembly, c);
    }
}
