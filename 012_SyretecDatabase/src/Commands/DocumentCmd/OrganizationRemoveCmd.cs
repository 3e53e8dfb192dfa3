/*
 * Deletes one document-organization link by its row ID after checking that the caller may act on
 * the link's tenant. Only the link row is removed; the document, organization and relation entry
 * remain.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentCmd;

internal class OrganizationRemoveCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public OrganizationRemoveCmd(
        IUACConfig usacConfig,
        IEntityDeleteData data,
        IDatabaseAction<TDbContainer> db
    )
        : base(
            usacConfig,
            DocMgmtCommandIDs.DOCUMENT_UPDATE,
            new ParameterValidatorBase<IEntityDeleteData>(p =>
                EntityManagement.CheckValidID<Property_ID>(p.ID)
            ),
            data,
            db
        ) { }

    protected override NoData ExecuteDb()
    {
        var dbItem = EntityManagement.GetEntityByID<
            Document_Organization,
            Entity_Document_Organization
        >(Evt, Database.Document_Organization, ParameterValue.ID);

        // The tenant comes from the link row, which OrganizationAddCmd filled from the document's
        // TenantID.
        EnforceTenantAllowed(dbItem.TenantID);

        Database.Document_Organization.Remove(dbItem);
        // SaveChanges commits the removal; without it, the Remove call only marks the tracked
        // entity as deleted.
        Database.SaveChanges();

        return NoData.Instance;
    }
}
