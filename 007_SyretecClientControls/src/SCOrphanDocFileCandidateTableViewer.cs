using Syretec.Client.ViewModels;

namespace Syretec.Client.Controls
{
    /// <summary>
    /// A table viewer to display <see cref="IOrphanDocFileCandidateViewModel"/>.
    /// </summary>
    public class SCOrphanDocFileCandidateTableViewer : SCBoTableViewer<IOrphanDocFileCandidateViewModel>
    {
    }
}
