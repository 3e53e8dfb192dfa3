using System;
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
    /// Commands of a dialog: OK confirms it once the validator finds no error, Cancel closes it
    /// without confirming.
    /// </summary>
    public class AppCmdProviderDialogOkCancel<TViewModel> : AppCmdProvider<TViewModel>
        where TViewModel : class, IViewModel
    {
        public AppCmdProviderDialogOkCancel(TViewModel viewModel, IValidator validator = null)
            : base(viewModel, validator)
        {
        }

        protected override void AddAllCommands(ApplicationEvent evt)
        {
            base.AddAllCommands(evt);

            AddCommand(StandardCmdNames.CMD_DIALOG_OK, new DialogCommand(SCViewModel, this, true), StandardCmdIconDefs.CmdOk);
            AddCommand(StandardCmdNames.CMD_DIALOG_CANCEL, new DialogCommand(SCViewModel, this, false), StandardCmdIconDefs.CmdClose);
        }

        /// <summary>
        /// True when the validator finds no error in the view model; the result of a failed check
        /// is shown by the validator.
        /// </summary>
        protected virtual bool CanConfirm(ApplicationEvent evt)
            => Validator == null || Validator.Validate(evt, SCViewModel) != ValidationState.Error;

        private sealed class DialogCommand : AppCmdBase
        {
            private static readonly AppCmdData okData = new AppCmdData("DialogOk", new CmdVerbOk(), new CmdDialogOk_Name(), new CmdDialogOk_Description());
            private static readonly AppCmdData cancelData = new AppCmdData("DialogCancel", new CmdVerbCancel(), new CmdDialogCancel_Name(), new CmdDialogCancel_Description());

            private readonly AppCmdProviderDialogOkCancel<TViewModel> provider;
            private readonly bool confirm;

            public DialogCommand(TViewModel viewModel, AppCmdProviderDialogOkCancel<TViewModel> provider, bool confirm)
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
    }
}
