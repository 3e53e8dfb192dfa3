using Syretec.General.Collections;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Set of entity IDs that tells of every change, e.g. the IDs the user has checked in a list.
    /// </summary>
    public class ObservableIDSet : ObservableSet<long>
    {
    }
}
