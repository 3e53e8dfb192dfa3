/*
 * Changes the name and description of an existing document-person relation. It loads the row by
 * ID, checks the tenant, compares the caller's RowVersion with the loaded row, overwrites the two
 * fields and saves. The tenant of the row is left as it was.
 */
namespace Syretec.Database.Commands.DocumentPersRelationCmd
{
	using Syretec.Database;
	using Syretec.Database.Entities;
	using Syretec.Database.Entities.Descriptors;
	using Syretec.Database.Functions;
	using Syretec.Database.Model.Path;
	using Syretec.Database.Resources;
	using Syretec.Database.UserMessagesDb;
	using Syretec.General.Communication;
	using Syretec.General.Data;
	using Syretec.General.Trace;
	using Syretec.General.UAC;
	using Syretec.General.UserMessagesEntity;
	using Syretec.Resources.UserMessages;
	using Syretec.Server.Commands;

	internal class UpdateCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IDocumentPersonRelationUpdateData, NoData>
		where TDbContainer : class, IDocMgmtDbContainerDefault
	{
		/// <summary>
		/// The validator requires a valid ID and a non-empty Name; Description has no check and may
		/// be empty.
		/// </summary>
		public UpdateCmd(IUACConfig usacConfig, IDocumentPersonRelationUpdateData data, IDatabaseAction<TDbContainer> db)
			: base(usacConfig, UpdCode._10601_DocumentPersonRelationUpdate,
				new ParameterValidatorBase<IDocumentPersonRelationUpdateData>(
					p => EntityManagement.CheckValidID<Property_ID>(p.ID),
					p => EntityManagement.CheckNotEmpty<Property_Name>(p.Name)
				),
				data, db)
		{
		}

		protected override NoData ExecuteDb()
		{
			DocumentPersonRelation docper = EntityManagement.GetEntityByID<DocumentPersonRelation, Entity_DocumentPersonRelation>(
				this.Evt, this.Database.DocumentPersonRelations, this.ParameterValue.ID);
			base.EnforceTenantAllowed(docper.TenantID);
			// The version check follows the tenant check, so a mismatch is reported only for a
			// permitted tenant. Callers must send the RowVersion they last read.
			base.EnforceNoConcurrency(this.ParameterValue.RowVersion, docper);

			docper.Name = this.ParameterValue.Name;
			docper.Description = this.ParameterValue.Description;
			this.Database.SaveChanges();
			return NoData.Instance;
		}
	}
}
