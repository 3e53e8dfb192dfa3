/*
 * Adds a document kind to a document filter. The filter ID comes from the bound filter view model,
 * and the kind ID comes from the SCKindID dependency property. The command is available only when
 * the base allows it and SCKindID is positive. SCKindID is registered as a can-execute dependency
 * path, so setting it is one of the inputs to that check. Execution sends both IDs in a single
 * request to the document-management service and raises an exception if the server reports
 * failure.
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
    public class KindAdd : AppCmdServerEntityExisting<IDocumentFilterViewModel>, IAppCmdDocumentFilterAddKind
    {
        /// <summary>
        /// Must be set before SCKindIDProperty registers with it; textual order of the static
        /// initializers guarantees this.
        /// </summary>
        private static readonly Type ThisClass = typeof(KindAdd);

        private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterUpdate",
                                                                        new CmdVerbSave(),
                                                                        cmdName: new CmdDocumentFilterAddKindName(),
                                                                        cmdExplanation: new CmdDocumentFilterAddKindDescription(),
                                                                        cmdDoingIt: new CmdSaveInProgress(),
                                                                        cmdDone: new CmdSaveDone()
                                                                       );

        #region User Messages
        [Serializable]
        [UserMessageInfoDe("Dokumentenart zu Dokumentenfilter hinzufügen")]
        [UserMessageInfoEn("Add document kind to document filter")]
        public sealed class CmdDocumentFilterAddKindName : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Fügt eine Dokumentenart zum Dokumentenfilter hinzu")]
        [UserMessageInfoEn("Adds a document kind to the document filter")]
        public sealed class CmdDocumentFilterAddKindDescription : UserMessage
        {
        }
        #endregion

        #region SCKindID
        public long? SCKindID
        {
            get => (long?)GetValue(SCKindIDProperty);
            set => SetValue(SCKindIDProperty, value);
        }

        /// <summary>
        /// No default value is supplied, so SCKindID begins as null and GetIsAvailable reports
        /// false until a kind is chosen.
        /// </summary>
        public static readonly DependencyProperty SCKindIDProperty =
                                              DependencyProperty.Register("SCKindID", typeof(long?), ThisClass);
        #endregion

        public KindAdd(IViewModel viewModel, object source, string entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath) { }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // Appended after the base paths so those still apply; the expression identifies
            // SCKindID as this command's own dependency.
            pathCollector.AddPath(this, c => c.SCKindID);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
            {
                return false;
            }
            // A null SCKindID compares as false, so unset, 0 and negative IDs all make the command
            // unavailable; an ID of 7 makes it available if the base agrees.
            return SCKindID > 0;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Guards the .Value call below. A non-null but non-positive ID is not rejected here,
            // only in GetIsAvailable.
            if (SCKindID is null)
            {
                return;
            }

            // The first ID is the filter, because this command's entity type is the filter view
            // model; the second is the kind being linked.
            var request = new DocumentFilterAddKindData(SCEntity.ID, SCKindID.Value);
            var result = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentFilterAddKindData>(evt, (um, p) => um.UpdateDocumentFilterAddKind(p), request);
            result.Result.ThrowExceptionOnFailed();
        }
    }
}
