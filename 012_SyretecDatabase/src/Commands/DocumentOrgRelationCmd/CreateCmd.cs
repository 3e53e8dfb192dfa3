/*
 * Inserts a new document-organization relation for a tenant and returns its key. The input passes
 * the validator, then the tenant is checked, and only then is one entity added and saved.
 */
namespace Syretec.Database.Commands.DocumentOrgRelationCmd
{
	using Syretec.Database;
	using Syretec.Database.Entities;
	using Syretec.Database.Functions;
	using Syretec.Database.Resources;
	using Syretec.General.Communication;
	using Syretec.General.UAC;
	using Syretec.General.UserMessagesEntity;
	using Syretec.Resources.UserMessages;
	using Syretec.Server.Commands;

	internal class CreateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentOrganizationRelationNewData, long>
		where TDbContainer : class, IDocMgmtDbContainerDefault
	{
		/// <summary>
		/// The validator requires a valid TenantID and a non-empty Name. Description has no check,
		/// so an empty or null description is stored as given.
		/// </summary>
		public CreateCmd(IUACConfig uacConfig, IDocumentOrganizationRelationNewData data, IDatabaseAction<TDbContainer> db)
			: base(uacConfig, UpdCode._10502_DocumentOrganizationRelationCreate,
			new ParameterValidatorBase<IDocumentOrganizationRelationNewData>(
				 p => EntityManagement.CheckValidID<Property_TenantID>(p.TenantID),
				 p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
				),
				data, db)
		{
		}

		protected override long ExecuteDb()
		{
			// The tenant check runs on the requested TenantID before anything is added, so a
			// refused tenant leaves the context unchanged.
			base.EnforceTenantAllowed(this.ParameterValue.TenantID);
			var docorgrel = new DocumentOrganizationRelation
			{
				Description = this.ParameterValue.Description,
				Name = this.ParameterValue.Name,
				TenantID = this.ParameterValue.TenantID,
			};
			
			Database.DocumentOrganizationRelations.Add(docorgrel);

			Database.SaveChanges();
			// The ID is read only after SaveChanges has run, so the caller gets the key produced
			// by the save rather than the unsaved default.
			return docorgrel.ID;
		}
	}
}
