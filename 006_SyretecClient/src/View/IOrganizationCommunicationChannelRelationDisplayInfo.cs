/*
 * Declares the display-info contract for organization communication channel relations. It adds an
 * update factory in path and selector forms, each taking a close-on-success flag.
 */
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IOrganizationCommunicationChannelRelationDisplayInfo : IEntityDisplayInfoStandard,
                                                                            IEntityDisplayInfoSimple
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelOrgComRelPath, bool closeViewOnSuccess);
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> orgComRelSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;
    }
}
