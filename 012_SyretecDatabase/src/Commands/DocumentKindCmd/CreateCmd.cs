/*
 * Creates a document kind for the tenant named in the input and returns the new kind's ID. The
 * validator checks only that TenantID is a valid ID, and the tenant check runs before anything is
 * added.
 */
using System;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Database.Entities;
using Syretec.Server.Commands;
using Syretec.Database.Functions;
using Syretec.Database;

namespace Syretec.Database.Commands.DocumentKindCmd
{
    /// <summary>
    /// Command to create a new document kind.
    /// </summary>
    /// <typeparam name="TDbContainer">Type of the database container.</typeparam>
    internal class CreateCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IDocumentKindNewData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Name and Description are not validated here; they are stored exactly as given.
        /// </summary>
        public CreateCmd(IUACConfig uacConfig, IDocumentKindNewData data, IDatabaseAction<TDbContainer> db)
            : base(uacConfig,DocMgmtCommandIDs.DOCKIND_NEW, new ParameterValidatorBase<IDocumentKindNewData>(p => EntityManagement.CheckValidID<General.UserMessagesEntity.Property_TenantID>(p.TenantID)),
                   data, db)
        { }

        protected override long ExecuteDb()
        {
            // enforce properties
            EnforceTenantAllowed(ParameterValue.TenantID);

            var doccat = new DocumentKind()
            {
                TenantID = ParameterValue.TenantID,
                Name = ParameterValue.Name,
                Description = ParameterValue.Description
            };

            // Add only stages the kind; nothing reaches the database until SaveChanges on the next
            // line.
            Database.DocumentKinds.Add(doccat);
            Database.SaveChanges();

            // The ID is read after SaveChanges, so the stored key is what gets returned.
            return doccat.ID;
        }
    }
}
