/*
 * Adds a new location to the organization being edited, entirely on the client; nothing is sent to
 * the server here. The command is available only while the organization's Locations collection
 * exists. Registering the Locations path makes availability re-evaluate when that collection
 * changes. Execution inserts a new relation with client-generated IDs, gives its location the
 * organization's tenant and selects it. Because of that selection, LocationRemove, which acts on
 * the selected item, targets the new entry next.
 */
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Trace;
using Syretec.General.Messages;
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsAccess;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class LocationAdd : AppCmdClientEntityBase<IOrganizationViewModel>
    {
        /// <summary>
        /// Internal so code elsewhere in the assembly can reach it; it uses the save progress
        /// messages even though nothing is saved here.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData("OrganizationLoctaionAdd", new CmdVerbCreate(), new CmdOrganizationLoctaionAddName(), new CmdOrganizationLoctaionAddDescription(), new CmdSaveInProgress(), new CmdSaveDone());

        public LocationAdd(IViewModel viewModel, object source, string entityViewModelPath)
            : base(viewModel, commandData, source, entityViewModelPath)
        {
        }

        /// <summary>
        /// Calls the base first so the inherited dependencies are kept, then adds the Locations
        /// path that GetIsAvailable depends on.
        /// </summary>
        protected override void AddCanBeExecutedDependencies(Controls.PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            pathCollector.AddPath<LocationAdd>(this, c => c.SCEntity.Locations);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable() || SCEntity.Locations == null)
                return false;

            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Repeats the null check from GetIsAvailable, so a missing collection at run time ends
            // the command quietly instead of throwing.
            if (SCEntity.Locations == null)
                return Task.CompletedTask;

            // Two separate fresh IDs are needed: one for the relation row and one for the location
            // the relation points to.
            var locationRelationID = UIDataDatabase.CreateNewEntityID();
            var locationID = UIDataDatabase.CreateNewEntityID();
            
            // The relation links the organization's ID to the new location ID and copies the
            // organization's TenantID.
            var locationRelation = new Organization_Location() { ID = locationRelationID, OrganizationID = SCEntity.ID, LocationID = locationID, TenantID = SCEntity.TenantID };
            SCEntity.Locations.InsertNonDbEntity(evt, locationRelation);
            // Looks up the relation it just inserted and relies on it exposing a Location object,
            // whose TenantID is then set to the organization's.
            SCEntity.Locations.GetEntityByID(locationRelationID).Location.TenantID = SCEntity.TenantID;
            // Selecting the new relation by its ID makes it the current item for the UI and for
            // LocationRemove.
            SCEntity.Locations.SelectedItemID = locationRelationID;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Adds nothing beyond the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        /// <summary>
        /// Name text in German and English for the create-location command.
        /// </summary>
        [UserMessageInfoDe("Ort anlegen")]
        [UserMessageInfoEn("Create location")]
        [Serializable]
        public sealed class CmdOrganizationLoctaionAddName : UserMessage
        {
            public CmdOrganizationLoctaionAddName() : base()
            { }
        }

        [UserMessageInfoDe("Legt einen neuen Ort an")]
        [UserMessageInfoEn("Creates a new location")]
        [Serializable]
        public sealed class CmdOrganizationLoctaionAddDescription : UserMessage
        {
            public CmdOrganizationLoctaionAddDescription() : base()
            { }
        }
    }
}
