/*
 * Defines a command that asks the server for directories that may be the renamed or moved form of
 * an orphan directory in a storage location, then passes the answer to an evaluator object. Three
 * values are bound from the source: the orphan directory path, a flag marking the directory as
 * orphan, and the evaluator. GetIsAvailable requires all three to be usable. ExecuteCommandAsync
 * queries the document management service with the storage location ID and the path. Only after a
 * successful result does it hand the candidate list to the evaluator, which decides what is done
 * with it.
 */
using System;
using System.Windows;
using System.Threading.Tasks;

using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Translation;
using Syretec.General.Trace;
using Syretec.General.UAC;

using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;


namespace Syretec.Client.Commands.StorageLocationDirectoryCmd
{
    /// <summary>
    /// Command, determining orphan candidates
    /// </summary>
    public class EvaluateOrphanDirectoryCandidates : AppCmdServerEntityBase<IStorageLocationViewModel>
    {
        /// <summary>
        /// Each of the three bound properties has a public setter, so besides the binders set up
        /// here they can also be assigned directly.
        /// </summary>
        public EvaluateOrphanDirectoryCandidates(IViewModel viewModel
                                        , object source
                                        , string sourceStorageLocationPath
                                        , string sourceOrphanDirPath
                                        , string sourceIsOrphanPath
                                        , string sourceEvaluatorPath)
		            : base(viewModel, commandData, DocMgmtCommandIDs.STORLOC_EVAL
                                         , source, sourceStorageLocationPath, false, false, false)
        {
            AddPropertyBinder(SCOrphanDirectoryPathProperty, source, sourceOrphanDirPath);
            AddPropertyBinder(SCIsOrphanProperty, source, sourceIsOrphanPath);
            AddPropertyBinder(SCOrphanDirectoryCandidatesEvaluatorProperty, source, sourceEvaluatorPath);
		}

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            pathCollector.AddPath((EvaluateOrphanDirectoryCandidates c) => c.SCOrphanDirectoryPath);
            // SCIsOrphan and the evaluator are listed along with the path, so the collected paths
            // cover all three values used in GetIsAvailable.
            pathCollector.AddPath((EvaluateOrphanDirectoryCandidates c) => c.SCIsOrphan);
            pathCollector.AddPath((EvaluateOrphanDirectoryCandidates c) => c.SCOrphanDirectoryCandidatesEvaluator);
        }

        protected override bool GetIsAvailable()
        {
            if (base.GetIsAvailable() == false)
            {
                return false;
            }
            if (String.IsNullOrEmpty(SCOrphanDirectoryPath))
            {
                return false;
            }
            // SCIsOrphan is registered without metadata, so it starts as false, and the command
            // stays unavailable until the bound source reports the directory as orphan.
            if (SCIsOrphan == false)
            {
                return false;
            }
            // The evaluator is required up front because ExecuteCommandAsync has no other place to
            // deliver the candidates.
            if (SCOrphanDirectoryCandidatesEvaluator == null)
            {
                return false;
            }
            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            var orphanDirRequest = new OrphanDirectoryRequestData(SCEntity.ID, SCOrphanDirectoryPath);
            // The three type arguments name the service, the request type and the typed payload,
            // so resp.Data is read as IOrphanDirectoryCandidatesData.
            IServerResponse<IOrphanDirectoryCandidatesData> resp = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IOrphanDirectoryRequestData, IOrphanDirectoryCandidatesData>(evt
                                                                                    , (s, req) => s.GetOrphanStorageLocationDirectoryCandidates(req), orphanDirRequest);
            // This must come before the evaluator call: on a failed result the method ends here by
            // exception, and resp.Data is never read.
            resp.Result.ThrowExceptionOnFailed();

            // The evaluator is read from its property after the await, not when availability was
            // checked. It receives the event together with the candidates.
            SCOrphanDirectoryCandidatesEvaluator.EvaluateOrphanDirectoryCandidates(evt, resp.Data.Candidates);
        }

        private static readonly Type thisClass = typeof(EvaluateOrphanDirectoryCandidates);
        public static readonly DependencyProperty SCOrphanDirectoryPathProperty
                                                        = DependencyProperty.Register(nameof(SCOrphanDirectoryPath), typeof(String), thisClass);
        public static readonly DependencyProperty SCOrphanDirectoryCandidatesEvaluatorProperty
                                                        = DependencyProperty.Register(nameof(SCOrphanDirectoryCandidatesEvaluator)
                                                                                      , typeof(IOrphanDirectoryCandidatesEvaluator), thisClass);
        public static readonly DependencyProperty SCIsOrphanProperty
                                                        = DependencyProperty.Register(nameof(SCIsOrphan), typeof(Boolean), thisClass);

        /// <summary>
        /// This command uses the reload processing and done messages rather than the save messages
        /// used by the path update command.
        /// </summary>
        internal static readonly AppCmdData commandData = new AppCmdData("EvaluateOrphanDirectoryCandidates"
                                   , new CmdVerbEvaluate(), new CmdEvaluateOrphanDirectoryCandidatesName(), new CmdEvaluateOrphanDirectoryCandidatesDescription()
                                   , new CmdReloadProcessing(), new CmdReloadDone());


        public String SCOrphanDirectoryPath
        {
            get { return (String)GetValue(SCOrphanDirectoryPathProperty); }
            set { SetValue(SCOrphanDirectoryPathProperty, value); }
        }

        public IOrphanDirectoryCandidatesEvaluator SCOrphanDirectoryCandidatesEvaluator
        {
            get { return (IOrphanDirectoryCandidatesEvaluator)GetValue(SCOrphanDirectoryCandidatesEvaluatorProperty); }
            set { SetValue(SCOrphanDirectoryCandidatesEvaluatorProperty, value); }
        }

        public Boolean SCIsOrphan
        {
            get { return (Boolean)GetValue(SCIsOrphanProperty); }
            set { SetValue(SCIsOrphanProperty, value); }
        }

        [Serializable]
        [UserMessageInfoDeAttribute("Verzeichnis umbenannt oder verschoben")]
        [UserMessageInfoEnAttribute("Directory renamed or moved")]
        public sealed class CmdEvaluateOrphanDirectoryCandidatesName : UserMessage
        {
            public CmdEvaluateOrphanDirectoryCandidatesName()
                : base() { }
        }

        [Serializable]
        [UserMessageInfoDeAttribute("Ermittelt Verzeichnisse, die denselben Inhalt haben")]
        [UserMessageInfoEnAttribute("Determines directories, that have the same content")]
        public sealed class CmdEvaluateOrphanDirectoryCandidatesDescription : UserMessage
        {
            public CmdEvaluateOrphanDirectoryCandidatesDescription()
                : base() { }
        }
    }
}
