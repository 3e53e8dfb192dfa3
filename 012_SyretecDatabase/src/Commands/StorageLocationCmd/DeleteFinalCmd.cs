/*
 * Permanently discards a storage location that was earlier moved to the deleted records. ExecuteDb
 * loads the DEL_StorageLocation with its DeletedItem, checks the tenant, and removes the
 * DeletedItem through DeleteFinal. It then removes the name translation when one is set and saves
 * everything with a single SaveChanges.
 */
using Microsoft.EntityFrameworkCore;
using Syretec.General.UAC;
using Syretec.Server.Commands;
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Trace;
using Syretec.General;
using UserMessagesEntity = Syretec.General.UserMessagesEntity;

namespace Syretec.Database.Commands.StorageLocationCmd;

////////////////////////////////////////////////////////////////////////////////////////////////////
//                   ########################################################################      //
//                   ####       IMPLEMENTATION  - DELETE  STORAGELOCATION FINAL          ##########      //
//                   ########################################################################      //
////////////////////////////////////////////////////////////////////////////////////////////////////

/// <summary>
/// Implements the database delete final command of a <see cref="DEL_StorageLocation"/>.
/// </summary>
internal class DeleteFinalCmd<TDbContainer>
    : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>
    where TDbContainer : class, IDocMgmtDbContainerDefault
{
    /// <summary>
    /// Only the DeletedItem is removed on the container; nothing is saved here, and the caller's
    /// SaveChanges writes the removal.
    /// </summary>
    public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_StorageLocation delStorageLocation)
    {
        db.DeletedItems.Remove(delStorageLocation.DeletedItem);
    }

    /// <summary>
    /// The validator given to the base checks the ID in the delete data with CheckValidID.
    /// </summary>
    public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
        : base(uacConfig, DocMgmtCommandIDs.DEL_STORLOC_DELETE,
              new ParameterValidatorBase<IEntityDeleteFinalData>(d => EntityManagement.CheckValidID<UserMessagesEntity.Entity_StorageLocation>(d.ID)), deleteData, db)
    {
    }

    protected override NoData ExecuteDb()
    {
        // The DeletedItem navigation is loaded along with the record because both the item and its
        // NameID are used below.
        DEL_StorageLocation del_StorageLocation = EntityManagement.GetDeletedEntityByData<DEL_StorageLocation, UserMessagesEntity.Entity_DEL_StorageLocation>(Evt,
            Database.DEL_StorageLocation, ParameterValue, d => d.DeletedItem);

        EnforceTenantAllowed(del_StorageLocation.TenantID);

        // Read before DeleteFinal runs; when it is null, no translation is removed.
        Int64? nameID = del_StorageLocation.DeletedItem.NameID;

        DeleteFinal(Evt, Database, del_StorageLocation);

        if (nameID != null)
        {
            DBTranslationManagement.RemoveTranslation(Evt, Database, (Int64) nameID);
        }

        // This single save writes the removal together with any changes RemoveTranslation staged
        // on the same container.
        Database.SaveChanges();

        return NoData.Instance;
    }
}
