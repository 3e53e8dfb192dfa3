/*
 * Declares the display-info contract for keywords. It adds one update factory, given as a string
 * path or as a selector returning object.
 */
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IKeyWordDisplayInfo : IEntityDisplayInfoStandard,
                                           IEntityDisplayInfoSimple
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelKeyWordPath, bool closeViewOnSuccess);
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> keyWordSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;
    }
}
