/*
 * Receives the triggering application event together with a read-only list of candidate
 * directories for an orphan directory.
 */
using Syretec.Client.ViewModel;
using Syretec.General.Communication;
using Syretec.General.Trace;
using System.Collections.Generic;
using System.Security.AccessControl;

namespace Syretec.Client.ViewModels;

public interface IOrphanDirectoryCandidatesEvaluator
{
   #region Methods

   void EvaluateOrphanDirectoryCandidates( ApplicationEvent evt, IReadOnlyList<IOrphanDirectoryCandidateData> candidates );

   #endregion
}
