/*
 * Adds an organization to an existing document, optionally with a relation ID. Callers set the
 * organization ID and relation ID through two settable dependency properties. Both properties are
 * registered as dependencies of the availability check. The command becomes available once the
 * organization ID is positive. ExecuteCommandAsync sends the document's ID together with both
 * values to UpdateDocumentAddOrganization and throws if the server reports failure.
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
    /// Command that adds an organization to a document.
    /// </summary>
    public class OrganizationAdd : AppCmdServerEntityExisting<IDocumentViewModel>, IAppCmdDocumentAddOrganization
    {
        /// <summary>
        /// The command registers under DOCUMENT_UPDATE. The static commandData is initialised
        /// before this constructor runs.
        /// </summary>
        public OrganizationAdd(IViewModel viewModel, object source, string entitySourcePath) :
            base(viewModel, commandData, DocMgmtCommandIDs.DOCUMENT_UPDATE, source, entitySourcePath, false, false, false)
        { }

        protected override void AddCanBeExecutedDependencies(Client.Controls.PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);

            // Both IDs are tracked, although availability below depends only on the organization
            // ID.
            pathCollector.AddPath<OrganizationAdd>(this, c => c.SCOrganizationID);
            pathCollector.AddPath<OrganizationAdd>(this, c => c.SCOrganizationRelationID);
        }


        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;

            // Null is tested first because null <= 0 is false for long?. An ID of 0 or below, as
            // well as a missing one, keeps the command unavailable.
            if (SCOrganizationID == null || SCOrganizationID <= 0)
                return false;

            return true;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // This guards only against null. Non-positive IDs are left to the availability check.
            if (SCOrganizationID == null)
                return;


            // Create the operation data.
            // -----
            var requestData = new DocumentAddOrganizationData(SCEntity.ID, SCOrganizationID.Value, SCOrganizationRelationID);

            // Call the server.
            // -----
            var response = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentAddOrganizationData>(
                evt, (um, p) => um.UpdateDocumentAddOrganization(p), requestData);

            // Throw exception if the operation has failed.
            response.Result.ThrowExceptionOnFailed();
        }



        /// <summary>
        /// Unlike the read-only bound properties of the navigation commands, this is set directly,
        /// and setting it stores the value in the dependency property.
        /// </summary>
        public long? SCOrganizationID
        {
            get => (long?)GetValue(SCOrganizationIDProperty);
            set => SetValue(SCOrganizationIDProperty, value);
        }

        /// <summary>
        /// Optional; nothing in this command requires a value.
        /// </summary>
        public long? SCOrganizationRelationID
        {
            get => (long?)GetValue(SCOrganizationRelationIDProperty);
            set => SetValue(SCOrganizationRelationIDProperty, value);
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
            cmdName: new CmdDocumentAddOrganizationName(),
            cmdExplanation: new CmdDocumentAddOrganizationDescription(),
            cmdDoingIt: new UserMessages.CmdSaveInProgress(),
            cmdDone: new UserMessages.CmdSaveDone());

        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Organisation zu Dokument hinzufügen")]
        [UserMessageInfoEn("Add organization to document")]
        [Serializable]
        public sealed class CmdDocumentAddOrganizationName : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the message carries no data.
            /// </summary>
            public CmdDocumentAddOrganizationName() { }
        }

        /// <summary>
        /// User message.
        /// </summary>
        [UserMessageInfoDe("Fügt eine Organisation zum Dokument hinzu")]
        [UserMessageInfoEn("Adds an organization to the document")]
        [Serializable]
        public sealed class CmdDocumentAddOrganizationDescription : UserMessage
        {
            /// <summary>
            /// Text comes from the attributes; the constructor takes nothing.
            /// </summary>
            public CmdDocumentAddOrganizationDescription() { }
        }


        /// <summary>
        /// Owner type used when the two dependency properties are registered.
        /// </summary>
        private static readonly Type ThisClass = typeof(OrganizationAdd);

        /// <summary>
        /// Registered without metadata, so both IDs default to null and the command starts
        /// unavailable.
        /// </summary>
        public static readonly System.Windows.DependencyProperty SCOrganizationIDProperty = System.Windows.DependencyProperty.Register(
            nameof(SCOrganizationID), typeof(long?), ThisClass);

        public static readonly System.Windows.DependencyProperty SCOrganizationRelationIDProperty = System.Windows.DependencyProperty.Register(
            nameof(SCOrganizationRelationID), typeof(long?), ThisClass);
    }
}
