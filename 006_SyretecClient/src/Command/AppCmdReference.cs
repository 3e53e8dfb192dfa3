using System;
using System.Threading.Tasks;
using System.Windows;
using Syretec.Client.Controls;
using Syretec.Client.ViewModel;
using Syretec.General.Exceptions;
using Syretec.General.Trace;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Stands in a menu or tool bar for a command that another part of the view provides under
    /// <see cref="CommandName"/>. The container of the commands hands that command over as
    /// <see cref="SCExternalCommand"/>; the reference is available while it is, and running the
    /// reference runs it.
    /// </summary>
    public class AppCmdReference : AppCmdBase
    {
        private static readonly System.Type ThisClass = typeof(AppCmdReference);

        /// <param name="viewModel">View model the reference belongs to.</param>
        /// <param name="commandData">Texts shown for the reference.</param>
        /// <param name="commandName">Name the referenced command is provided under.</param>
        public AppCmdReference(IViewModel viewModel, IAppCmdData commandData, string commandName)
            : base(viewModel, commandData)
        {
            if (string.IsNullOrEmpty(commandName))
                throw new ArgumentNullException(nameof(commandName));

            CommandName = commandName;
        }

        /// <summary>
        /// Name the referenced command is provided under.
        /// </summary>
        public string CommandName { get; }

        public static readonly DependencyProperty SCExternalCommandProperty =
            DependencyProperty.Register(nameof(SCExternalCommand), typeof(IAppCmd), ThisClass,
                new PropertyMetadata(null, (d, e) => ((AppCmdReference)d).OnExternalCommandChanged((IAppCmd)e.OldValue, (IAppCmd)e.NewValue)));

        /// <summary>
        /// The command the reference stands for; null while none is provided.
        /// </summary>
        public IAppCmd SCExternalCommand
        {
            get { return (IAppCmd)GetValue(SCExternalCommandProperty); }
            set { SetValue(SCExternalCommandProperty, value); }
        }

        private void OnExternalCommandChanged(IAppCmd oldCommand, IAppCmd newCommand)
        {
            if (oldCommand != null)
                SCUnsubscribeExternalCommand(oldCommand);
            if (newCommand != null)
                SCSubscribeExternalCommand(newCommand);

            UpdateCanBeExecuted();
        }

        /// <summary>
        /// Starts following a command that is handed over.
        /// </summary>
        protected virtual void SCSubscribeExternalCommand(IAppCmd externalCommand)
        {
            externalCommand.CanExecuteChanged += ExternalCommand_CanExecuteChanged;
        }

        /// <summary>
        /// Stops following a command that is taken away.
        /// </summary>
        protected virtual void SCUnsubscribeExternalCommand(IAppCmd externalCommand)
        {
            externalCommand.CanExecuteChanged -= ExternalCommand_CanExecuteChanged;
        }

        private void ExternalCommand_CanExecuteChanged(object sender, EventArgs e)
        {
            UpdateCanBeExecuted();
        }

        protected override bool GetIsAvailable()
        {
            IAppCmd external = SCExternalCommand;
            if (external == null || !external.SCCanBeExecuted)
                return false;

            return base.GetIsAvailable();
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            IAppCmd external = SCExternalCommand;
            if (external == null)
                return;

            bool succeeded = await external.ExecuteAsync(evt).ConfigureAwait(true);
            if (!succeeded && external.SCHasFailed)
                throw new UserMessageException(external.SCMessage);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && SCExternalCommand != null)
                SCUnsubscribeExternalCommand(SCExternalCommand);

            base.Dispose(disposing);
        }
    }
}
