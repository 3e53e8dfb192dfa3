/*
 * Permanently removes an organization's deleted copy. ExecuteDb loads the deleted record with its
 * DeletedItem and its channel and location links, checks the tenant, and removes everything
 * through the static DeleteFinal helper. It then drops the name translation if there is one and
 * saves once. DeleteFinal does not save by itself, so every caller, including the undelete
 * command, must call SaveChanges afterwards.
 */
using Syretec.Database.Entities;
using Syretec.Database.Functions;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.Database.UserMessagesDb;
using Syretec.General.Communication;
using Syretec.General.Data;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using System.Collections.Generic;
using System.Linq;

namespace Syretec.Database.Commands.OrganizationCmd;
internal class DeleteFinalCmd<TDbContainer>(
    IUACConfig uacConfig,
    IEntityDeleteFinalData deleteData,
    IDatabaseAction<TDbContainer> db) :
  DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, NoData>(
    uacConfig,
    DocMgmtCommandIDs.DEL_ORGANIZATION_DELETE,
    new ParameterValidatorBase<IEntityDeleteFinalData>(
      [
        d => EntityManagement.CheckValidID<Entity_Organization>(d.ID)
      ]),
    deleteData,
    db)
  where TDbContainer : class, IDocMgmtDbContainerDefault
{
    #region --- Functions ---------------------------------------------------------------------- Functions ---
    /// <summary>
    /// Expects the CommunicationChannels, Locations and DeletedItem navigations to be loaded, as
    /// ExecuteDb's paths ensure, because it removes only what those navigations hold.
    /// </summary>
    public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_Organization delOrganization)
    {
        // Walks a ToList copy so that removing link rows cannot disturb the collection being
        // enumerated.
        foreach (var channel in delOrganization.CommunicationChannels.ToList())
        {
            // The channel is captured before its link row is removed, and then both rows are
            // removed.
            var delChannel = channel.DelCommunicationChannel;
            db.DEL_Organization_CommunicationChannel.Remove(channel);
            db.DEL_CommunicationChannel.Remove(delChannel);
        }

        foreach (var location in delOrganization.Locations.ToList())
        {
            var delLocation = location.DelLocation;
            db.DEL_Organization_Location.Remove(location);
            db.DEL_Location.Remove(delLocation);
        }

        // The DeletedItem is captured first and removed after the organization row that refers to
        // it.
        var delItem = delOrganization.DeletedItem;
        db.DEL_Organization.Remove(delOrganization);
        db.DeletedItems.Remove(delItem);
    }
    #endregion ------------------------------------------------------------------------------ Functions ---

    #region --- Protected Members -------------------------------------------------- Protected Members ---

    protected override NoData ExecuteDb()
    {
        var delOrganization = EntityManagement.GetDeletedEntityByData<DEL_Organization, Entity_DEL_Organization>(
          Evt,
          ((IDocMgmtDbContainerDefault)Database).DEL_Organization,
          ParameterValue,
          new EntityPathes<DEL_OrganizationPath>([
            org => org.DeletedItem, 
            org => org.CommunicationChannels.DelCommunicationChannel,
            org => org.Locations.DelLocation]));

        EnforceTenantAllowed(delOrganization.TenantID);

        // Read before DeleteFinal removes the DeletedItem. A null NameID means there is no
        // translation to remove.
        var nameID = delOrganization.DeletedItem.NameID;

        DeleteFinal(Evt, Database, delOrganization);
        if (nameID != null)
        {
            DBTranslationManagement.RemoveTranslation(Evt, Database, nameID.Value);
        }

        // One save commits the entity removals and the translation removal together.
        Database.SaveChanges();


        return NoData.Instance;
    }
    #endregion ------------------------------------------------------------- Protected Members ---
}
