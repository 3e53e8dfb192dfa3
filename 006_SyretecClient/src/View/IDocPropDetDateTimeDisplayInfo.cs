/*
 * Extends IEntityDisplayInfoStandard with two CreateCmd_Update overloads that return IAppCmdEntity
 * for DocPropDetDateTime entries of a view model.
 */
using Syretec.Client.Command;
using System;
using System.Linq.Expressions;
using Syretec.Client.ViewModel;

namespace Syretec.Client.View
{
    public interface IDocPropDetDateTimeDisplayInfo
        : IEntityDisplayInfoStandard
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelDocPropDetDateTimePath, bool closeViewOnSuccess);
        /// <summary>
        /// TViewModel must be a class implementing IViewModel; the expression selects the entry in
        /// place of a path string.
        /// </summary>
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> docPropDetDateTimeSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;
    }
}
