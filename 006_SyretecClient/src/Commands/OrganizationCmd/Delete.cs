/*
 * Deletes one organization by handing the delete data it is given to the server's
 * DeleteOrganization call. The AppCmdServerEntityDelete base gets the command ID, the source
 * entity path and the close-on-success flag. This class only supplies the service call, the
 * command ID and the display texts. Availability is left entirely to the base.
 */
using Syretec.Client.View;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Trace;
using Syretec.General.Messages;
using Syretec.General.UAC;
using System;
using System.Threading.Tasks;
using Syretec.Client.Actions;
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.CommandContainer;
using Syretec.Client.EntityViewModelServices;
using Syretec.Client.EntityViewModels;
using Syretec.Client.EntityViewModelsAccess;
using Syretec.Client.Services;
using Syretec.Client.UserMessages;

namespace Syretec.Client.Commands.OrganizationCmd
{
    public class Delete : AppCmdServerEntityDelete<IOrganizationViewModel>
    {
        /// <summary>
        /// Static and shared by every instance: it bundles the command's internal name, its verb,
        /// its name and description texts, and the in-progress and done messages.
        /// </summary>
        static readonly AppCmdData commandData = new AppCmdData("OrganizationDelete", new CmdVerbDelete(), new CmdOrganizationDeleteName(), new CmdOrganizationDeleteDescription(), new CmdDeleteInProgress(), new CmdDeleteDone());

        public Delete(IViewModel viewModel, object entitySource, string? entitySourcePath, bool closeWindowOnSuccess)
            : base(viewModel, commandData, DocMgmtCommandIDs.ORGANIZATION_DELETE, entitySource, entitySourcePath, closeWindowOnSuccess)
        {
        }

        /// <summary>
        /// Adds no condition of its own, so the result is exactly the base check.
        /// </summary>
        protected override bool GetIsAvailable()
        {
            if (!base.GetIsAvailable())
                return false;


            return true;
        }

        /// <summary>
        /// Returns the server response unchecked, unlike DeleteFinal and Update, which call
        /// ThrowExceptionOnFailed themselves. Deciding whether the result counts as a failure is
        /// left to whoever receives it.
        /// </summary>
        protected override async Task<IServerResponseBase> DeleteEntityAsync(ApplicationEvent evt, IEntityDeleteData deletaData)
        {
            return await UIData.ServerSession.CallServiceAsync<IDocumentManagementService, IEntityDeleteData>(evt, (um,p) => um.DeleteOrganization(p), deletaData);
        }

        /// <summary>
        /// The UserMessageInfoDe and UserMessageInfoEn attributes carry the German and English text
        /// that this otherwise empty message class stands for.
        /// </summary>
        [UserMessageInfoDe("Organisation löschen")]
        [UserMessageInfoEn("Delete organization")]
        [Serializable]
        public sealed class CmdOrganizationDeleteName : UserMessage
        {
            public CmdOrganizationDeleteName() : base()
            { }
        }

        [UserMessageInfoDe("Lösche eine bestehende Organisation")]
        [UserMessageInfoEn("Deletes an existing organization")]
        [Serializable]
        public sealed class CmdOrganizationDeleteDescription : UserMessage
        {
            public CmdOrganizationDeleteDescription() : base()
            { }
        }
    }
}
