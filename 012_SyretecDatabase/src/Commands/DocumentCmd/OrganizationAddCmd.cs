/*
 * Links an organization to a document with a given relation type and returns the link row's ID.
 * The document is loaded and its tenant enforced, then Document_Organization is searched for the
 * document-organization pair; if a row is found, its ID is returned. Otherwise both the
 * organization and the relation entry must exist before a new row is saved. The relation ID is not
 * part of the match, so the same pair with a different relation returns the existing link
 * unchanged.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Syretec.Database.Commands.DocumentCmd;

internal class OrganizationAddCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IDocumentAddOrganizationData, long>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <summary>
    /// The validator checks the organization and document IDs. OrganizationRelationID is checked
    /// only later, through EnforceEntityExists, when a new link is created.
    /// </summary>
    public OrganizationAddCmd(
        IUACConfig usacConfig,
        IDocumentAddOrganizationData data,
        IDatabaseAction<TDbContainer> db
    )
        : base(
            usacConfig,
            DocMgmtCommandIDs.DOCUMENT_UPDATE,
            new ParameterValidatorBase<IDocumentAddOrganizationData>(
                p =>
                    EntityManagement.CheckValidID<Property_OrganizationID>(
                        p.OrganizationID
                    ),
                p =>
                    EntityManagement.CheckValidID<Property_DocumentID>(
                        p.DocumentID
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

        EnforceTenantAllowed(doc.TenantID);

        var dbSet = Database.Document_Organization;
        var dbItemID = dbSet
            .Where(c =>
                c.DocumentID == ParameterValue.DocumentID
                && c.OrganizationID == ParameterValue.OrganizationID
            )
            .Select(c => c.ID)
            .FirstOrDefault();
        // 0 is FirstOrDefault's result when no row matches: for example, document 5 with
        // organization 9 not yet linked yields 0 and leads into creation.
        if (dbItemID == 0)
        {
            EntityManagement.EnforceEntityExists<Organization, Entity_Organization>(
                Evt,
                Database.Organizations,
                ParameterValue.OrganizationID
            );

            EntityManagement.EnforceEntityExists<
                DocumentOrganizationRelation,
                Entity_DocumentOrganizationRelation
            >(
                Evt,
                Database.DocumentOrganizationRelations,
                ParameterValue.OrganizationRelationID
            );

            var dbItem = new Document_Organization()
            {
                TenantID = doc.TenantID,
                DocumentID = ParameterValue.DocumentID,
                OrganizationID = ParameterValue.OrganizationID,
                OrganizationRelationID = ParameterValue.OrganizationRelationID
            };
            Database.Document_Organization.Add(dbItem);
            Database.SaveChanges();
            // Read after SaveChanges so the database-assigned key is present.
            dbItemID = dbItem.ID;
        }

        return dbItemID;
    }
}
