using System;
using System.Collections;
using System.Collections.Generic;

namespace Syretec.General.Collections {

   /// <summary>
   /// Art der Änderung eines Observable-Sets
   /// </summary>
   public enum NotifySetChangedAction {
      /// <summary>
      /// Element wurde hinzugefügt
      /// </summary>
      Add,
      /// <summary>
      /// Element wurde entfernt
      /// </summary>
      Remove,
      /// <summary>
      /// Inhalt wurde geleert
      /// </summary>
      Clear
   }

   /// <summary>
   /// Set with change notification; SetChanged reports Add, Remove or Clear through
   /// NotifySetChangedAction.
   /// </summary>
   public interface IObservableSet<TItem>
   : IEnumerable<TItem> {

      /// <summary>
      /// Ereignis, start wenn Änderung der Liste
      /// </summary>
      event EventHandler<NotifySetChangedEventArgs<TItem>> SetChanged;

      /// <summary>
      /// Element hinzufügen
      /// </summary>
      /// <param name="item">Element welches zu der Liste hinzugefügt werden soll</param>
      void Add (TItem item);

      /// <summary>
      /// Element entfernen
      /// </summary>
      /// <param name="item">Element welches aus der Liste entfernt werden soll</param>
      void Remove (TItem item);

      /// <summary>
      /// Prüft ob ein Element in der List vorhanden ist
      /// </summary>
      /// <param name="item">Zu prüfendes Element</param>
      /// <returns>true wenn in der List, false wenn nicht in der List</returns>
      bool Contains (TItem item);

      /// <summary>
      /// Clear Collection
      /// </summary>
      void Clear ();

      /// <summary>
      /// Anzahl der Elemente in der Liste
      /// </summary>
      int Count { get; }
   }

}
