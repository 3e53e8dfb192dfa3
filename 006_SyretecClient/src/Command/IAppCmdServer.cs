namespace Syretec.Client.Command
{
    /// <summary>
    /// Command that calls the server.
    /// </summary>
    public interface IAppCmdServer : IAppCmd
    {
        /// <summary>
        /// ID of the command in the user access control; the command is only available where the
        /// user is allowed to run it.
        /// </summary>
        string ActionID { get; }
    }
}
