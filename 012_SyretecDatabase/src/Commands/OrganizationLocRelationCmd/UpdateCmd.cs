/*
 * Renames an organization-location relation and replaces its description. The constructor rejects
 * an invalid ID or an empty name. ExecuteDb loads the relation, checks the tenant, checks the
 * client's row version against it, then assigns both fields and saves.
 */
using JetBrains.Annotations;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
namespace Syretec.Database.Commands.OrganizationLocRelationCmd
{
    /// <summary>
    /// Bearbeitet eine OrganizationLocationRelation
    /// </summary>
    /// <typeparam name="TDbContainer">Datenbank Container</typeparam>
    [UsedImplicitly]
    internal class UpdateCmd<TDbContainer> :
        DatabaseCommandBase<TDbContainer, IOrganizationLocationRelationUpdateData, NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {
        /// <summary>
        /// Bearbeitet ein Organisations-Standort-Verhältnis
        /// </summary>
        /// <param name="usacConfig">Benutzerauth</param>
        /// <param name="data">Daten des Organisations-Standort-Verhältnisses</param>
        /// <param name="db">Datenbankverbindung</param>
        public UpdateCmd(IUACConfig usacConfig, IOrganizationLocationRelationUpdateData data, IDatabaseAction<TDbContainer> db) :
            base(usacConfig, DocMgmtCommandIDs.ORGLOCREL_UPDATE, new ParameterValidatorBase<IOrganizationLocationRelationUpdateData>(
                      p => EntityManagement.CheckValidID<Property_ID>(p.ID),
                      p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)), data, db)
        { }

        /// <summary>
        /// Both checks run before any field is changed.
        /// </summary>
        protected override NoData ExecuteDb()
        {
            var organizationLocation = EntityManagement.GetEntityByID<OrganizationLocationRelation, Entity_OrganizationLocationRelation>(
                Evt, Database.OrganizationLocationRelations, ParameterValue.ID);
            EnforceTenantAllowed(organizationLocation.TenantID);
            // The client's RowVersion is checked against the loaded entity.
            EnforceNoConcurrency(ParameterValue.RowVersion, organizationLocation);


            organizationLocation.Name = ParameterValue.Name;
            // The description is overwritten as given, including a null or empty value.
            organizationLocation.Description = ParameterValue.Description;

            Database.SaveChanges();

            return NoData.Instance;
        }
    }
}
