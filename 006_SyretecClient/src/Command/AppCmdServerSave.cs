using System;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Communication;
using Syretec.Client.Composition;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Base of the commands that change data on the server. Such a command is only available where
    /// the logged-in user may run its action: for the tenant of <see cref="SCCommandTenantID"/>,
    /// or for the default tenant of the user when no tenant is set. After a successful run it can
    /// take the saved values over into the view model and ask its view to close.
    /// </summary>
    public abstract class AppCmdServerSave : AppCmdBase, IAppCmdServer
    {
        private static readonly System.Type ThisClass = typeof(AppCmdServerSave);

        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="actionID">ID of the command in the user access control.</param>
        /// <param name="closeViewOnSuccess">Whether the view closes after a successful run.</param>
        /// <param name="checkValid">Whether the command is only available while the data it sends
        /// is valid.</param>
        /// <param name="updatePropertiesAfterSuccess">Whether the view model takes the values the
        /// server has stored after a successful run.</param>
        protected AppCmdServerSave(IViewModel viewModel, IAppCmdData commandData, string actionID, bool closeViewOnSuccess = false, bool checkValid = false, bool updatePropertiesAfterSuccess = false)
            : base(viewModel, commandData)
        {
            if (string.IsNullOrEmpty(actionID))
                throw new ArgumentNullException(nameof(actionID));

            ActionID = actionID;
            CloseViewOnSuccess = closeViewOnSuccess;
            CheckValid = checkValid;
            UpdatePropertiesAfterSuccess = updatePropertiesAfterSuccess;
        }

        public string ActionID { get; }

        public bool CloseViewOnSuccess { get; }

        public bool CheckValid { get; }

        public bool UpdatePropertiesAfterSuccess { get; }

        /// <summary>
        /// Tenant whose rights decide whether the command is available; null stands for the
        /// default tenant of the user.
        /// </summary>
        public static readonly DependencyProperty SCCommandTenantIDProperty =
            DependencyProperty.Register(nameof(SCCommandTenantID), typeof(long?), ThisClass);

        public long? SCCommandTenantID
        {
            get { return (long?)GetValue(SCCommandTenantIDProperty); }
            set { SetValue(SCCommandTenantIDProperty, value); }
        }

        /// <summary>
        /// Tenant the rights are checked for.
        /// </summary>
        protected virtual long? GetCommandTenantID()
        {
            return SCCommandTenantID;
        }

        protected override void AddCanBeExecutedDependencies(Controls.PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(nameof(SCCommandTenantID));
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            if (!IsAllowed())
                return false;

            if (CheckValid && !IsValid())
                return false;

            return true;
        }

        /// <summary>
        /// Whether the user may run the action of the command.
        /// </summary>
        protected bool IsAllowed()
        {
            UserAccessControl uac = UIData.ServerSession.UserAccessControl;
            long tenantID = GetCommandTenantID() ?? uac.User.DefaultTenantID;
            return uac.IsAllowedCommand(tenantID, ActionID);
        }

        /// <summary>
        /// Whether the data the command sends is valid; only asked when the command checks
        /// validity.
        /// </summary>
        protected virtual bool IsValid()
        {
            return true;
        }

        /// <summary>
        /// Takes the values the server has stored into the view model; only called when the
        /// command updates its properties after success.
        /// </summary>
        protected virtual Task UpdatePropertiesAsync(ApplicationEvent evt)
        {
            return Task.CompletedTask;
        }

        protected override async Task OnExecutionSucceededAsync(ApplicationEvent evt)
        {
            await base.OnExecutionSucceededAsync(evt).ConfigureAwait(true);

            if (UpdatePropertiesAfterSuccess)
                await UpdatePropertiesAsync(evt).ConfigureAwait(true);

            if (CloseViewOnSuccess)
                RequestCloseView(evt);
        }
    }
}
