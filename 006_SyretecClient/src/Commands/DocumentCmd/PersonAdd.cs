/*
 * Adds a person to an existing document, optionally with a relation ID. The person ID and relation
 * ID are settable dependency properties, and both are registered as dependencies of availability.
 * The command is available only when the person ID is positive. ExecuteCommandAsync sends the
 * document's ID and both values to UpdateDocumentAddPerson and turns a failed result into an
 * exception. The structure matches the organization add command, with person types in place of
 * organization types.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.EntityViewModels;
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.General.UAC;


namespace Syretec.Client.Commands.DocumentCmd
{
    /*--------------------------------------------------------------------------------------------------*/

    /// <summary>
    /// Command that adds a person to a document.
    /// </summary>
    public class PersonAdd : AppCmdServerEntityExisting<IDocumentViewModel>, IAppCmdDocumentAddPerson
    {
        /// <summary>
        /// Registers under DOCUMENT_UPDATE. The static commandData is initialised before the base
        /// call uses it.
        /// </summary>
        public PersonAdd(IViewModel viewModel, object source, string entitySourcePath) :
            base(viewModel, commandData, DocMgmtCommandIDs.DOCUMENT_UPDATE, source, entitySourcePath, false, false, false)
        { }

        protected override void AddCanBeExecutedDependencies(Client.Controls.PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            // Both IDs are watched, though only the person ID affects availability.
            pathCollector.AddPath<PersonAdd>(this, c => c.SCPersonID);
            pathCollector.AddPath<PersonAdd>(this, c => c.SCPersonRelationID);
        }


        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            // Null needs its own test because null <= 0 is false for long?. Any ID of 0 or below
            // is also rejected.
            if (SCPersonID == null || SCPersonID <= 0)
                return false;

            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // This repeats only the null part of the availability check, so that .Value below
            // cannot throw.
            if (SCPersonID == null)
                return;


            // Create the operation data.
            // -----
            var requestData = new DocumentAddPersonData(SCEntity.ID, SCPersonID.Value, SCPersonRelationID);

            // Call the server.
            // -----
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentAddPersonData>(
                evt, (um, p) => um.UpdateDocumentAddPerson(p), requestData);

            // Throw exception if the operation has failed.
            response.Result.ThrowExceptionOnFailed();
        }



        /// <summary>
        /// Settable directly; the value is stored in the dependency property, so changes reach the
        /// availability dependencies.
        /// </summary>
        public long? SCPersonID
        {
            get => (long?)GetValue(SCPersonIDProperty);
            set => SetValue(SCPersonIDProperty, value);
        }

        /// <summary>
        /// Optional; availability and execution work without it.
        /// </summary>
        public long? SCPersonRelationID
        {
            get => (long?)GetValue(SCPersonRelationIDProperty);
            set => SetValue(SCPersonRelationIDProperty, value);
        }


        /// <summary>
        /// app command data.
        /// </summary>
        /// <remarks>
        /// 11401
        /// </remarks>
        private static readonly AppCmdData commandData = new AppCmdData(
            actionId: "DocumentUpdate",
            cmdVerb: new UserMessages.CmdVerbSave(),
            cmdName: new CmdDocumentAddPersonName(),
            cmdExplanation: new CmdDocumentAddPersonDescription(),
            cmdDoingIt: new UserMessages.CmdSaveInProgress(),
            cmdDone: new UserMessages.CmdSaveDone());

        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Person zu Dokument hinzufügen")]
        [UserMessageInfoEn("Add person to document")]
        [Serializable]
        public sealed class CmdDocumentAddPersonName : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the message carries no data.
            /// </summary>
            public CmdDocumentAddPersonName() { }
        }

        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Fügt die Person zum Dokument hinzu")]
        [UserMessageInfoEn("Adds the person to the document")]
        [Serializable]
        public sealed class CmdDocumentAddPersonDescription : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the constructor takes nothing.
            /// </summary>
            public CmdDocumentAddPersonDescription() { }
        }



        /// <summary>
        /// Owner type for the two registrations below.
        /// </summary>
        private static readonly Type ThisClass = typeof(PersonAdd);

        /// <summary>
        /// With no metadata, both IDs default to null, so the command stays unavailable until a
        /// person ID is set.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SCPersonIDProperty = System.Windows.DependencyProperty.Register(
            nameof(SCPersonID), typeof(long?), ThisClass);

        public static readonly System.Windows.DependencyProperty SCPersonRelationIDProperty = System.Windows.DependencyProperty.Register(
            nameof(SCPersonRelationID), typeof(long?), ThisClass);
    }
}
