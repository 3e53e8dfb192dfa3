/*
 * Entity command contract that builds on IAppCmdEntity and adds a single settable, nullable
 * SCPersonID and no methods.
 */
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsContainer;
using Syretec.Client.Formatter;
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.DocMgmt.Client.Db.Generated;
using Syretec.DocMgmt.Client.Db.Generated.Container;
using Syretec.DocMgmt.Common;
using Syretec.DocMgmt.Common.Communication;
using Syretec.DocMgmt.Common.Db.Generated;
using Syretec.DocMgmt.Entities;
using Syretec.General.Communication;

namespace Syretec.Client.Command
{
    public interface IAppCmdDocumentFilterAddPerson : IAppCmdEntity
    {
        /// <summary>
        /// Unlike IAppCmdDocumentAddPerson, there is no SCPersonRelationID beside it.
        /// </summary>
        long? SCPersonID { get; set; }
    }
}
