/*
 * Defines a command that asks the server to replace the recorded path of an orphan directory in a
 * storage location with a corrected path. The constructor binds the orphan path and the corrected
 * path from the source into two dependency properties. GetIsAvailable enables the command only
 * when both hold text. ExecuteCommandAsync sends them, with the storage location's ID, to the
 * document management service. The command makes no local change itself, and a failed server
 * result is raised as an exception through ThrowExceptionOnFailed.
 */
using System;
using System.Windows;
using System.Threading.Tasks;

using Syretec.General.Messages;
using Syretec.General.Translation;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.UAC;

using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;


namespace Syretec.Client.Commands.StorageLocationDirectoryCmd
{
    /// <summary>
    /// Command, correcting the path of an orphan directory
    /// </summary>
    public class CorrectOrphanDirectoryPath : AppCmdServerEntityBase<IStorageLocationViewModel>
    {
        /// <summary>
        /// sourceStorageLocationPath goes to the base as the path of the storage location entity,
        /// whose ID later becomes SCEntity.ID. The other two paths are bound to this command's own
        /// properties. Those properties have private setters, so the binders are the only way they
        /// receive values.
        /// </summary>
        public CorrectOrphanDirectoryPath(IViewModel viewModel
                                         , object source
                                         , string sourceStorageLocationPath
                                         , string sourceOrphanDirectoryPath
                                         , string sourceCorrectedDirectoryPath
                                        )
            : base(viewModel, commandData, DocMgmtCommandIDs.STORLOCDIR_UPDATE, source, sourceStorageLocationPath, false, false, false)
        {
            AddPropertyBinder(SCOrphanDirectoryPathProperty, source, sourceOrphanDirectoryPath);
            AddPropertyBinder(SCCorrectedDirectoryPathProperty, source, sourceCorrectedDirectoryPath);
        }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // Both path properties are added here, next to the base paths, so the collected paths
            // match the values checked in GetIsAvailable.
            pathCollector.AddPath((CorrectOrphanDirectoryPath c) => c.SCOrphanDirectoryPath);
            pathCollector.AddPath((CorrectOrphanDirectoryPath c) => c.SCCorrectedDirectoryPath);
        }

        protected override bool GetIsAvailable()
        {
            if (base.GetIsAvailable() == false)
            {
                return false;
            }
            // Null and empty strings are both rejected, so an unbound or cleared path leaves the
            // command unavailable; a string of only spaces still passes.
            if (String.IsNullOrEmpty(SCOrphanDirectoryPath)) 
            { 
                return false; 
            }
            if (String.IsNullOrEmpty(SCCorrectedDirectoryPath))
            {
                return false;
            }

            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // The request carries three values, read from the bound properties at execution time:
            // the storage location ID, the orphan path to replace and the corrected path.
            var correctData = new OrphanDirectoryCorrectData(SCEntity.ID, SCOrphanDirectoryPath, SCCorrectedDirectoryPath);

            IServerResponseBase resp = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IOrphanDirectoryCorrectData>(evt
                                                                                    , (s, req) => s.CorrectStorageLocationOrpanDirectory(req), correctData);
            resp.Result.ThrowExceptionOnFailed();
        }

        /// <summary>
        /// thisClass must stay above the Register calls, because static initializers run in text
        /// order and a later declaration would still be null when the properties are registered.
        /// </summary>
        private static readonly Type thisClass = typeof(CorrectOrphanDirectoryPath);
        public static readonly DependencyProperty SCOrphanDirectoryPathProperty
                                                        = DependencyProperty.Register(nameof(SCOrphanDirectoryPath), typeof(String), thisClass);
        public static readonly DependencyProperty SCCorrectedDirectoryPathProperty
                                                        = DependencyProperty.Register(nameof(SCCorrectedDirectoryPath), typeof(String), thisClass);

        public String SCOrphanDirectoryPath
        {
            get { return (String)GetValue(SCOrphanDirectoryPathProperty); }
            private set { SetValue(SCOrphanDirectoryPathProperty, value); }
        }

        public String SCCorrectedDirectoryPath
        {
            get { return (String)GetValue(SCCorrectedDirectoryPathProperty); }
            private set { SetValue(SCCorrectedDirectoryPathProperty, value); }
        }

        /// <summary>
        /// Shared by all instances and passed to the base constructor, it pairs the command key
        /// with the save verb, the name and description messages below, and the in-progress and
        /// done messages.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData("UpdateOrphanDirectoryPath"
                                   , new CmdVerbSave(), new CmdCorrectOrphanDirectoryPathName(), new CmdCorrectOrphanDirectoryPathDescription()
                                   , new CmdSaveInProgress(), new CmdSaveDone());

        [Serializable]
        [UserMessageInfoDeAttribute("Verzeichnispfad anpassen")]
        [UserMessageInfoEnAttribute("Adapt directory path")]
        public sealed class CmdCorrectOrphanDirectoryPathName : UserMessage
        {
            public CmdCorrectOrphanDirectoryPathName()
                : base() { }
        }

        [Serializable]
        [UserMessageInfoDeAttribute("Passt den Pfad eines verwaisten Verzeichnisses an")]
        [UserMessageInfoEnAttribute("Adapt the path of an orphan directory")]
        public sealed class CmdCorrectOrphanDirectoryPathDescription : UserMessage
        {
            public CmdCorrectOrphanDirectoryPathDescription()
                : base() { }
        }
    }
}
