using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Syretec.Client.ViewModel
{
    /// <summary>
    /// The part of a list of entity view models that does not depend on the kind of entity: its
    /// entries, and the event that tells of every change of them.
    /// </summary>
    public interface IEntityListViewModelBase : IViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised after every change of the entries.
        /// </summary>
        event EventHandler<ListChangedEventArgs> ListChanged;

        /// <summary>
        /// The entity view models of the list in its order.
        /// </summary>
        IEnumerable<IEntityViewModel> EntityItems { get; }

        /// <summary>
        /// The entries of the list as they are now, for code that counts them or filters them by
        /// type.
        /// </summary>
        IReadOnlyCollection<IEntityViewModel> Items => EntityItems.ToList();
    }
}
