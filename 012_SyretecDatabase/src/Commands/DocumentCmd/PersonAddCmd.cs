/*
 * Links a person to a document with a relation type and returns the link row's ID. After loading
 * the document and enforcing its tenant, Document_Person is searched for the document-person pair,
 * and an existing ID is returned directly. For a new pair, the person and the relation entry must
 * both exist, then the row is stored with the document's TenantID. Because PersonRelationID is not
 * part of the match, re-adding a linked person with another relation changes nothing.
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

internal class PersonAddCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IDocumentAddPersonData, long>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public PersonAddCmd(
        IUACConfig usacConfig,
        IDocumentAddPersonData data,
        IDatabaseAction<TDbContainer> db
    )
        : base(
            usacConfig,
            DocMgmtCommandIDs.DOCUMENT_UPDATE,
            new ParameterValidatorBase<IDocumentAddPersonData>(
                p => EntityManagement.CheckValidID<Property_DocumentID>(p.DocumentID),
                p => EntityManagement.CheckValidID<Property_PersonID>(p.PersonID)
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

        var dbSet = Database.Document_Person;
        var dbItemID = dbSet
            .Where(c =>
                c.DocumentID == ParameterValue.DocumentID
                && c.PersonID == ParameterValue.PersonID
            )
            .Select(c => c.ID)
            .FirstOrDefault();
        // No match gives FirstOrDefault's default of 0 for long, which routes into the creation
        // branch.
        if (dbItemID == 0)
        {
            EntityManagement.EnforceEntityExists<Person, Entity_Person>(
                Evt,
                Database.Persons,
                ParameterValue.PersonID
            );

            // PersonRelationID is not among the constructor's validator checks, so this is where
            // it gets verified.
            EntityManagement.EnforceEntityExists<
                DocumentPersonRelation,
                Entity_DocumentPersonRelation
            >(Evt, Database.DocumentPersonRelations, ParameterValue.PersonRelationID);

            var dbItem = new Document_Person()
            {
                TenantID = doc.TenantID,
                DocumentID = ParameterValue.DocumentID,
                PersonID = ParameterValue.PersonID,
                PersonRelationID = ParameterValue.PersonRelationID
            };
            Database.Document_Person.Add(dbItem);
            Database.SaveChanges();
            dbItemID = dbItem.ID;
        }

        return dbItemID;
    }
}
