using System;
using System.Linq.Expressions;
using Syretec.Client.Command;
using Syretec.Client.ViewModel;

namespace Syretec.Client.View
{
    /// <summary>
    /// Display info of a kind of entity the user works with in views of its own: the views of its
    /// list, of one entity and of its recycle bin, and the commands that open them and that create
    /// and delete an entity.
    /// </summary>
    public interface IEntityDisplayInfoStandard : IEntityDisplayInfoSimple
    {
        /// <summary>
        /// Display info of the deleted entries of the entity; null when the entity has no recycle
        /// bin.
        /// </summary>
        IEntityDisplayInfoDel DelDisplayInfo { get; }

        /// <summary>
        /// View type of the list of the entities in the flavor; null when there is no such list.
        /// </summary>
        string GetListViewContractName(int flavor);

        /// <summary>
        /// View type of the window that shows one entity; null when there is none.
        /// </summary>
        string GetViewViewContractName(int flavor);

        /// <summary>
        /// View type of the part of another view that shows one entity; null when there is none.
        /// </summary>
        string GetViewControlViewContractName(int flavor);

        /// <summary>
        /// View type of the recycle bin of the entity; null when there is none.
        /// </summary>
        string GetRecycleBinViewContractName(int flavor);

        /// <summary>
        /// Opens the list of the entities in the flavor.
        /// </summary>
        IAppCmd CreateCmd_NavList(IViewModel viewModel, int flavor = 0);

        /// <summary>
        /// Opens the view of the entity found at the member path of the view model; without a
        /// member path the view model is the entity.
        /// </summary>
        IAppCmd CreateCmd_NavView(IViewModel viewModel, int flavor = 0, string memberPath = null);

        /// <summary>
        /// Opens the view of the entity found at the member path of the entity source.
        /// </summary>
        IAppCmd CreateCmd_NavView(IViewModel viewModel, int flavor, object entitySource, string memberPath);

        /// <summary>
        /// Opens the view of the entity the selector picks from the entity source.
        /// </summary>
        IAppCmd CreateCmd_NavView<TSource>(IViewModel viewModel, int flavor, TSource entitySource, Expression<Func<TSource, object>> entitySelector)
            where TSource : class;

        /// <summary>
        /// Opens the recycle bin of the entity.
        /// </summary>
        IAppCmd CreateCmd_NavRecylceBin(IViewModel viewModel, int flavor);

        /// <summary>
        /// Creates the entity found at the path of the view model on the server; null when the
        /// entity cannot be created through its display info.
        /// </summary>
        IAppCmdEntityCreate CreateCmd_Create(IViewModel viewModel, string viewModelEntityPath, ViewActionAfterCreate viewAction = ViewActionAfterCreate.ViewEdit);

        IAppCmdEntityCreate CreateCmd_Create<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, ViewActionAfterCreate viewAction = ViewActionAfterCreate.ViewEdit)
            where TViewModel : class, IViewModel;

        /// <summary>
        /// Deletes the entity found at the path of the view model; the entry goes to the recycle
        /// bin. Null when the entity cannot be deleted through its display info.
        /// </summary>
        IAppCmdEntity CreateCmd_Delete(IViewModel viewModel, string viewModelEntityPath, bool closeViewOnSuccess);

        IAppCmdEntity CreateCmd_Delete<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> entitySelector, bool closeViewOnSuccess)
            where TViewModel : class, IViewModel;
    }
}
