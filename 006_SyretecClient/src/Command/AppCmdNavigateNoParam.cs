/*
 * Opens a view that takes no parameter by handing the single NoData.Instance to the
 * fixed-parameter navigate command as the value every run opens it with.
 */
using Syretec.Client.Navigation;
using Syretec.Client.ViewModel;
using Syretec.General.Data;

namespace Syretec.Client.Command
{
    /// <summary>
    /// Opens a view that takes no parameter.
    /// </summary>
    public class AppCmdNavigateNoParam : AppCmdNavigateParamFixed<NoData>
    {
        /// <summary>
        /// Unlike the base, open mode and the rights check must both be given here, as no defaults
        /// apply.
        /// </summary>
        public AppCmdNavigateNoParam(IViewModel viewModel, string viewTypeID, WindowOpenMode openMode, bool getIsAvailableOn)
            : base(viewModel, viewTypeID, NoData.Instance, openMode, getIsAvailableOn)
        {
        }
    }
}
