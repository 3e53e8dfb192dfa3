using Syretec.Client.Command;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Threading.Tasks;

namespace Syretec.Client.Commands.StorageLocationCmd
{
    /////////////////////////////////////////////////////////////////////////

    /// <summary>
    /// This represents the command 'determine directories and files of storage location from file system'.
    /// </summary>
    public class UpdateFromFileSystem : AppCmdServerEntityExisting<IStorageLocationViewModel>
    {
        //-------- Internal members

        private static readonly Type ThisClass = typeof(UpdateFromFileSystem);
        /// <summary>
        /// Uses the evaluate verb and the evaluate progress messages, because scanning the file
        /// system can take noticeable time.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("StorageLocationEvaluate", new CmdVerbEvaluate(),
            new CmdStorageLocationUpdateFromFsName(), new CmdStorageLocationUpdateFromFsDescription(), new CmdEvaluateInProgress(), new CmdEvaluateDone());

        //-------- Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateFromFileSystem"/> class.
        /// </summary>
        /// <param name="viewModel">The view model this command belongs to.</param>
        /// <param name="source">The entity source.</param>
        /// <param name="entitySourcePath">The entity source path.</param>
        /// <param name="closeViewOnSuccess">Sets a value indicating whether to close the view when this command has been successfully executed.</param>
        public UpdateFromFileSystem(IViewModel viewModel, object source, string entitySourcePath, bool closeViewOnSuccess)
            : base(viewModel, commandData, "10201", source, entitySourcePath, closeViewOnSuccess, false, false)
        {
        }

        /// <summary>
        /// The client sends only the entity ID. Reading the directories and files is left entirely
        /// to the server service.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // No edited fields are included, so unsaved changes in the view model are not part of
            // this request.
            StorageLocationRefData requestData = new StorageLocationRefData(SCEntity.ID);

            var session = Syretec.Client.Composition.UIData.ServerSession;
            var response = await session.CallServiceAsync<IDocumentManagementService, IStorageLocationRefData>(evt,
                (um, p) => um.UpdateStorageLocationFromFileSystem(p), (IStorageLocationRefData)requestData);
            // Throws when the server reports failure, so the framework does not report the
            // evaluation as done.
            response.Result.ThrowExceptionOnFailed();
        }

        //-------- Message templates

        /// <summary>Name of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Suchordner auswerten")]
        [UserMessageInfoEn("Evaluate storage location")]
        public sealed class CmdStorageLocationUpdateFromFsName : UserMessage { }

        /// <summary>Description of this command.</summary>
        [Serializable]
        [UserMessageInfoDe("Ermittelt die Verzeichnisse und Dateien des Suchordners")]
        [UserMessageInfoEn("Determines the directories and files of the storage location")]
        public sealed class CmdStorageLocationUpdateFromFsDescription : UserMessage { }
    }
}
