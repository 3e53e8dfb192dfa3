/*
 * Creates one person-location relation row for a tenant and returns its key. The constructor
 * registers the create command ID and a validator that requires a valid TenantID and a non-empty
 * Name. ExecuteDb then checks tenant access, stages the new entity and saves it.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Database;

namespace Syretec.Database.Commands.PersonLocationRelationCmd
{
    internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonLocationRelationNewData, long>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// TenantID and Name are validated, as the update command requires a name too.
        /// </summary>
        public CreateCmd(IUACConfig uacConfig, IPersonLocationRelationNewData data, Database.IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.PERLOCREL_NEW, new ParameterValidatorBase<IPersonLocationRelationNewData>(
                p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
                p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
            ), data, db)
        {
        }

        protected override long ExecuteDb()
        {
            // The tenant check comes first, so a call for a tenant outside the caller's access
            // stops before anything is staged.
            base.EnforceTenantAllowed(this.ParameterValue.TenantID);

            var perlocrel = new PersonLocationRelation() {
                TenantID = ParameterValue.TenantID,
                Description = ParameterValue.Description,
                Name = ParameterValue.Name
            };

            Database.PersonLocationRelations.Add(perlocrel);

            this.Database.SaveChanges();

            // Read after SaveChanges so the returned value includes any key assigned during the
            // save.
            return perlocrel.ID;
        }
    }
}
