/*
 * Deletes one document-keyword link, addressed by its own row ID rather than by the document and
 * keyword pair. The row is loaded, its tenant enforced, then removed and saved; the keyword and
 * document rows stay untouched.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentCmd;

internal class KeyWordRemoveCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public KeyWordRemoveCmd(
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
            Document_KeyWord,
            Entity_Document_KeyWord
        >(Evt, Database.Document_KeyWord, ParameterValue.ID);

        // Uses the TenantID stored on the link itself, which was copied from the document when
        // KeyWordAddCmd created it.
        EnforceTenantAllowed(dbItem.TenantID);

        Database.Document_KeyWord.Remove(dbItem);
        Database.SaveChanges();

        return NoData.Instance;
    }
}
