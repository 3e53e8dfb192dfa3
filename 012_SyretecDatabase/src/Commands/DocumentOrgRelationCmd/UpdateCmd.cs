/*
 * Changes the name and description of an existing document-organization relation. It loads the row
 * by ID, checks the tenant, checks the caller's RowVersion against the loaded row, overwrites the
 * two fields and saves. TenantID is never changed here.
 */
namespace Syretec.Database.Commands.DocumentOrgRelationCmd
{
	using Syretec.Database;
	using Syretec.Database.Entities;
	using Syretec.Database.Functions;
	using Syretec.Database.Resources;
	using Syretec.General.Communication;
	using Syretec.General.Data;
	using Syretec.General.UAC;
	using Syretec.General.UserMessagesEntity;
	using Syretec.Resources.UserMessages;
	using Syretec.Server.Commands;

	internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentOrganizationRelationUpdateData, NoData>
		where TDbContainer : class, IDocMgmtDbContainerDefault
	{
		/// <summary>
		/// The validator requires a valid ID and a non-empty Name; Description may be empty.
		/// </summary>
		public UpdateCmd(IUACConfig usacConfig, IDocumentOrganizationRelationUpdateData data, IDatabaseAction<TDbContainer> db)
			: base(usacConfig, UpdCode._10501_DocumentOrganizationRelationUpdate,
				new ParameterValidatorBase<IDocumentOrganizationRelationUpdateData>(
					p => EntityManagement.CheckValidID<Property_ID>(p.ID),
					p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
				),
				data, db)
		{
		}

		protected override NoData ExecuteDb()
		{
			DocumentOrganizationRelation docrel = EntityManagement.GetEntityByID<DocumentOrganizationRelation, Entity_DocumentOrganizationRelation>(
				this.Evt, this.Database.DocumentOrganizationRelations, this.ParameterValue.ID);
			base.EnforceTenantAllowed(docrel.TenantID);
			// The concurrency check comes after the tenant check, so a version mismatch is
			// reported only for a permitted tenant. Callers must send the RowVersion they last
			// read.
			base.EnforceNoConcurrency(this.ParameterValue.RowVersion, docrel);

			docrel.Name = this.ParameterValue.Name;
			docrel.Description = this.ParameterValue.Description;
			this.Database.SaveChanges();
			return NoData.Instance;
		}
	}
}
