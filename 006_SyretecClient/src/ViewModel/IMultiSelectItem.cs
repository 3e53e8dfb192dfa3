using System.ComponentModel;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Entry of a list in which the user checks several entries.
    /// </summary>
    public interface IMultiSelectItem : INotifyPropertyChanged
    {
        /// <summary>
        /// True while the entry is checked.
        /// </summary>
        bool IsSelected { get; set; }
    }
}
