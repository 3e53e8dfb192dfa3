using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanDirectoryCandidatesData"/>.
    /// </summary>
    public interface IOrphanDirectoryCandidatesData
    {
        IReadOnlyList<IOrphanDirectoryCandidateData> Candidates { get; }
    }
}
