/*
 * Declares the display-info contract for person-organization relations. It adds only an update
 * factory in path and selector overloads, the selector typed to return object.
 */
using Syretec.Client.Command;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.General.Db.Generated;
using System;
using System.Linq.Expressions;

namespace Syretec.Client.View
{
    public interface IPersonOrganizationRelationDisplayInfo : IEntityDisplayInfoStandard,
                                                              IEntityDisplayInfoSimple
    {
        IAppCmdEntity CreateCmd_Update(IViewModel viewModel, string viewModelPerOrgRelPath, bool closeViewOnSuccess);
        IAppCmdEntity CreateCmd_Update<TViewModel>(TViewModel viewModel, Expression<Func<TViewModel, object>> perOrgRelSelector, bool closeViewOnSuccess) where TViewModel : class, IViewModel;
    }
}
