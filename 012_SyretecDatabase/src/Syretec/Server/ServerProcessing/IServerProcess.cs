using Syretec.General.Trace;

namespace Syretec.Server.ServerProcessing
{
    /// <summary>
    /// The server as the host starts and stops it: InitializeServer must run before StartServer.
    /// </summary>
    public interface IServerProcess
    {
        void InitializeServer(ApplicationEvent evt);

        void StartServer(ApplicationEvent evt);

        void StopServer(ApplicationEvent evt);
    }
}
