using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{

    /// <summary>
    /// A table viewer to display <see cref="IOrphanDocDirCandidateViewModel"/>.
    /// </summary>
    public class SCOrphanDocDirCandidateTableViewer : SCBoTableViewer<IOrphanDocDirCandidateViewModel>
    {
    }
}
