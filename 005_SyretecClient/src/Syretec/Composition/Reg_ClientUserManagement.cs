namespace Syretec.Composition
{
    /// <summary>
    /// Registers the user management of the client: login and user access control. These parts are
    /// one assembly with the rest of the client, so the scan runs over the whole client assembly;
    /// running it again registers the same classes again and changes nothing.
    /// </summary>
    public static class Reg_ClientUserManagement
    {
        public static void Register(IGenericRegistrationContainer c)
            => ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_ClientUserManagement).Assembly, c);
    }
}
