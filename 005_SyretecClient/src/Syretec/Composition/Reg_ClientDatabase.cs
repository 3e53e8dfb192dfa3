namespace Syretec.Composition
{
    /// <summary>
    /// Registers the database part of the client: entity display infos, the server connection and
    /// entity change processing. These parts are one assembly with the rest of the client, so the
    /// scan runs over the whole client assembly; running it again registers the same classes again
    /// and changes nothing.
    /// </summary>
    public static class Reg_ClientDatabase
    {
        public static void Register(IGenericRegistrationContainer c)
            => ContainerHelper.EvaluateContainerRegistrationInfoInAssembly(typeof(Reg_ClientDatabase).Assembly, c);
    }
}
