using Syretec.Client.Command;
using Syretec.Client.Resources;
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
    }
}
