/*
 * Removes a single filter/keyword link given that link's ID, gated by the DOCFILTER_UPDATE command
 * ID. ExecuteDb fetches the row, enforces the tenant recorded on it, deletes it and saves, and the
 * caller gets NoData.Instance.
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


#region Remove KeyWord

internal class KeyWordRemoveCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region Constructor
    public KeyWordRemoveCmd(IUACConfig usacConfig, IEntityDeleteData data, IDatabaseAction<TDbContainer> db) : base(usacConfig, DocMgmtCommandIDs.DOCFILTER_UPDATE,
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
        // The input ID is the link row's own ID, the value the keyword add command returns, not a
        // filter or keyword ID.
        Syretec.Database.Entities.DocumentFilter_KeyWord filterKeyWord = EntityManagement.GetEntityByID<Syretec.Database.Entities.DocumentFilter_KeyWord, Entity_DocumentFilter_KeyWord>(
            Evt, Database.DocumentFilter_KeyWord, ParameterValue.ID);        
        // Runs before Remove, so a link in a tenant the caller may not use is never deleted.
        EnforceTenantAllowed(filterKeyWord.TenantID);

        Database.DocumentFilter_KeyWord.Remove(filterKeyWord);

        Database.SaveChanges();

        return NoData.Instance;
    }

    #endregion
}
#endregion
