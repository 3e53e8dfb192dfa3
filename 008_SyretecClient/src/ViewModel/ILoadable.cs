using System.ComponentModel;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Something whose data is loaded in the background; IsLoading tells a view to show that the
    /// data is not there yet.
    /// </summary>
    public interface ILoadable : INotifyPropertyChanged
    {
        /// <summary>
        /// True while a load runs.
        /// </summary>
        bool IsLoading { get; }
    }
}
