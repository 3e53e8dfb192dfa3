/*
 * Permanently removes a tombstoned document-organization relation. It finds the DEL row with its
 * DeletedItem, checks the tenant, removes both, drops the name translation if one is recorded, and
 * saves once. DeleteFinal is static and does not save, so UndeleteCmd reuses it and commits within
 * its own save.
 */
namespace Syretec.Database.Commands.DocumentOrgRelationCmd
{
	using Syretec.Database;
	using Syretec.Database.Entities;
	using Syretec.Database.Functions;
	using Syretec.Database.Model.Path;
	using Syretec.Database.Resources;
	using Syretec.General.Communication;
	using Syretec.General.Data;
	using Syretec.General.Trace;
	using Syretec.General.UAC;
	using Syretec.General.UserMessagesEntity;
	using Syretec.Resources.UserMessages;
	using Syretec.Server.Commands;

	internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
		where TDbContainer : class, IDocMgmtDbContainerDefault
	{
		public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
			: base(uacConfig, UpdCode._10520_DeletedDocumentOrganizationRelationDelete,
			new ParameterValidatorBase<IEntityDeleteFinalData>(d => EntityManagement.CheckValidID<Entity_DocumentOrganizationRelation>(d.ID)),
				deleteData, db)
		{
		}

		protected override NoData ExecuteDb()
		{
			DEL_DocumentOrganizationRelation delDoc = EntityManagement.GetDeletedEntityByData<DEL_DocumentOrganizationRelation, Entity_DEL_DocumentOrganizationRelation>(
				this.Evt, this.Database.DEL_DocumentOrganizationRelation, this.ParameterValue, d => d.DeletedItem);
			base.EnforceTenantAllowed(delDoc.TenantID);
			// NameID is taken from the DeletedItem before DeleteFinal removes it. A null value
			// means there is no translation to drop.
			long? nameID = delDoc.DeletedItem.NameID;

			DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delDoc);
			if (nameID.HasValue)
			{
				DBTranslationManagement.RemoveTranslation(this.Evt, (IDbContainerDefault)this.Database, nameID.Value);
			}

			// One SaveChanges commits the tombstone removal and any translation removal together.
			this.Database.SaveChanges();
			return NoData.Instance;
		}

		public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_DocumentOrganizationRelation delDocumentOrganizationRelation)
		{
			var delItem = delDocumentOrganizationRelation.DeletedItem;

			// Both halves of the tombstone pair are removed; removing only one would leave the
			// other behind.
			db.DEL_DocumentOrganizationRelation.Remove(delDocumentOrganizationRelation);
			((IDbContainerDefault)db).DeletedItems.Remove(delItem);
		}
	}
}
