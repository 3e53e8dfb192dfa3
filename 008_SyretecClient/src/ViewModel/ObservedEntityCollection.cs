using System.Collections.ObjectModel;
using Syretec.General.Collections;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// Read-only view of the entity view models of a list, as views bind to it. It follows the
    /// list it wraps and tells of its changes; it is both a ReadOnlyObservableCollection and the
    /// IObservableCollectionRO the controls name.
    /// </summary>
    /// <typeparam name="TItem">Type of the entity view models.</typeparam>
    public class ObservedEntityCollection<TItem> : ReadOnlyObservableCollection<TItem>, IObservableCollectionRO<TItem>
    {
        public ObservedEntityCollection(ObservableCollection<TItem> list)
            : base(list)
        {
        }
    }
}
