/*
 * Binds a dependency property two-way to the flag in the view model, so a change from either side
 * makes the command recheck whether it can run. Executing writes the value the instance was built
 * for back through that binding. An instance built with true and one built with false form a
 * toggle in which at most one is available.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Shows or hides the detail of the selected entry of a list. The command follows the flag at a
    /// path of the view model and is only available while the flag differs from what the command
    /// sets.
    /// </summary>
    public class AppCmdShowDetailView : AppCmdClient
    {
        private static readonly Type ThisClass = typeof(AppCmdShowDetailView);

        private static readonly AppCmdData showData =
            new AppCmdData("DetailViewOn", new CmdVerbShow(), new CmdDetailViewOn_Name(), new CmdDetailViewOn_Description());

        private static readonly AppCmdData hideData =
            new AppCmdData("DetailViewOff", new CmdVerbHide(), new CmdDetailViewOff_Name(), new CmdDetailViewOff_Description());

        public static readonly DependencyProperty SCIsDetailViewVisibleProperty = DependencyProperty.Register(
            nameof(SCIsDetailViewVisible), typeof(bool), ThisClass,
            new PropertyMetadata(false, (d, e) => ((AppCmdShowDetailView)d).UpdateCanBeExecuted()));

        private readonly bool show;

        public AppCmdShowDetailView(IViewModel viewModel, string viewModelIsDetailViewVisiblePath, bool show)
            : base(viewModel, show ? showData : hideData)
        {
            this.show = show;
            // Without a view model or a path nothing is bound and the flag stays false, so a show
            // command stays available and a hide command never is.
            if (viewModel != null && !string.IsNullOrEmpty(viewModelIsDetailViewVisiblePath))
            {
                BindingOperations.SetBinding(this, SCIsDetailViewVisibleProperty,
                    new Binding(viewModelIsDetailViewVisiblePath) { Source = viewModel, Mode = BindingMode.TwoWay });
            }
        }

        public bool SCIsDetailViewVisible
        {
            get => (bool)GetValue(SCIsDetailViewVisibleProperty);
            set => SetValue(SCIsDetailViewVisibleProperty, value);
        }

        protected override bool GetIsAvailable()
            => base.GetIsAvailable() && SCIsDetailViewVisible != show;

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // With show set to true, the flag becomes true, which makes this command unavailable
            // and its hide partner available.
            SCIsDetailViewVisible = show;
            return Task.CompletedTask;
        }
    }
}
