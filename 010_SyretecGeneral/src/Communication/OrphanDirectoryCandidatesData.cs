/*
 * Wraps a read-only list of orphan directory candidates; the list reference is stored as passed,
 * not copied.
 */
using System.Collections.Generic;

namespace Syretec.General.Communication
{
    public class OrphanDirectoryCandidatesData : IOrphanDirectoryCandidatesData
    {
        public OrphanDirectoryCandidatesData(IReadOnlyList<IOrphanDirectoryCandidateData> candidates)
        {
            Candidates = candidates;
        }

        public IReadOnlyList<IOrphanDirectoryCandidateData> Candidates { get; }
    }
}
