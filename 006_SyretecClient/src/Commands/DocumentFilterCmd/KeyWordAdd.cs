/*
 * Adds a keyword to a document filter. The filter comes from the bound view model's entity, and
 * the keyword comes from the SCKeyWordID dependency property, which must be set before the command
 * can run. Availability combines the base check with a positive-ID test. SCKeyWordID is added to
 * the can-execute dependency paths, so a new value is one of the inputs. On execution both IDs go
 * to the document-management service in one request, and a failed result is raised as an
 * exception.
 */
#nullable enable 

namespace Syretec.Client.Commands.DocumentFilterCmd
{
    using Syretec.Client;
    using Syretec.Client.Command;
    using Syretec.Client.Composition;
    using Syretec.Client.Controls;
    using Syretec.Client.EntityViewModels;
    using Syretec.Client.UserMessages;
    using Syretec.Client.ViewModel;
    using Syretec.General.Communication;
    using Syretec.General.Messages;
    using Syretec.General.Trace;
    using Syretec.General.UAC;
    using System;
    using System.Linq.Expressions;
    using System.Threading.Tasks;
    using System.Windows;
    public class KeyWordAdd : AppCmdServerEntityExisting<IDocumentFilterViewModel>, IAppCmdDocumentFilterAddKeyWord
    {
        /// <summary>
        /// Owner type for the dependency property registration below. It is ready in time because
        /// static fields are initialized in textual order and this one comes first.
        /// </summary>
        private static readonly Type ThisClass = typeof(KeyWordAdd);

        private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterUpdate",
                                                                        new CmdVerbSave(),
                                                                        cmdName: new CmdDocumentFilterAddKeyWordName(),
                                                                        cmdExplanation: new CmdDocumentFilterAddKeyWordDescription(),
                                                                        cmdDoingIt: new CmdSaveInProgress(),
                                                                        cmdDone: new CmdSaveDone()
                                                                       );

        #region User Messages
        [Serializable]
        [UserMessageInfoDe("Schlagwort zu Dokumentenfilter hinzufügen")]
        [UserMessageInfoEn("Add keyword to document filter")]
        public sealed class CmdDocumentFilterAddKeyWordName : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Fügt ein Schlagwort zum Dokumentenfilter hinzu")]
        [UserMessageInfoEn("Adds a keyword to the document filter")]
        public sealed class CmdDocumentFilterAddKeyWordDescription : UserMessage
        {
        }
        #endregion

        #region SCKeyWordID
        public long? SCKeyWordID
        {
            get => (long?)GetValue(SCKeyWordIDProperty);
            set => SetValue(SCKeyWordIDProperty, value);
        }

        /// <summary>
        /// Registered without metadata, so the default is null. The command therefore starts
        /// unavailable until an ID is assigned, for example through a binding.
        /// </summary>
        public static readonly DependencyProperty SCKeyWordIDProperty =
                                              DependencyProperty.Register("SCKeyWordID", typeof(long?), ThisClass);
        #endregion

        public KeyWordAdd(IViewModel viewModel, object source, string entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath) { }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // The base paths are added first and kept; the lambda names SCKeyWordID as an extra
            // property the collector records for this command.
            pathCollector.AddPath(this, c => c.SCKeyWordID);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
            {
                return false;
            }
            // Lifted comparison on long?: null > 0 is false, so an unset ID gives false. 0 or -3
            // also give false; 42 gives true.
            return SCKeyWordID > 0;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Only null is checked here, which is all that the .Value access below needs; the
            // positive-ID rule lives only in GetIsAvailable. Returning early ends the command
            // without any server call.
            if (SCKeyWordID is null)
            {
                return;
            }

            // SCEntity.ID is the filter itself here, because the command is typed to the filter
            // view model; the second ID names the keyword to link.
            var request = new DocumentFilterAddKeyWordData(SCEntity.ID, SCKeyWordID.Value);
            var result = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentFilterAddKeyWordData>(evt, (um, p) => um.UpdateDocumentFilterAddKeyWord(p), request);
            // Turns a failed server outcome into an exception, so the add is not silently dropped.
            result.Result.ThrowExceptionOnFailed();
        }
    }
}
