/*
 * Changes the name and description of an existing person-location relation. The validator requires
 * a valid ID and a non-empty Name. ExecuteDb loads the row, checks tenant access and the caller's
 * RowVersion, then overwrites both fields and saves.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Database;

namespace Syretec.Database.Commands.PersonLocationRelationCmd
{
    internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonLocationRelationUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UpdateCmd(IUACConfig usacConfig, IPersonLocationRelationUpdateData data, Database.IDatabaseAction<TDbContainer> db)
            : base(usacConfig, DocMgmtCommandIDs.PERLOCREL_UPDATE, new ParameterValidatorBase<IPersonLocationRelationUpdateData>(
                 p => EntityManagement.CheckValidID<Property_ID>(p.ID),
                 p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
             ), data, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            var pll = EntityManagement.GetEntityByID<PersonLocationRelation, Entity_PersonLocationRelation>(this.Evt, Database.PersonLocationRelations, ParameterValue.ID);
            base.EnforceTenantAllowed(pll.TenantID);
            // The concurrency check runs before any field is changed, so a stale RowVersion stops
            // the update with the loaded row untouched.
            base.EnforceNoConcurrency(ParameterValue.RowVersion, pll);

            // Description is not validated and is overwritten as given; TenantID keeps its loaded
            // value.
            pll.Description = ParameterValue.Description;
            pll.Name = ParameterValue.Name;

            // Save all the changes
            this.Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
