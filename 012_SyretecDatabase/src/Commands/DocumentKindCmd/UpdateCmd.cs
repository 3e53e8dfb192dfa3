/*
 * Edits the name and description of an existing document kind. The validator rejects an empty
 * Name. The kind is loaded by ID, the tenant and row-version checks run, the two fields are
 * overwritten and the change is saved.
 */
using System;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.Database.Entities;
using Syretec.Server.Commands;
using Syretec.Database.Functions;
using Syretec.Database.Entities.Lookup;
using Syretec.Database.UserMessagesDb;
using Syretec.Database.Entities.Descriptors;
using Syretec.General.Trace;
using Syretec.General.Data;
using Syretec.General.UserMessagesEntity;
using Syretec.Database;

namespace Syretec.Database.Commands.DocumentKindCmd
{
    /// <summary>
    /// Command to edit a document kind.
    /// </summary>
    /// <typeparam name="TDbContainer">Type of the Database container.</typeparam>
    internal class UpdateCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IDocumentKindUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Only Name is checked here. The ID is checked only by the lookup in ExecuteDb, and
        /// Description may be anything.
        /// </summary>
        public UpdateCmd(IUACConfig usacConfig, IDocumentKindUpdateData data, IDatabaseAction<TDbContainer> db)
            : base(usacConfig,DocMgmtCommandIDs.DOCKIND_UPDATE,
            new ParameterValidatorBase<IDocumentKindUpdateData>(p => EntityManagement.CheckNotEmpty<General.UserMessagesEntity.Property_Name>(p.Name)),
            data, db)
        { }

        protected override NoData ExecuteDb()
        {
            var docKind = EntityManagement.GetEntityByID<DocumentKind, Entity_DocumentKind>(Evt, Database.DocumentKinds, ParameterValue.ID);

            // first check stuff
            EnforceTenantAllowed(docKind.TenantID);
            // The client's RowVersion and the loaded kind go to the concurrency check before any
            // field is changed, so a rejected edit leaves the entity untouched.
            EnforceNoConcurrency(ParameterValue.RowVersion, docKind);

            // copy things
            docKind.Name = ParameterValue.Name;
            // TenantID is never copied from the input, so an update cannot move a kind to another
            // tenant.
            docKind.Description = ParameterValue.Description;

            // save all
            Database.SaveChanges();
            return NoData.Instance;
        }
    }
}
