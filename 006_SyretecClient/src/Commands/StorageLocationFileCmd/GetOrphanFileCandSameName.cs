/*
 * Follows the same flow as the same-directory lookup but calls GetOrphanFileCandidatesSameName,
 * whose description message says it matches files by name and file creation time. The storage
 * location and orphan document IDs form the request, and a failed result throws. The returned
 * candidates go to the evaluator along with the triggering ApplicationEvent.
 */
using System;
using System.Threading.Tasks;
using Syretec.Client.Composition;
using Syretec.Client.ExceptionHandling;
using Syretec.Client.UserMessages;
using Syretec.Client.ViewModel;
using Syretec.Client.ViewModels;
using Syretec.Client.EntityViewModels;
using Syretec.General.Communication;
using Syretec.General.Messages;
using Syretec.General.Trace;
using Syretec.Client.Command;

namespace Syretec.Client.Commands.StorageLocationFileCmd;

public class GetOrphanFileCandSameName : GetOrphanFileCandBase
{
  /// <summary>
  /// Registered under its own class name via nameof, so it stays distinct from the same-directory
  /// command that shares its verb and progress messages.
  /// </summary>
  internal static readonly AppCmdData commandData = new AppCmdData(
    nameof(GetOrphanFileCandSameName), new CmdVerbEvaluate(), new CmdGetOrphanFileCandSameName(),
    new CmdGetOrphanFileCandSameNameDesc(), new CmdReloadProcessing(), new CmdReloadDone());

  public GetOrphanFileCandSameName (IViewModel viewModel, object source, string sourceStorageLocationPath,
    string sourceOrphanDocumentPath, string sourceEvaluatorPath)
    : base(viewModel, commandData, source, sourceStorageLocationPath, sourceOrphanDocumentPath, sourceEvaluatorPath)
  { }

  protected override async Task ExecuteCommandAsync (ApplicationEvent evt)
  {
    OrphanFileRequestData data = new(this.SCEntity!.ID, this.SCOrphanDocument!.ID);

    IServerResponse<IOrphanFileCandidatesData> resp = await UIData.ServerSession
      .CallServiceAsync<IDocumentManagementService, IOrphanFileRequestData, IOrphanFileCandidatesData>(
        evt,
        (s, req) => s.GetOrphanFileCandidatesSameName(req),
        data);

    // Throws on failure, so EvaluateOrphanFileCandidates is reached only with data from a
    // successful response.
    resp.Result.ThrowExceptionOnFailed();
    this.SCOrphanDocFileCandidatesEvaluator!.EvaluateOrphanFileCandidates(evt, resp.Data.Candidates);
  }

  [Serializable]
  [UserMessageInfoDe("Datei verschoben")]
  [UserMessageInfoEn("File removed")]
  public sealed class CmdGetOrphanFileCandSameName : UserMessage
  { }

  [Serializable]
  [UserMessageInfoDe("Ermittelt Dateien, die denselben Namen und denselben Erstellungszeipunkt haben")]
  [UserMessageInfoEn("Determines files that have the same name and the same file creation time")]
  public sealed class CmdGetOrphanFileCandSameNameDesc : UserMessage
  { }
}
