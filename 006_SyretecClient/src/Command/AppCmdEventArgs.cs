using System;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Event of a command, with the application event it happened under.
    /// </summary>
    public class AppCmdEventArgs : EventArgs
    {
        public AppCmdEventArgs(ApplicationEvent evt)
        {
            Evt = evt;
        }

        public ApplicationEvent Evt { get; }
    }
}
