/*
 * Receives the triggering application event together with a read-only list of candidate files for
 * an orphan document.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System.Collections.Generic;
using System.Security.AccessControl;

namespace Syretec.Client.ViewModels;

public interface IOrphanDocFileCandidatesEvaluator
{
   #region Methods

   void EvaluateOrphanFileCandidates( ApplicationEvent evt, IReadOnlyList<IOrphanFileCandidateData> candidates );

   #endregion
}
