using System;
using System.Threading.Tasks;
using Syretec.Client.Controls;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Starts creating a new entity on the client: the view gets a new, empty entity to fill in,
    /// in its entry form (Create), which the create command stores on the server later.
    /// </summary>
    public class AppCmdClientStartNew : AppCmdClientEditCreate
    {
        private static readonly AppCmdData commandData =
            new AppCmdData("ClientStartNew", new CmdVerbCreate(), new CmdClientStartNew_Name(), new CmdClientStartNew_Description());

        private readonly Func<ApplicationEvent, Task> startNew;

        public AppCmdClientStartNew(IViewModel viewModel, Func<ApplicationEvent, Task> startNew)
            : base(viewModel, commandData, ViewModelChangeMode.Create, null, null)
        {
            this.startNew = startNew ?? throw new ArgumentNullException(nameof(startNew));
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            await startNew(evt).ConfigureAwait(true);
            await base.ExecuteCommandAsync(evt).ConfigureAwait(true);
        }
    }
}
