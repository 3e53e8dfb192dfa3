using System;
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;

namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of the deleted entries of an entity, as its recycle bin shows them.
    /// </summary>
    public interface IEntityDisplayInfoDel : IEntityDisplayInfoSimple
    {
        /// <summary>
        /// View type of the list of the deleted entries in the flavor.
        /// </summary>
        string GetListViewContractName(int flavor);

        /// <summary>
        /// Opens the list of the deleted entries.
        /// </summary>
        IAppCmd CreateCmd_NavList(IViewModel viewModel, int flavor = 0);

        /// <summary>
        /// Deletes the deleted entry found at the path of the view model for good.
        /// </summary>
        IAppCmdEntity CreateCmd_Delete(IViewModel viewModel, string viewModelEntityPath, bool closeViewOnSuccess);

        IAppCmdEntity CreateCmd_Delete<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel;

        /// <summary>
        /// Deletes every entry of the list found at the path of the view model for good.
        /// </summary>
        IAppCmdServer CreateCmd_DeleteAll(IViewModel viewModel, string viewModelEntityListPath);

        /// <summary>
        /// Brings the deleted entry found at the path of the view model back.
        /// </summary>
        IAppCmdEntity CreateCmd_Undelete(IViewModel viewModel, string viewModelEntityPath);

        IAppCmdEntity CreateCmd_Undelete<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector)
            where TViewModel : class, IViewModel;
    }
}
