/*
 * Deletes a filter/kind link by the link's own ID, under the DOCFILTER_UPDATE command ID.
 * ExecuteDb loads the row from DocumentFilter_Kind, checks the tenant stored on it, removes it and
 * saves, returning NoData.Instance.
 */
using Syretec.Database;
using Syretec.Database.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Options;
using Syretec.Database.Options.DataManipulation;
using Syretec.Database.Qualification;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Diagnostics;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentFilterCmd;


#region Remove Kind

internal class KindRemove<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region Constructor
    public KindRemove(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db) : base(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE,
        new ParameterValidatorBase<IEntityDeleteData>
            (
                p => EntityManagement.CheckValidID<Property_ID>(p.ID)
            ),
        data, db)
    {
    }

    #endregion

    #region Interface Overrides

    protected override NoData ExecuteDb()
    {
        Syretec.Database.Entities.DocumentFilter_Kind filterKind = EntityManagement.GetEntityByID<Syretec.Database.Entities.DocumentFilter_Kind, Entity_DocumentFilter_Kind>(
            Evt, Database.DocumentFilter_Kind, ParameterValue.ID);        
        // Checked against the link's own TenantID, which the kind add command copies from the
        // filter, before anything is removed.
        EnforceTenantAllowed(filterKind.TenantID);

        Database.DocumentFilter_Kind.Remove(filterKind);

        // Saving right after Remove writes the deletion within this command.
        Database.SaveChanges();

        return NoData.Instance;
    }

    #endregion
}
#endregion
