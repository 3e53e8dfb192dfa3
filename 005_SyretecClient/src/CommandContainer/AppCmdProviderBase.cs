using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.Resources;
using Syretec.Client.UserMessages;
using Syretec.Client.Validation;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;

namespace Syretec.Client.CommandContainer
{
    /// <summary>
    /// Base of the command providers of the views. The derived class adds its commands in
    /// <see cref="AddAllCommands"/>, which runs once when the view initializes the provider. The
    /// provider passes on every request of a command to close the view, and disposes its commands
    /// with itself.
    /// </summary>
    /// <typeparam name="TViewModel">Type of the view model the commands work on</typeparam>
    public abstract class AppCmdProviderBase<TViewModel> : AppCmdCollectorBase, IAppCmdProvider
        where TViewModel : class, IViewModel
    {
        private readonly List<AppCmdBase> closingCommands = new List<AppCmdBase>();
        private bool isInitialized;
        private bool isDisposed;

        protected AppCmdProviderBase(TViewModel viewModel, IValidator validator = null)
        {
            SCViewModel = viewModel ?? throw new ArgumentNullException(nameof(viewModel));
            Validator = validator;
        }

        public event EventHandler<AppCmdEventArgs> CloseViewRequested;

        /// <summary>
        /// View model the commands work on.
        /// </summary>
        public TViewModel SCViewModel { get; }

        IViewModel IAppCmdProvider.ViewModel => SCViewModel;

        /// <summary>
        /// Checks the data of the view before it is saved or the dialog is confirmed; null when the
        /// view has nothing to check.
        /// </summary>
        public IValidator Validator { get; }

        public bool? DialogResult { get; protected set; }

        public void Initialize(ApplicationEvent evt)
        {
            if (isInitialized)
                return;
            isInitialized = true;

            AddAllCommands(evt);

            foreach (AppCmdDescriptor descriptor in Commands)
            {
                if (descriptor.Command is AppCmdBase command)
                {
                    command.CloseViewRequested += Command_CloseViewRequested;
                    closingCommands.Add(command);
                }
            }
        }

        /// <summary>
        /// Adds the commands of the view; runs once, when the view initializes the provider.
        /// </summary>
        protected virtual void AddAllCommands(ApplicationEvent evt)
        {
        }

        /// <summary>
        /// Adds the command that closes the view. Used as cancel, it closes a dialog as cancelled.
        /// </summary>
        protected AppCmdDescriptor AddCommandCloseWindow(bool useAsCancel = false)
        {
            var command = new AppCmdCloseView(SCViewModel, useAsCancel ? () => DialogResult = false : (Action)null);
            return AddCommand(StandardCmdNames.CMD_CLOSE_WINDOW, command, StandardCmdIconDefs.CmdClose);
        }

        /// <summary>
        /// Adds the commands of the session every main view offers: switching the session to
        /// administrative rights and back to the rights of a normal user. Both go to the other
        /// section of the main menu.
        /// </summary>
        protected void AddCommandsServerDefault()
        {
            AppCmdDescriptor admin = AddCommand(ServerCmdNames.CMD_ADMIN, new AppCmdSetAdministrativeRights(SCViewModel, true), StandardCmdIconDefs.CmdAdmin);
            AddMenuReference(admin, StandardMenuNames.MENU_MAIN, "MAIN_OTHER_SEC", 10);

            AppCmdDescriptor normalUser = AddCommand(ServerCmdNames.CMD_NORMAL_USER, new AppCmdSetAdministrativeRights(SCViewModel, false), StandardCmdIconDefs.CmdNormalUser);
            AddMenuReference(normalUser, StandardMenuNames.MENU_MAIN, "MAIN_OTHER_SEC", 11);
        }

        /// <summary>
        /// Adds the commands a collector has gathered, with their menu references; a command of a
        /// name the provider already has replaces the earlier one.
        /// </summary>
        protected void AddCommandsFromCollector(AppCmdCollectorBase collector)
        {
            if (collector == null)
                throw new ArgumentNullException(nameof(collector));

            foreach (AppCmdDescriptor descriptor in collector.Commands)
                AddCommand(descriptor);
        }

        /// <summary>
        /// Places a command added before in a section of a menu or tool bar, found by the command
        /// itself.
        /// </summary>
        public AppCmdDescriptor AddMenuReference(IAppCmd command, string menuName, string sectionName, int y)
        {
            if (command == null)
                throw new ArgumentNullException(nameof(command));

            AppCmdDescriptor descriptor = Commands.LastOrDefault(d => ReferenceEquals(d.Command, command))
                ?? throw new ArgumentException("The command has not been added to the command provider.", nameof(command));
            return AddMenuReference(descriptor, menuName, sectionName, y);
        }

        /// <summary>
        /// Places the two commands of a toggle, for example detail on and detail off, at the same
        /// position of a menu; the menu shows the one that can be executed.
        /// </summary>
        protected void AddMenuToggleRefrence(AppCmdDescriptor cmdOn, AppCmdDescriptor cmdOff, string menuName, string sectionName, int order)
        {
            AddMenuReference(cmdOn, menuName, sectionName, order);
            AddMenuReference(cmdOff, menuName, sectionName, order);
        }

        /// <summary>
        /// Confirms or cancels the dialog of the view and asks the view to close.
        /// </summary>
        protected void CloseDialog(ApplicationEvent evt, bool confirmed)
        {
            DialogResult = confirmed;
            CloseViewRequested?.Invoke(this, new AppCmdEventArgs(evt));
        }

        /// <summary>
        /// True when the validator finds no error in the view model; the result of a failed check
        /// is shown by the validator.
        /// </summary>
        protected virtual bool CanConfirm(ApplicationEvent evt)
            => Validator == null || Validator.Validate(evt, SCViewModel) != ValidationState.Error;

        /// <summary>
        /// Closes the dialog of the view: confirming it once <see cref="CanConfirm"/> agrees, or
        /// cancelling it without saving anything.
        /// </summary>
        protected sealed class DialogCommand : AppCmdBase
        {
            private static readonly AppCmdData okData = new AppCmdData("DialogOk", new CmdVerbOk(), new CmdDialogOk_Name(), new CmdDialogOk_Description());
            private static readonly AppCmdData cancelData = new AppCmdData("DialogCancel", new CmdVerbCancel(), new CmdDialogCancel_Name(), new CmdDialogCancel_Description());

            private readonly AppCmdProviderBase<TViewModel> provider;
            private readonly bool confirm;

            public DialogCommand(TViewModel viewModel, AppCmdProviderBase<TViewModel> provider, bool confirm)
                : base(viewModel, confirm ? okData : cancelData)
            {
                this.provider = provider ?? throw new ArgumentNullException(nameof(provider));
                this.confirm = confirm;
            }

            protected override Task ExecuteCommandAsync(ApplicationEvent evt)
            {
                if (!confirm || provider.CanConfirm(evt))
                    provider.CloseDialog(evt, confirm);
                return Task.CompletedTask;
            }
        }

        private void Command_CloseViewRequested(object sender, AppCmdEventArgs e)
        {
            CloseViewRequested?.Invoke(this, e);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (isDisposed)
                return;
            isDisposed = true;

            if (!disposing)
                return;

            foreach (AppCmdBase command in closingCommands)
                command.CloseViewRequested -= Command_CloseViewRequested;
            closingCommands.Clear();

            foreach (AppCmdDescriptor descriptor in Commands)
                descriptor.Command?.Dispose();
        }
    }
}
