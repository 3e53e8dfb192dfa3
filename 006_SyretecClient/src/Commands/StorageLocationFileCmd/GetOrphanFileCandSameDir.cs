/*
 * Asks the server for candidate files in the same directory as an orphan document and hands the
 * result to the bound evaluator. The request pairs the storage location's ID with the orphan
 * document's ID. A failed response throws before the evaluator is called, so the evaluator only
 * sees candidates from a successful reply.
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

public class GetOrphanFileCandSameDir : GetOrphanFileCandBase
{
  /// <summary>
  /// Uses the evaluate verb with the reload in-progress and done messages, the same pairing as
  /// GetOrphanFileCandSameName.
  /// </summary>
  internal static readonly AppCmdData commandData = new AppCmdData(
    nameof(GetOrphanFileCandSameDir), new CmdVerbEvaluate(), new CmdGetOrphanCandSameDirName(),
    new CmdGetOrphanCandSameDirDesc(), new CmdReloadProcessing(), new CmdReloadDone());

  public GetOrphanFileCandSameDir (IViewModel viewModel, object source, string sourceStorageLocationPath,
    string sourceOrphanDocumentPath, string sourceEvaluatorPath)
    : base(viewModel, commandData, source, sourceStorageLocationPath, sourceOrphanDocumentPath, sourceEvaluatorPath)
  {
  }

  protected override async Task ExecuteCommandAsync (ApplicationEvent evt)
  {
    // SCEntity is the storage location bound through the base constructor's source path.
    OrphanFileRequestData data = new(this.SCEntity!.ID, this.SCOrphanDocument!.ID);

    IServerResponse<IOrphanFileCandidatesData> resp = await UIData.ServerSession
      .CallServiceAsync<IDocumentManagementService, IOrphanFileRequestData, IOrphanFileCandidatesData>(
        evt,
        (s, req) => s.GetOrphanFileCandidatesSameDir(req),
        data);

    resp.Result.ThrowExceptionOnFailed();

    // The evaluator receives the same ApplicationEvent as the server call, together with the
    // returned candidate list.
    this.SCOrphanDocFileCandidatesEvaluator!.EvaluateOrphanFileCandidates(evt, resp.Data.Candidates);
  }

  [Serializable]
  [UserMessageInfoDe("Datei umbenannt")]
  [UserMessageInfoEn("File renamed")]
  public sealed class CmdGetOrphanCandSameDirName : UserMessage
  { }

  [Serializable]
  [UserMessageInfoDe("Ermittelt Dateien im selben Verzeichnis mit passenden Dateieigenschaften")]
  [UserMessageInfoEn("Determines Files within the same folder with fitting properties")]
  public sealed class CmdGetOrphanCandSameDirDesc : UserMessage
  { }
}
