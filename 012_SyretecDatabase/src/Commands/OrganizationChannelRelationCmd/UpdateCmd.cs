/*
 * Updates the name and description of an organization communication channel relation. The
 * validator requires a valid ID and a non-empty name. ExecuteDb loads the row, checks its tenant
 * and row version, assigns both fields and saves.
 */
using Syretec.Server.Commands;
using Syretec.General.Communication;
using Syretec.Database.Entities;
using Syretec.Database;
using Syretec.General.UserMessagesEntity;
using Syretec.General.Data;
using Syretec.General.UAC;


namespace Syretec.Database.Commands.OrganizationChannelRelationCmd
{
    internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IOrganizationCommunicationChannelRelationUpdateData, NoData> where TDbContainer : class, IDocMgmtDbContainerDefault
    {
     
        public UpdateCmd(IUACConfig usacConfig, IOrganizationCommunicationChannelRelationUpdateData data, IDatabaseAction<TDbContainer> db) :
            base(usacConfig, DocMgmtCommandIDs.ORGCOMREL_UPDATE, new ParameterValidatorBase<IOrganizationCommunicationChannelRelationUpdateData>(
                (p) => Functions.EntityManagement.CheckValidID<Property_ID>(p.ID),
                (p) => Functions.EntityManagement.CheckNotEmpty<Property_Name>(p.Name)),
                data, db)
        {
        }

        /// <summary>
        /// Update Organization Communication Channel Relations
        /// </summary>

        protected override NoData ExecuteDb()
        {
            // The tenant to check is taken from the stored row, because the request carries only
            // the ID.
            var orgChannelRel = Functions.EntityManagement.GetEntityByID(Evt, Database.OrganizationCommunicationChannelRelations, ParameterValue.ID);

            EnforceTenantAllowed(orgChannelRel.TenantID);
            // The client's RowVersion is checked against the loaded row before any field is
            // changed.
            EnforceNoConcurrency(ParameterValue.RowVersion, orgChannelRel);

            orgChannelRel.Name = ParameterValue.Name;
            // Description is taken as sent, empty or null included, because only Name is
            // validated.
            orgChannelRel.Description = ParameterValue.Description;

            Database.SaveChanges();

            return  NoData.Instance;
        }


    }
}
