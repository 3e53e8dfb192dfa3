using System.Collections.ObjectModel;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// List of sample entities for a list view at design time; filled by adding items.
    /// </summary>
    /// <typeparam name="TSample">Type of the sample entities.</typeparam>
    public class SampleDataEntityViewModelList<TSample> : ObservableCollection<TSample>
        where TSample : SampleDataEntityViewModel
    {
    }
}
