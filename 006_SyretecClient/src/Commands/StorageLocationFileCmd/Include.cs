/*
 * Defines a command that asks the server to include a storage location file again after it was
 * excluded. It is available only while the file's Exclusion is Excluded. On execution it sends the
 * file's ID and RowVersion to the document management service and raises a failed result as an
 * exception.
 */
using System;
using System.Threading.Tasks;

using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;

using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;


namespace Syretec.Client.Commands.StorageLocationFileCmd
{
	/// <summary>
	/// Command, including a previously excluded storage location file again
	/// </summary>
	public class Include : AppCmdServerEntityBase<IStorageLocationFileViewModel>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="viewModel">viewmodel, this command belongs to</param>
		/// <param name="source">the source, this command is binded to as link. Normally this is the viewmodel</param>
		/// <param name="entitySourcePath">the source-path, this command is referring to</param>
		/// <param name="closeViewOnSuccess">if true, CommandExecutedSucessfullyNotification is sent after successfull execution</param>
		public Include(IViewModel viewModel
                        , object source
                        , string entitySourcePath
                        , bool closeViewOnSuccess
                        )
			: base(viewModel, commandData, "10201", source, entitySourcePath, closeViewOnSuccess, false, false)
		{
		}

		protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
		{
			base.AddCanBeExecutedDependencies(pathCollector);
            // Exclusion is registered because, apart from the base checks, it is the only value
            // GetIsAvailable looks at.
            pathCollector.AddPath((Include c) => c.SCEntity.Exclusion);
        }

		protected override bool GetIsAvailable()
		{
			if (base.GetIsAvailable() == false)
			{
				return false;
			}
            // Only the Excluded value enables the command; every other ExclusionType value makes
            // it unavailable.
            if (SCEntity.Exclusion != Syretec.General.Communication.ExclusionType.Excluded)
            {
                return false;
            }

            return true;
        }


        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // ID and RowVersion are taken from the entity as the client holds it right before the
            // call.
            var ud = new EntityUpdateData(SCEntity.ID, SCEntity.RowVersion);
            var resp = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityUpdateData>(evt
                                                                                                                , (dm, p) => dm.IncludeStorageLocationFile(p), ud);
            // No result data is read; the command only checks that the call succeeded.
            resp.Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// This is used only in the base constructor call above. It pairs the save verb and save
        /// progress messages with the include name and description.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData("StorageLocationFileUpdate"
                                   , new CmdVerbSave(), new CmdStorageLocationFileIncludeName(), new CmdStorageLocationFileIncludeDescription()
                                   , new CmdSaveInProgress(), new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDeAttribute("Datei einschließen")]
        [UserMessageInfoEnAttribute("File include")]
        public sealed class CmdStorageLocationFileIncludeName : UserMessage
        {
            public CmdStorageLocationFileIncludeName()
                : base() { }
        }

        [Serializable]
        [UserMessageInfoDeAttribute("Schließt die Datei wieder in die Analyse ein")]
        [UserMessageInfoEnAttribute("Includes the file into the analyisis")]
        public sealed class CmdStorageLocationFileIncludeDescription : UserMessage
        {
            public CmdStorageLocationFileIncludeDescription()
                : base() { }
        }

    }
}
