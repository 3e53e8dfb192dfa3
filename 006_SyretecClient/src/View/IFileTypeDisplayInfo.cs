/*
 * Declares the display-info contract for file types. It adds one update factory in string-path and
 * expression-selector forms to the two shared entity interfaces.
 */
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.General.Db.Generated;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IFileTypeDisplayInfo : IEntityDisplayInfoStandard,
                                            IEntityDisplayInfoSimple
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelFileTypePath, bool closeViewOnSuccess);
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> fileTypeSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;
    }
}
