/*
 * Deletes one document-person link by its row ID, after enforcing the tenant stored on that link,
 * and returns NoData.Instance since there is no result to report. The person, the document and the
 * relation entry are left in place.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentCmd;

internal class PersonRemoveCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public PersonRemoveCmd(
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
            Document_Person,
            Entity_Document_Person
        >(Evt, Database.Document_Person, ParameterValue.ID);

        EnforceTenantAllowed(dbItem.TenantID);

        // Remove only marks the loaded entity; the following SaveChanges issues the delete.
        Database.Document_Person.Remove(dbItem);
        Database.SaveChanges();

        return NoData.Instance;
    }
}
