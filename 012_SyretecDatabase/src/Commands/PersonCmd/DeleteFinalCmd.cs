/*
 * Permanently erases an archived person. ExecuteDb loads the DEL_Person with its DeletedItem and
 * archived children, checks the tenant, and remembers the deleted item's NameID. DeleteFinal then
 * removes the archived channel and location rows, their links, the organization links, the
 * DEL_Person and its DeletedItem. Any translation referenced by the remembered NameID is removed,
 * and a single SaveChanges commits everything.
 */
using System.Linq;
using Syretec.DocMgmt.Server.Db;
using Syretec.Database.Entities;
using Syretec.Database.Model.Path;
using Syretec.Database.Model.Path.PathEntities;
using Syretec.General;
using Syretec.General.Communication;
using Syretec.General.UAC;
using Syretec.General.UserMessagesEntity;
using Syretec.Server.Commands;
using Syretec.Database.Functions;
using Syretec.General.Trace;

namespace Syretec.Database.Commands.PersonCmd
{
    class DeleteFinalCmd<TDbContainer> : DatabaseCommandBase<TDbContainer, IEntityDeleteFinalData, Data.NoData>
        where TDbContainer : class, IDocMgmtDbContainerDefault
    {

        /// <summary>
        /// Precondition: DeletedItem, CommunicationChannels with DelCommunicationChannel, Locations
        /// with DelLocation, and Organizations must be loaded, as ExecuteDb's path list does. The
        /// method only marks rows for removal and leaves saving to the caller.
        /// </summary>
        public static void DeleteFinal(ApplicationEvent evt, TDbContainer db, DEL_Person delPerson)
        {
            foreach (var delCommunicationChannel in delPerson.CommunicationChannels.ToList())
            {
                var channel = delCommunicationChannel.DelCommunicationChannel;
                db.DEL_Person_CommunicationChannel.Remove(delCommunicationChannel);
                db.DEL_CommunicationChannel.Remove(channel);
            }

            foreach (var delLocation in delPerson.Locations.ToList())
            {
                var location = delLocation.DelLocation;
                db.DEL_Person_Location.Remove(delLocation);
                db.DEL_Location.Remove(location);
            }

            foreach (var delOrganization in delPerson.Organizations.ToList())
            {
                db.DEL_Person_Organization.Remove(delOrganization);
            }

            // Captured before DEL_Person is removed so the DeletedItem can still be reached
            // afterwards.
            var deletedItem = delPerson.DeletedItem;

            db.DEL_Person.Remove(delPerson);
            db.DeletedItems.Remove(deletedItem);
        }

        /// <summary>
        /// The validator checks the request ID under the Entity_Person property type.
        /// </summary>
        public DeleteFinalCmd(IUACConfig uacConfig, IEntityDeleteFinalData deleteData, IDatabaseAction<TDbContainer> db)
            : base(uacConfig, DocMgmtCommandIDs.DEL_PERSON_DELETE, new ParameterValidatorBase<IEntityDeleteFinalData>(
                d => EntityManagement.CheckValidID<Entity_Person>(d.ID)), deleteData, db)
        {

        }



        protected override Data.NoData ExecuteDb()
        {
            // The whole request object is passed for the lookup, not just its ID.
            var delPerson = EntityManagement.GetDeletedEntityByData<DEL_Person, Entity_DEL_Person>(this.Evt, this.Database.DEL_Person, this.ParameterValue,
                new EntityPathes<DEL_PersonPath>(
                    c => c.DeletedItem,
                    c => c.CommunicationChannels.DelCommunicationChannel,
                    c => c.Locations.DelLocation,
                    c => c.Organizations
                    )
                );

            EnforceTenantAllowed(delPerson.TenantID);

            // Read before DeleteFinal removes the DeletedItem that holds it.
            long? nameID = delPerson.DeletedItem.NameID;

            DeleteFinalCmd<TDbContainer>.DeleteFinal(this.Evt, this.Database, delPerson);

            // When the deleted item has no NameID, no translation is removed.
            if (nameID is not null)
            {
                DBTranslationManagement.RemoveTranslation(this.Evt, this.Database, nameID.Value);
            }

            // A single save commits the removed archive rows and the translation removal together.
            this.Database.SaveChanges();

            return Data.NoData.Instance;
        }
    }
}
