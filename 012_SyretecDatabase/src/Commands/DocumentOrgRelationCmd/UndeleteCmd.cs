/*
 * Restores a tombstoned document-organization relation. It loads the DEL row with its DeletedItem
 * and checks the tenant. It then adds a new live row built from the stored name, description and
 * tenant, discards the tombstone through DeleteFinalCmd.DeleteFinal, saves once and returns the
 * new key. The two overrides give the base command warning messages specific to this undelete.
 */
namespace Syretec.Database.Commands.DocumentOrgRelationCmd
{
	using Syretec.Database;
	using Syretec.Database.Entities;
	using Syretec.Database.Entities.Compare;
	using Syretec.Database.Functions;
	using Syretec.Database.Model.Path;
	using Syretec.Database.Model.Path.PathEntities;
	using Syretec.Database.Resources;
	using Syretec.Database.UserMessagesDb;
	using Syretec.General.Communication;
	using Syretec.General.Messages;
	using Syretec.General.Trace;
	using Syretec.General.UAC;
	using Syretec.General.UserMessagesEntity;
	using Syretec.Resources.UserMessages;
	using Syretec.Server.Commands;

	internal class UndeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, long>
		where TDbContainer : class, IDocMgmtDbContainerDefault
	{
		public UndeleteCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
			: base(uacConfig, DocMgmtCommandIDs.DEL_DOCORGREL_UNDELETE,
				new ParameterValidatorBase<IEntityDeleteFinalData>(d => EntityManagement.CheckValidID<Entity_DocumentOrganizationRelation>(d.ID)),
				deleteData, db)
		{
		}

		protected override UserMessage CreateWarningLogMessage()
		{
			// Undelete-specific warning message handed to the base command.
			return new MsgDocumentOrganizationRelationUndel_Warning();
		}

		protected override UserMessage CreateWarningLogMesssageDeail(System.Collections.Generic.IEnumerable<UserMessage> messages)
		{
			// Wraps the given messages in the undelete-specific detail message.
			return new MsgDocumentOrganizationRelationUndel_WarningDetail(messages);
		}

		protected override long ExecuteDb()
		{
			DEL_DocumentOrganizationRelation delDoc = EntityManagement.GetDeletedEntityByData<DEL_DocumentOrganizationRelation, Entity_DEL_DocumentOrganizationRelation>(
				this.Evt, this.Database.DEL_DocumentOrganizationRelation, this.ParameterValue, new EntityPathes<DEL_DocumentOrganizationRelationPath>(d => d.DeletedItem));
			base.EnforceTenantAllowed(delDoc.TenantID);
			// The restored row is a new entity and the old ID is not copied. The returned key is
			// therefore the one assigned on save, and it can differ from the key the relation had
			// before deletion.
			DocumentOrganizationRelation docorgrel = new DocumentOrganizationRelation
			{
				Description = delDoc.DeletedItem.ItemDescription,
				Name = delDoc.DeletedItem.ItemName,
				TenantID = delDoc.TenantID,
			};
			this.Database.DocumentOrganizationRelations.Add(docorgrel);

			// Unlike DeleteFinalCmd.ExecuteDb, this path does not remove the name translation.
			DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delDoc);
			this.Database.SaveChanges();
			return docorgrel.ID;
		}
	}
}
