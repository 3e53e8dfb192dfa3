/*
 * Wraps a read-only list of orphan file candidates, keeping the list reference exactly as passed.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class OrphanFileCandidatesData : IOrphanFileCandidatesData
    {
        public OrphanFileCandidatesData(IReadOnlyList<IOrphanFileCandidateData> candidates)
        {
            Candidates = candidates;
        }

        public IReadOnlyList<IOrphanFileCandidateData> Candidates { get; }
    }
}
