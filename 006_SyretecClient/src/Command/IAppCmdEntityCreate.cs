namespace Syretec.Client.Command
{
    /// <summary>
    /// Command that creates its entity on the server.
    /// </summary>
    public interface IAppCmdEntityCreate : IAppCmdEntity, IAppCmdServer
    {
        /// <summary>
        /// What the view does once the entity is created.
        /// </summary>
        ViewActionAfterCreate ViewActionAfter { get; }

        /// <summary>
        /// ID the server gave the entity last created; 0 before.
        /// </summary>
        long CreatedEntityID { get; }
    }
}
