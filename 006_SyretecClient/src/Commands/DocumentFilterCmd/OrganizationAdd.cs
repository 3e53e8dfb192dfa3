/*
 * Adds an organization to a document filter. The filter comes from the bound view model's entity,
 * and the organization from the bindable SCOrganizationID property. The command can run only when
 * the base check passes and SCOrganizationID is above zero. That property is added to the
 * can-execute dependency paths, so changing it is one of the inputs to that check. Execution sends
 * the filter ID and organization ID together to the document-management service, and a failed
 * result is raised as an exception.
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
    public class OrganizationAdd : AppCmdServerEntityExisting<IDocumentFilterViewModel>, IAppCmdDocumentFilterAddOrganization
    {
        /// <summary>
        /// Used as the owner type when registering SCOrganizationIDProperty; being declared
        /// earlier, it is initialized before that registration runs.
        /// </summary>
        private static readonly Type ThisClass = typeof(OrganizationAdd);

        private static readonly AppCmdData commandData = new AppCmdData("DocumentFilterUpdate",
                                                                        new CmdVerbSave(),
                                                                        cmdName: new CmdDocumentFilterAddOrganizationName(),
                                                                        cmdExplanation: new CmdDocumentFilterAddOrganizationDescription(),
                                                                        cmdDoingIt: new CmdSaveInProgress(),
                                                                        cmdDone: new CmdSaveDone()
                                                                       );

        #region User Messages
        [Serializable]
        [UserMessageInfoDe("Organisation zu Dokumentenfilter hinzufügen")]
        [UserMessageInfoEn("Add organization to document filter")]
        public sealed class CmdDocumentFilterAddOrganizationName : UserMessage
        {
        }

        [Serializable]
        [UserMessageInfoDe("Fügt eine Organisation zum Dokumentenfilter hinzu")]
        [UserMessageInfoEn("Adds an organization to the document filter")]
        public sealed class CmdDocumentFilterAddOrganizationDescription : UserMessage
        {
        }
        #endregion

        #region SCOrganizationID
        /// <summary>
        /// Stored in the dependency property system rather than a field, so it can be set by
        /// binding as well as directly.
        /// </summary>
        public long? SCOrganizationID
        {
            get => (long?)GetValue(SCOrganizationIDProperty);
            set => SetValue(SCOrganizationIDProperty, value);
        }

        /// <summary>
        /// Registered with no default, so the value starts as null and the command stays
        /// unavailable until an organization ID arrives.
        /// </summary>
        public static readonly DependencyProperty SCOrganizationIDProperty =
                                              DependencyProperty.Register("SCOrganizationID", typeof(long?), ThisClass);
        #endregion

        public OrganizationAdd(IViewModel viewModel, object source, string entitySourcePath)
            : base(viewModel, commandData, DocMgmtCommandIDs.DOCFILTER_UPDATE, source, entitySourcePath) { }

        protected override void AddCanBeExecutedDependencies(PathCollector<AppCmdBase> pathCollector)
        {
            base.AddCanBeExecutedDependencies(pathCollector);
            // Added after the base call so the base paths remain; this marks SCOrganizationID as
            // an extra input for the can-execute check.
            pathCollector.AddPath(this, c => c.SCOrganizationID);
        }

        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
            {
                return false;
            }
            // Uses the lifted > on long?: null yields false, 0 and -1 yield false, and 15 yields
            // true when the base check passed.
            return SCOrganizationID > 0;
        }

        protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
            // Only a missing value is caught here, since .Value below would throw on null; the
            // positive-ID rule exists only in GetIsAvailable.
            if (SCOrganizationID is null)
            {
                return;
            }

            // The bound entity is the filter itself, because the command's type argument is the
            // filter view model, and the organization ID is the one to link.
            var request = new DocumentFilterAddOrganizationData(SCEntity.ID, SCOrganizationID.Value);
            var result = await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IDocumentFilterAddOrganizationData>(evt, (um, p) => um.UpdateDocumentFilterAddOrganization(p), request);
            // Raises an exception when the server rejects the add, instead of returning normally.
            result.Result.ThrowExceptionOnFailed();
        }
    }
}
