/*
 * Permanently removes a previously deleted document filter from the deleted-items store. ExecuteDb
 * loads the DEL_DocumentFilter together with its DeletedItem and checks the tenant. It then
 * removes the DeletedItem through DeleteFinal and drops the translation referenced by the item's
 * NameID, if there is one. A single SaveChanges call stores all of this.
 */
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;

namespace Syretec.Database.Commands.DocumentFilterCmd;

internal class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
        : base(
            uacConfig,
            DocMgmtCommandIDs.DEL_DOCFILTER_DELETE,
            new ParameterValidatorBase<IEntityDeleteFinalData>(
                d => Functions.EntityManagement.CheckValidID<Entity_DocumentFilter>(d.ID)
            ),
            deleteData,
            db) { }

    protected override NoData ExecuteDb()
    {
        var ent = Functions.EntityManagement.GetDeletedEntityByData<DEL_DocumentFilter, Entity_DEL_DocumentFilter>(Evt, Database.DEL_DocumentFilter, ParameterValue,
            new EntityPathes<DEL_DocumentFilterPath>(d => d.DeletedItem)
        );

        EnforceTenantAllowed(ent.TenantID);

        // NameID is read here because DeleteFinal next removes the DeletedItem that holds it.
        long? delTransTextID = ent.DeletedItem.NameID;

        DeleteFinal(Evt, Database, ent);

        // The translation is removed only when NameID is set; a null NameID skips this step.
        if (delTransTextID.HasValue)
            Functions.DBTranslationManagement.RemoveTranslation(Evt, Database, delTransTextID.Value);

        Database.SaveChanges();

        return NoData.Instance;
    }

    /// <summary>
    /// Only the DeletedItem row is removed here, and nothing is saved; the caller must call
    /// SaveChanges.
    /// </summary>
    public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_DocumentFilter delDocumentFilter)
    {
        db.DeletedItems.Remove(delDocumentFilter.DeletedItem);
    }
}
