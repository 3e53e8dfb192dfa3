/*
 * Renames and re-describes an existing person-organization relation. Construction registers the
 * update command ID with a validator that needs a valid ID and a non-empty Name. ExecuteDb loads
 * the row, checks tenant access and the caller's RowVersion, overwrites Name and Description, and
 * saves.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Database;

namespace Syretec.Database.Commands.PersonOrgRelationCmd
{
    internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IPersonOrganizationRelationUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        public UpdateCmd(IUACConfig usacConfig, IPersonOrganizationRelationUpdateData data, Database.IDatabaseAction<TDbContainer> db)
            : base(usacConfig, DocMgmtCommandIDs.PERORGREL_UPDATE, new ParameterValidatorBase<IPersonOrganizationRelationUpdateData>(
                 p => EntityManagement.CheckValidID<Property_ID>(p.ID),
                 p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
             ), data, db)
        {
        }

        protected override NoData ExecuteDb()
        {
            var personOrganizationRelation = EntityManagement.GetEntityByID<PersonOrganizationRelation, Entity_PersonOrganizationRelation>(this.Evt, Database.PersonOrganizationRelations, ParameterValue.ID);
            base.EnforceTenantAllowed(personOrganizationRelation.TenantID);
            // Both checks run before any field changes, so a rejected call leaves the loaded
            // entity unmodified.
            base.EnforceNoConcurrency(ParameterValue.RowVersion, personOrganizationRelation);

            // Description is copied without validation; TenantID keeps its loaded value.
            personOrganizationRelation.Description = ParameterValue.Description;
            personOrganizationRelation.Name = ParameterValue.Name;

            // Save all the changes
            this.Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
