/*
 * Declares the display-info contract for organizations. It adds one update factory, reached by
 * string path or by an expression selector over a concrete view-model type.
 */
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.Entities.Base;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IOrganizationDisplayInfo : IEntityDisplayInfoStandard,
                                                IEntityDisplayInfoSimple
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModeOrganizationPath, bool closeViewOnSuccess);
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> organizationySelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;
    }
}
