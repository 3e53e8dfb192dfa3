/*
 * Soft-deletes a document-person relation. It loads the row by ID, checks its tenant and refuses
 * if other rows still reference it. It then stages a tombstone and removes the live row in one
 * save. The tombstone pairs a shared DeletedItem with a DEL_DocumentPersonRelation row carrying
 * the tenant; UndeleteCmd and DeleteFinalCmd in this folder consume that pair.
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

	internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
		where TDbContainer : class, IDocMgmtDbContainerDefault
	{
		public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData docperrel, IDatabaseAction<TDbContainer> dbAction)
			: base(uacConfig, UpdCode._10603_DocumentPersonRelationDelete,
				new ParameterValidatorBase<IEntityDeleteData>(c => EntityManagement.CheckValidID<Property_ID>(c.ID)),
				docperrel, dbAction)
		{
		}

		protected override NoData ExecuteDb()
		{
			DocumentPersonRelation docper = EntityManagement.GetEntityByID<DocumentPersonRelation, Entity_DocumentPersonRelation>(
				this.Evt, this.Database.DocumentPersonRelations, this.ParameterValue.ID);
			base.EnforceTenantAllowed(docper.TenantID);

			// A positive count aborts the delete. For example, 2 references throw a user message
			// with the relation's name and 2, and nothing is removed or saved.
			int referenceCount = this.Database.GetForeignKeyReferenceCount<DocumentPersonRelation>(this.Evt, docper);
			if (referenceCount > 0)
			{
				throw new Syretec.General.Exceptions.UserMessageException(new DocumentPersRelCannotBeDeletedRefs(docper.Name, referenceCount));
			}
			// The tombstone is staged before Remove, and the single SaveChanges below commits
			// both.
			DeleteCmd<TDbContainer>.CreateDeletedItem(this.Evt, this.Database, docper);
			this.Database.DocumentPersonRelations.Remove(docper);
			this.Database.SaveChanges();
			return NoData.Instance;
		}

		/// <summary>
		/// Keeps name, description and tenant, which are the only values UndeleteCmd restores. A
		/// relation field not copied here is lost after undelete.
		/// </summary>
		public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, DocumentPersonRelation docperrel)
		{
			var del = EntityManagement.CreateDeletedItem<DocumentPersonRelation>(evt, docperrel, DocumentPersonRelationDesc.EntityNameID);
			del.ItemName = docperrel.Name;
			del.ItemDescription = docperrel.Description;
			((IDbContainerDefault)db).DeletedItems.Add(del);
			// TenantID is copied onto the DEL row so final delete and undelete can check the
			// tenant without the original row.
			var deldocper = new DEL_DocumentPersonRelation
			{
				DeletedItem = del,
				TenantID = docperrel.TenantID,
			};
			db.DEL_DocumentPersonRelation.Add(deldocper);
		}
	}
}
