/*
 * Adds to IEntityDisplayInfoStandard a pair of factories that build communication channel update
 * commands for a view model.
 */
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface ICommunicationChannelDisplayInfo
        : IEntityDisplayInfoStandard
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelCommChanPath, bool closeViewOnSuccess);
        /// <summary>
        /// Generic twin of the string-path overload; its selector returns object.
        /// </summary>
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> communicationChannelSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;
    }
}
