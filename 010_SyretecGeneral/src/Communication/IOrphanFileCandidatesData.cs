using System.Collections.Generic;

namespace Syretec.General.Communication
{
    /// <summary>
    /// Implemented by <see cref="OrphanFileCandidatesData"/>.
    /// </summary>
    public interface IOrphanFileCandidatesData
    {
        IReadOnlyList<IOrphanFileCandidateData> Candidates { get; }
    }
}
