/*
 * Extends IEntityDisplayInfoStandard with factory methods that build category commands bound to a
 * view model. Most come in pairs: one finds the category by a string path, the other by an
 * expression selector over TViewModel, which must be a class implementing IViewModel.
 */
using Syretec.Client.Command;
using System;
using System.Linq.Expressions;
using Syretec.DocMgmt.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.Db.Generated;
using Syretec.Client.EntityViewModels;

namespace Syretec.Client.View
{
    public interface ICategoryDisplayInfo
        : IEntityDisplayInfoStandard
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelCategoryPath, bool closeViewOnSuccess);
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> categorySelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;

        /// <summary>
        /// Returns the typed IAppCmdCategoryUpdateParentChild, whose settable SCParentID and
        /// SCChildID let the caller fill in both IDs.
        /// </summary>
        IAppCmdCategoryUpdateParentChild CreateCmd_UpdateParentChild(IViewModel viewModel);
        IAppCmd CreateCmd_ClientStartNewSubExt(IViewModel viewModel, string viewModelCategoryPath);
        IAppCmd CreateCmd_ClientStartNewSubExt<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, ICategoryViewModel>> categorySelector) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_ClientStartNewSub(IViewModel viewModel, string viewModelCategoryPath);
        IAppCmd CreateCmd_ClientStartNewSub<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, ICategoryViewModel>> categorySelector) where TViewModel : class, IViewModel;

        /// <summary>
        /// Unlike the other StartNewSub pairs, these take a parent ID path or a long? selector plus
        /// a command name.
        /// </summary>
        IAppCmd CreateCmd_ClientStartNewSubExtRef(IViewModel viewModel, string viewModelParentIdPath, string commandName);
        IAppCmd CreateCmd_ClientStartNewSubExtRef<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, long?>> parentIdSelector, string commandName) where TViewModel : class, IViewModel;

        IAppCmd CreateCmd_NavTree(IViewModel viewModel);
    }
}
