/*
 * Soft-deletes a document-organization relation. It loads the row by ID, checks its tenant and
 * refuses if other rows still reference it. It then stages a tombstone and removes the live row,
 * committing both in one save. The tombstone is a shared DeletedItem plus a
 * DEL_DocumentOrganizationRelation row that holds the tenant; UndeleteCmd and DeleteFinalCmd in
 * this folder read that pair back.
 */
namespace Syretec.Database.Commands.DocumentOrgRelationCmd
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
	using Syretec.General.Exceptions;
	using Syretec.General.Trace;
	using Syretec.General.UAC;
	using Syretec.General.UserMessagesEntity;
	using Syretec.Resources.UserMessages;
	using Syretec.Server.Commands;

	internal class DeleteCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteData, NoData>
		where TDbContainer : class, IDocMgmtDbContainerDefault
	{
		public DeleteCmd(IUACConfig uacConfig, IEntityDeleteData docorgrel, IDatabaseAction<TDbContainer> dbAction)
			: base(uacConfig, UpdCode._10503_DocumentOrganizationRelationDelete,
				new ParameterValidatorBase<IEntityDeleteData>(c => EntityManagement.CheckValidID<Property_ID>(c.ID)),
				docorgrel, dbAction)
		{
		}

		protected override NoData ExecuteDb()
		{
			DocumentOrganizationRelation docorgrel = EntityManagement.GetEntityByID<DocumentOrganizationRelation, Entity_DocumentOrganizationRelation>(
				this.Evt, this.Database.DocumentOrganizationRelations, this.ParameterValue.ID);
			base.EnforceTenantAllowed(docorgrel.TenantID);

			// Any count above zero blocks the delete. For example, a count of 3 throws a user
			// message carrying the relation's name and 3, and nothing is removed or saved.
			int referenceCount = this.Database.GetForeignKeyReferenceCount<DocumentOrganizationRelation>(this.Evt, docorgrel);
			if (referenceCount > 0)
			{
				throw new UserMessageException(new DocumentOrgRelCannotBeDeletedRefs(docorgrel.Name, referenceCount));
			}
			// The tombstone is staged before Remove, and the single SaveChanges below makes both
			// durable together.
			DeleteCmd<TDbContainer>.CreateDeletedItem(this.Evt, this.Database, docorgrel);
			this.Database.DocumentOrganizationRelations.Remove(docorgrel);
			this.Database.SaveChanges();
			return NoData.Instance;
		}

		/// <summary>
		/// Stores name, description and tenant, which are exactly the fields UndeleteCmd copies
		/// back when restoring. A field added to the relation is lost on undelete unless it is kept
		/// here too.
		/// </summary>
		public static void CreateDeletedItem(ApplicationEvent evt, TDbContainer db, DocumentOrganizationRelation docorgrel)
		{
			var del = EntityManagement.CreateDeletedItem<DocumentOrganizationRelation>(evt, docorgrel, DocumentOrganizationRelationDesc.EntityNameID);
			del.ItemName = docorgrel.Name;
			del.ItemDescription = docorgrel.Description;
			((IDbContainerDefault)db).DeletedItems.Add(del);
			// The DEL row links to the DeletedItem and keeps TenantID, so later tenant checks work
			// without the original row.
			var deldocorg = new DEL_DocumentOrganizationRelation
			{
				DeletedItem = del,
				TenantID = docorgrel.TenantID,
			};
			db.DEL_DocumentOrganizationRelation.Add(deldocorg);
		}
	}
}
