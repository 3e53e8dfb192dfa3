/*
 * Reloads the document list by passing the triggering event to an injected
 * IDocumentListQueryUpdater. The command keeps no state of its own beyond that updater, and the
 * whole reload happens in the updater. Its command data gives a load verb, a name and an
 * explanation, but no in-progress or done messages.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.ViewModels;
using Syretec.General.Messages;
using Syretec.General.Trace;

namespace Syretec.Client.Commands.DocumentCmd
{
    /*--------------------------------------------------------------------------------------------------*/

    /// <summary>
    /// Command that loads the document list.
    /// </summary>
    public class Load : AppCmdBase
    {
        public Load(ViewModel.IViewModel viewModel, IDocumentListQueryUpdater documentListQueryUpdater) :
            base(viewModel, commandData, true)
        {
            // The updater is required. Passing null fails at construction, so ExecuteCommandAsync
            // never has to check it.
            this.documentListQueryUpdater = documentListQueryUpdater ?? throw new System.ArgumentNullException(nameof(documentListQueryUpdater));
        }

        /// <summary>
        /// The event is forwarded so that the updater's work runs under this command's application
        /// event.
        /// </summary>
        protected override async Task ExecuteCommandAsync(ApplicationEvent evt) => await documentListQueryUpdater.UpdateDocumentListQueryAsync(evt);


        /// <summary>
        /// Set once in the constructor and never reassigned.
        /// </summary>
        private readonly IDocumentListQueryUpdater documentListQueryUpdater;

        /// <summary>
        /// app command data.
        /// </summary>
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocumentsLoad",
            cmdVerb: new UserMessages.CmdVerbLoad(),
            cmdName: new CmdDocumentLoadName(),
            cmdExplanation: new CmdDocumentLoadDescritpion());

        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Dokumente laden")]
        [UserMessageInfoEn("Load documents")]
        [Serializable]
        public sealed class CmdDocumentLoadName : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the message carries no data.
            /// </summary>
            public CmdDocumentLoadName() { }
        }


        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Lädt die ausgewählten Dokumente aus der Datenbank")]
        [UserMessageInfoEn("Loads the selected documents from the data base")]
        [Serializable]
        public sealed class CmdDocumentLoadDescritpion : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the constructor takes nothing.
            /// </summary>
            public CmdDocumentLoadDescritpion() { }
        }
    }
}
