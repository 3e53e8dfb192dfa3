/*
 * Restores a tombstoned document-person relation. It loads the DEL row with its DeletedItem and
 * checks the tenant. It then adds a new live row from the stored name, description and tenant,
 * removes the tombstone through DeleteFinalCmd.DeleteFinal, saves once and returns the new key.
 * The overrides give the base command undelete-specific warning messages.
 */
namespace Syretec.Database.Commands.DocumentPersRelationCmd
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
			: base(uacConfig, DocMgmtCommandIDs.DEL_DOCPERREL_UNDELETE,
				new ParameterValidatorBase<IEntityDeleteFinalData>(d => EntityManagement.CheckValidID<Entity_DocumentPersonRelation>(d.ID)),
				deleteData, db)
		{
		}

		protected override UserMessage CreateWarningLogMessage()
		{
			// Undelete-specific warning message handed to the base command.
			return new MsgDocumentPersonRelationUndel_Warning();
		}

		protected override UserMessage CreateWarningLogMesssageDeail(System.Collections.Generic.IEnumerable<UserMessage> messages)
		{
			// Wraps the given messages in the undelete-specific detail message.
			return new MsgDocumentPersonRelationUndel_WarningDetail(messages);
		}

		protected override long ExecuteDb()
		{
			DEL_DocumentPersonRelation delDoc = EntityManagement.GetDeletedEntityByData<DEL_DocumentPersonRelation, Entity_DEL_DocumentPersonRelation>(
				this.Evt, this.Database.DEL_DocumentPersonRelation, this.ParameterValue, new EntityPathes<DEL_DocumentPersonRelationPath>(d => d.DeletedItem));
			base.EnforceTenantAllowed(delDoc.TenantID);
			// The old ID is not carried over, so the returned key is the one assigned by the save
			// and may differ from the key before deletion.
			DocumentPersonRelation docper = new DocumentPersonRelation
			{
				Description = delDoc.DeletedItem.ItemDescription,
				Name = delDoc.DeletedItem.ItemName,
				TenantID = delDoc.TenantID,
			};
			this.Database.DocumentPersonRelations.Add(docper);

			// The name translation is kept here, unlike in DeleteFinalCmd.ExecuteDb.
			DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delDoc);
			this.Database.SaveChanges();
			return docper.ID;
		}
	}
}
