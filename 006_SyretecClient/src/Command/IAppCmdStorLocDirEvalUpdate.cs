/*
 * Extends the general storage directory evaluation update command with a settable SCEvaluation.
 */
using Syretec.Client.ViewModel;
using Syretec.Database.Entities;

namespace Syretec.Client.Command;

public interface IAppCmdStorLocDirEvalUpdate : IAppCmdStorLocDirGenEvalUpdate
{
    IStorageLocationDirectory_Evaluation SCEvaluation { get; set; }
}
