/*
 * Links a keyword to a document and returns the link row's ID, creating the row only when the
 * document-keyword pair has none yet. The document is loaded first and its tenant enforced. Then
 * Document_KeyWord is queried for the pair: an existing ID is returned as is, otherwise the
 * keyword must exist and a new row is saved. Repeated calls with the same pair therefore yield the
 * same ID.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentCmd;

internal class KeyWordAddCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IDocumentAddKeyWordData, long>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public KeyWordAddCmd(
        IUACConfig usacConfig,
        IDocumentAddKeyWordData data,
        IDatabaseAction<TDbContainer> db
    )
        : base(
            usacConfig,
            DocMgmtCommandIDs.DOCUMENT_UPDATE,
            new ParameterValidatorBase<IDocumentAddKeyWordData>(
                p =>
                    EntityManagement.CheckValidID<Property_DocumentID>(
                        p.DocumentID
                    ),
                p =>
                    EntityManagement.CheckValidID<Property_KeyWords>(
                        p.KeyWordID
                    )
            ),
            data,
            db
        ) { }

    protected override long ExecuteDb()
    {
        var doc = EntityManagement.GetEntityByID<Document, Entity_Document>(
            Evt,
            Database.Documents,
            ParameterValue.DocumentID
        );

        // Runs before any link is read or written, so the tenant check also covers handing back an
        // existing link ID.
        EnforceTenantAllowed(doc.TenantID);

        var dbSet = Database.Document_KeyWord;
        var dbItemID = dbSet
            .Where(c =>
                c.DocumentID == ParameterValue.DocumentID
                && c.KeyWordID == ParameterValue.KeyWordID
            )
            .Select(c => c.ID)
            .FirstOrDefault();
        // FirstOrDefault on a long yields 0 when no row matches, so 0 means the pair is not linked
        // yet.
        if (dbItemID == 0)
        {
            EntityManagement.EnforceEntityExists<KeyWord, Entity_KeyWord>(
                Evt,
                Database.KeyWords,
                ParameterValue.KeyWordID
            );

            // The link takes the document's TenantID, and KeyWordRemoveCmd later checks that value
            // on the link.
            var dbItem = new Document_KeyWord()
            {
                TenantID = doc.TenantID,
                DocumentID = ParameterValue.DocumentID,
                KeyWordID = ParameterValue.KeyWordID
            };
            Database.Document_KeyWord.Add(dbItem);
            Database.SaveChanges();
            dbItemID = dbItem.ID;
        }

        return dbItemID;
    }
}
