using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;

namespace Syretec.General.Collections {
   /// <summary>
   /// Schreibgeschützte Sicht auf eine beobachtbare Liste: Lesen über IList, Änderungen der
   /// darunterliegenden Liste werden über CollectionChanged und PropertyChanged gemeldet
   /// </summary>
   /// <typeparam name="TItem">Typ der Elemente, wie die Sicht sie zeigt</typeparam>
   public interface IObservableCollectionRO<TItem>
   : IList<TItem>, IList, INotifyCollectionChanged, INotifyPropertyChanged {
   }
}
