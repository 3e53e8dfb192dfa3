/*
 * Checks that the caller may use the tenant, then adds one relation row, saves it and returns the
 * ID the row holds after the save.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.OrganizationChannelRelationCmd;

/// <summary>
/// Creates a relation type for organization communication channels within a tenant, under
/// permission key "10702". The tenant ID and a non-empty Name are validated; Description is stored
/// as given.
/// </summary>
internal class CreateCmd<TDbContainer>(
    IUACConfig uacConfig,
    IOrganizationCommunicationChannelRelationNewData data,
    IDatabaseAction<TDbContainer> db) :
  DatabaseCommandBase<TDbContainer, IOrganizationCommunicationChannelRelationNewData, long>(
    uacConfig,
    DocMgmtCommandIDs.ORGCOMREL_NEW,
    new ParameterValidatorBase<IOrganizationCommunicationChannelRelationNewData>([
      p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
      p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
    ]),
    data,
    db)
  where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region --- Protected Members -------------------------------------------------- Protected Members --- 
    protected override long ExecuteDb()
    {
        // This check runs before anything is added, so a rejected tenant leaves the context
        // unchanged.
        EnforceTenantAllowed(ParameterValue.TenantID);

        // Only these three fields are set. The ID is not set here and is read back after saving.
        var newData = new OrganizationCommunicationChannelRelation()
        {
            TenantID = ParameterValue.TenantID,
            Name = ParameterValue.Name,
            Description = ParameterValue.Description,
        };

        Database.OrganizationCommunicationChannelRelations.Add(newData);

        // Nothing is written until this call, and the ID returned below is read only after it.
        Database.SaveChanges();

        return newData.ID;
    }
    #endregion------------------------------------------------------------ Protected Members ---
}
