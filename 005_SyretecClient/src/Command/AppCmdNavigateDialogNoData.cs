using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.General.Data;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Opens a view that takes no parameter as dialog.
    /// </summary>
    public class AppCmdNavigateDialogNoData : AppCmdNavigateParamFixed<NoData>
    {
        public AppCmdNavigateDialogNoData(IViewModel viewModel, string viewTypeID)
            : base(viewModel, viewTypeID, NoData.Instance, WindowOpenMode.Dialog, true)
        {
        }
    }
}
