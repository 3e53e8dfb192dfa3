using System.ComponentModel;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// How a view that lists entities presents them: whether the detail of the selected entry is
    /// shown beside the list.
    /// </summary>
    public class ListPresentationViewModel : INotifyPropertyChanged
    {
        private bool isDetailViewVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsDetailViewVisible
        {
            get => isDetailViewVisible;
            set
            {
                if (isDetailViewVisible == value)
                    return;

                isDetailViewVisible = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsDetailViewVisible)));
            }
        }
    }
}
