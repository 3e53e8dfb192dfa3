/*
 * Removes the currently selected location relation from the organization on the client through
 * RemoveNonDbEntity. The command is available only when the Locations collection exists and its
 * selected item is an IEntity. Watching the SelectedItem path re-evaluates that check whenever the
 * selection changes. It is the counterpart of LocationAdd, which selects each relation it inserts.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.General.Trace;
using Syretec.General.Messages;

using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.CommandContainer;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsAccess;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class LocationRemove : AppCmdClientEntityBase<IOrganizationViewModel>
    {
        /// <summary>
        /// Uses the delete verb but the save progress and done messages.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData("OrganizationLocationRemove", new CmdVerbDelete(), new CmdOrganizationLocationRemoveName(), new CmdOrganizationLocationRemoveDescription(), new CmdSaveInProgress(), new CmdSaveDone());

        public LocationRemove(IViewModel viewModel, object source, string entityViewModelPath)
            : base(viewModel, commandData, source, entityViewModelPath)
        {
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            // Depends on SelectedItem rather than on the collection itself, because availability
            // hinges on what is selected.
            pathCollector.AddPath<LocationRemove>(this, c => c.SCEntity.Locations.SelectedItem);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            if (SCEntity.Locations == null)
                return false;

            // The is-not pattern is also true for null, so having no selection makes the command
            // unavailable.
            if (SCEntity.Locations.SelectedItem is not Syretec.Database.IEntity)
                return false;


            return true;
        }

        protected override Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Reads the selection again at run time; a selection that is not an entity makes the
            // command do nothing.
            var dataRelation = SCEntity.Locations.SelectedItem as Syretec.Database.IEntity;

            if (dataRelation != null)
                SCEntity.Locations.RemoveNonDbEntity(evt, dataRelation);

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
        /// Name text in German and English for the remove-location command.
        /// </summary>
        [UserMessageInfoDe("Ort löschen")]
        [UserMessageInfoEn("Delete location")]
        [Serializable]
        public sealed class CmdOrganizationLocationRemoveName : UserMessage
        {
            public CmdOrganizationLocationRemoveName() : base()
            { }
        }

        [UserMessageInfoDe("Löscht einen bestehenden Ort")]
        [UserMessageInfoEn("Deletes an existing location")]
        [Serializable]
        public sealed class CmdOrganizationLocationRemoveDescription : UserMessage
        {
            public CmdOrganizationLocationRemoveDescription() : base()
            { }
        }
    }
}
