using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.StorageLocationCmd
{
    /////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This represents the command 'save storage location'.
    /// </summary>
    public class Update : AppCmdServerEntityUpdate<IStorageLocationViewModel>
    {
        //-------- Internal members

        private static readonly Type ThisClass = typeof(Update);
        /// <summary>
        /// Uses the generic save in-progress and done messages, so the user sees the same progress
        /// feedback as for other saves.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("StorageLocationUpdate", new CmdVerbSave(), new CmdStorageLocationSaveName(),
            new CmdStorageLocationSaveDescription(), new CmdSaveInProgress(), new CmdSaveDone());

        //-------- Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Update"/> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        /// <param name="source">The entity source.</param>
        /// <param name="entitySourcePath">The entity source path.</param>
        /// <param name="closeViewOnSuccess">Sets a value indicating whether to close the view when this command has been successfully executed.</param>
        public Update(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.STORLOC_UPDATE, source, entitySourcePath, closeViewOnSuccess)
        {
        }

        /// <summary>
        /// Sends all editable fields in one request. The row version read with the entity is sent
        /// along with them.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Only the observed file type entries are mapped to transfer data. ToList builds the
            // list before the request is sent, so later edits to the view model do not change it.
            StorageLocationUpdateData requestData = new StorageLocationUpdateData(SCEntity.ID, SCEntity.RowVersion,
                SCEntity.Name, SCEntity.Description, SCEntity.Type, SCEntity.Definition, SCEntity.DateStartDocument,
                SCEntity.FileTypes.ObservedEntities.Select(c => new StorageLocationFileTypeData(c.FileTypeID, c.ShallBeEvaluated)).ToList());

            var session = Syretec.Client.Composition.UIData.ServerSession;
            var response = await session.CallServiceAsync<IDocumentManagementService, IStorageLocationUpdateData>(evt,
                (um, p) => um.UpdateStorageLocation(p), (IStorageLocationUpdateData)requestData);
            // A failed result raises an exception, so the command framework sees the save as
            // failed instead of finishing silently.
            response.Result.ThrowExceptionOnFailed();
        }

        //-------- Message templates

        /// <summary>Name of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner speichern")]
        [UserMessageInfoEn("Save storage location")]
        public sealed class CmdStorageLocationSaveName : UserMessage { }

        /// <summary>Description of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Speichert die Daten des Suchordners")]
        [UserMessageInfoEn("Save the data of the storage location")]
        public sealed class CmdStorageLocationSaveDescription : UserMessage { }
    }
}
