using System.Threading.Tasks;
using Syretec.Client.Communication;
using Syretec.Client.Composition;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Switches the session to administrative rights, or back to the rights of a normal user. The
    /// command is only available to a user who may be administrator and does not have the rights
    /// it switches to.
    /// </summary>
    public class AppCmdSetAdministrativeRights : AppCmdBase
    {
        private static readonly AppCmdData adminCommandData =
            new AppCmdData(StandardCommandIDs.ADMIN, new CmdVerbSwitch(), new CmdAdmin_Name(), new CmdAdmin_Description());

        private static readonly AppCmdData normalUserCommandData =
            new AppCmdData(StandardCommandIDs.NORMALUSER, new CmdVerbSwitch(), new CmdNormalUser_Name(), new CmdNormalUser_Description());

        private readonly bool isAdmin;

        public AppCmdSetAdministrativeRights(IViewModel viewModel, bool isAdmin)
            : base(viewModel, isAdmin ? adminCommandData : normalUserCommandData)
        {
            this.isAdmin = isAdmin;
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            UserAccessControl uac = UIData.ServerSession.UserAccessControl;
            return uac.CanBeAdmin && uac.IsAdmin != isAdmin;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            IServerConnection connection = UIData.Container.GetObject<IServerConnection>(evt);
            await connection.SetAdministrativeRightsAsync(evt, new AdminData(isAdmin)).ConfigureAwait(true);
            UpdateCanBeExecuted();
        }
    }
}
