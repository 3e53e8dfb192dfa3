using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Switches a view into a mode of change, e.g. from showing an entity to entering a new one.
    /// The view binds <see cref="SCUserChangeMode"/>; running the command sets it to the mode the
    /// command stands for. The command is available where the user may run the action the mode
    /// leads to: a command that starts a change (Edit, Create) while the user only views the
    /// data, a command that ends it (None) while the user changes it.
    /// </summary>
    public abstract class AppCmdClientEditCreate : AppCmdClient
    {
        private static readonly System.Type ThisClass = typeof(AppCmdClientEditCreate);

        /// <param name="viewModel">View model the command belongs to.</param>
        /// <param name="commandData">Key and texts of the command.</param>
        /// <param name="changeMode">Mode the view is switched to.</param>
        /// <param name="actionID">ID, in the user access control, of the action the mode leads to.</param>
        /// <param name="viewModelChangeModePath">Path of the view model that holds the mode of the
        /// view; without a path it is the UserChangeMode of the view model, which the view/edit
        /// controls bind.</param>
        protected AppCmdClientEditCreate(IViewModel viewModel, IAppCmdData commandData, ViewModelChangeMode changeMode, string actionID, string viewModelChangeModePath)
            : base(viewModel, commandData)
        {
            ChangeMode = changeMode;
            ActionID = actionID;

            if (viewModel != null)
            {
                string path = string.IsNullOrEmpty(viewModelChangeModePath) ? nameof(Syretec.Client.ViewModel.ViewModel.UserChangeMode) : viewModelChangeModePath;
                BindingOperations.SetBinding(this, SCUserChangeModeProperty,
                    new Binding(path) { Source = viewModel, Mode = BindingMode.TwoWay });
            }
        }

        /// <summary>
        /// Mode the view is switched to.
        /// </summary>
        public ViewModelChangeMode ChangeMode { get; }

        /// <summary>
        /// ID, in the user access control, of the action the mode leads to.
        /// </summary>
        public string ActionID { get; }

        public static readonly DependencyProperty SCUserChangeModeProperty =
            DependencyProperty.Register(nameof(SCUserChangeMode), typeof(ViewModelChangeMode), ThisClass);

        /// <summary>
        /// The mode of change of the view.
        /// </summary>
        public ViewModelChangeMode SCUserChangeMode
        {
            get { return (ViewModelChangeMode)GetValue(SCUserChangeModeProperty); }
            set { SetValue(SCUserChangeModeProperty, value); }
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath(nameof(SCUserChangeMode));
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            if ((SCUserChangeMode == ViewModelChangeMode.None) == (ChangeMode == ViewModelChangeMode.None))
                return false;

            if (!string.IsNullOrEmpty(ActionID))
            {
                UserAccessControl uac = UIData.ServerSession.UserAccessControl;
                if (!uac.IsAllowedCommand(uac.User.DefaultTenantID, ActionID))
                    return false;
            }

            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            SCUserChangeMode = ChangeMode;
            return Task.CompletedTask;
        }
    }
}
