using System;
using System.Threading.Tasks;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Starts creating a new entity on the client: the view gets a new, empty entity to fill in,
    /// which the create command stores on the server later.
    /// </summary>
    public class AppCmdClientStartNew : AppCmdClient
    {
        private static readonly AppCmdData commandData =
            new AppCmdData("ClientStartNew", new CmdVerbCreate(), new CmdClientStartNew_Name(), new CmdClientStartNew_Description());

        private readonly Func<ApplicationEvent, Task> startNew;

        public AppCmdClientStartNew(IViewModel viewModel, Func<ApplicationEvent, Task> startNew)
            : base(viewModel, commandData)
        {
            this.startNew = startNew ?? throw new ArgumentNullException(nameof(startNew));
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt) => startNew(evt);
    }
}
