/*
 * Creates one tenant-scoped document-person relation record and returns its new ID. The
 * constructor checks the input (a valid tenant ID and a non-empty name), and ExecuteDb then checks
 * the tenant, builds the entity, adds it and saves it before reading the key.
 */
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.UserMessagesEntity;
using Syretec.Database.Model;
using Syretec.Server.Commands;
using Syretec.General.Trace;
using Syretec.General.UAC;

namespace Syretec.Database.Commands.DocumentPersRelationCmd
{
    internal class CreateCmd<TDbContainer>
        : DatabaseCommandBase<TDbContainer, IDocumentPersonRelationNewData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {


        /// <summary>
        /// Only TenantID and Name are checked here, so a null or empty Description passes and is
        /// stored as given.
        /// </summary>
        public CreateCmd(IUACConfig uacConfig, IDocumentPersonRelationNewData data, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DOCPERREL_NEW, new ParameterValidatorBase<IDocumentPersonRelationNewData>(
                p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
                p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)), data, db)
        {
        }


        protected override long ExecuteDb()
        {
            // Runs before anything is added, so a tenant refused here leaves the container
            // untouched.
            EnforceTenantAllowed(ParameterValue.TenantID);

            var Ent = new DocumentPersonRelation
            {
                TenantID = ParameterValue.TenantID,
                Description = ParameterValue.Description,
                Name = ParameterValue.Name
            };

            Database.DocumentPersonRelations.Add(Ent);
            Database.SaveChanges();
            // The ID is read after SaveChanges so that a key assigned by the store on save is the
            // one returned.
            return Ent.ID;
        }
    }
}
