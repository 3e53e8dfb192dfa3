/*
 * Permanently deletes every deleted file type in a bound list, after the user confirms. The list
 * base class supplies SCEntityList from entityListSource and entityListSourcePath.
 * ConfirmCommandExecution asks first. ExecuteCommandAsync then sends one request with the IDs of
 * every item the current user may delete permanently in that item's tenant. The command identifier
 * is the single-item FileTypeDeleteFinal, which is also the permission checked per item.
 */
using Syretec.Client.Command;
using Syretec.Client.Composition;
using Syretec.Client.Controls;
using Syretec.Client.EntityViewModels;
using Syretec.Client.Navigation;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using System;
using System.Linq;
using System.Windows;

namespace Syretec.Client.Commands.FileTypeCmd; 

#pragma warning disable SA1402 // File may only contain a single type

public class DeleteFinalAll : AppCmdServerEntityListBase
    {
    private static readonly AppCmdData commandData = new AppCmdData("FileTypeDeleteFinalAll",
        new CmdVerbDelete(), new CmdFileTypeDeleteFinalAllName(), new CmdFileTypeDeleteFinalAllDescription(),
        new CmdDeleteInProgress(), new CmdDeleteDone());

    /// <summary>
    /// Serializable message with no members; the attributes supply the German and English texts.
    /// </summary>
    [Serializable]
    [UserMessageInfoDe("Dateiarten endgültig löschen")]
    [UserMessageInfoEn("Delete file types finally")]
    public sealed class CmdFileTypeDeleteFinalAllName : UserMessage
        {
        public CmdFileTypeDeleteFinalAllName()
        {
        }
        }

    [Serializable]
    [UserMessageInfoDe("Löscht die Dateiarten endgültig")]
    [UserMessageInfoEn("Deletes the file types irrevocably")]
    public sealed class CmdFileTypeDeleteFinalAllDescription : UserMessage
        {
        public CmdFileTypeDeleteFinalAllDescription()
        {
        }
        }


    public DeleteFinalAll(IViewModel viewModel, object entityListSource, string entityListSourcePath)
        : base(viewModel, commandData, EntityCommandId.FileTypeDeleteFinal, entityListSource, entityListSourcePath)
        {
        }

    /// <summary>
    /// Asks whether all entries should really be deleted, with false as the default.
    /// GetValueOrDefault turns a null answer into false, so only an explicit yes lets the command
    /// run.
    /// </summary>
    protected override bool ConfirmCommandExecution()
        {
        return UIData.Navigation.AskQuestion(new AskReallyDeleteAllEntries(), false).GetValueOrDefault();
        }

    protected override async Task ExecuteCommandAsync(ApplicationEvent evt)
        {
        // Filters per item by tenant. For example, with three items in tenants A, B and A and
        // permission only in A, two IDs are sent. The request is still made if no item passes. A
        // failed response is raised as an exception.
        var data = new EntityDeleteManyData(SCEntityList.EntityItems.Where(c => UIData.ServerSession.UserAccessControl.IsAllowedCommand(c.TenantID, EntityCommandId.FileTypeDeleteFinal)).Select(c => c.ID).ToList());
        (await UIData.ServerSession.CallServiceAsync(evt, (IDocumentManagementService um, IClientRequest<IEntityDeleteManyData> p) => um.DeleteFinalManyFileTypes(p), data)).ThrowExceptionOnFailed();
        }
    }
