/*
 * Declares the display-info contract for persons. It adds an update factory and a navigation
 * factory for organization relations, each in string-path and expression-selector forms.
 */
using Syretec.Client.Command;
using Syretec.Client.Query;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.Entities.Base;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IPersonDisplayInfo : IEntityDisplayInfoStandard,
                                          IEntityDisplayInfoSimple
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelPersonPath, bool closeViewOnSuccess);
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> personSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;

        
        /// <summary>
        /// Starts from the person at the given path. This factory has no close-on-success flag, and
        /// its generic selector returns object.
        /// </summary>
        IAppCmd CreateCmd_NavOrgRelCreate(IViewModel viewModel, string viewModelPersonPath);
        IAppCmd CreateCmd_NavOrgRelCreate<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> personSelector) where TViewModel : class, IViewModel;
    }
}
