/*
 * Permanently removes a tombstoned document-person relation. It finds the DEL row with its
 * DeletedItem, checks the tenant, removes both, drops the name translation when NameID is set, and
 * saves once. DeleteFinal is static and does not save, which lets UndeleteCmd reuse it inside its
 * own save.
 */
namespace Syretec.Database.Commands.DocumentPersRelationCmd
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
			: base(uacConfig, UpdCode._10620_DeletedDocumentPersonRelationDelete,
			new ParameterValidatorBase<IEntityDeleteFinalData>(d => EntityManagement.CheckValidID<Entity_DocumentPersonRelation>(d.ID)),
				deleteData, db)
		{
		}

		protected override NoData ExecuteDb()
		{
			DEL_DocumentPersonRelation delDoc = EntityManagement.GetDeletedEntityByData<DEL_DocumentPersonRelation, Entity_DEL_DocumentPersonRelation>(
				this.Evt, this.Database.DEL_DocumentPersonRelation, this.ParameterValue, d => d.DeletedItem);
			base.EnforceTenantAllowed(delDoc.TenantID);
			// NameID is captured before DeleteFinal removes the DeletedItem. A null value skips
			// translation removal.
			long? nameID = delDoc.DeletedItem.NameID;

			DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delDoc);
			if (nameID.HasValue)
			{
				DBTranslationManagement.RemoveTranslation(this.Evt, (IDbContainerDefault)this.Database, nameID.Value);
			}

			// A single SaveChanges commits the removals and any translation removal together.
			this.Database.SaveChanges();
			return NoData.Instance;
		}

		public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_DocumentPersonRelation delDocumentPersonRelation)
		{
			var delItem = delDocumentPersonRelation.DeletedItem;

			// Both halves of the tombstone pair are removed, so neither is left behind.
			db.DEL_DocumentPersonRelation.Remove(delDocumentPersonRelation);
			((IDbContainerDefault)db).DeletedItems.Remove(delItem);
		}
	}
}
