using System;
using System.Collections.Generic;

namespace Syretec.General.UAC {
   /// <summary>
   /// Command infos keyed by numeric ID; the string indexer offers the same lookup for IDs given as
   /// text, such as the constants in StandardCommandIDs.
   /// </summary>
   public interface ICommandInfoDict : IEnumerable<KeyValuePair<long, ICommandInfo>> {
      /// <summary>
      /// Indexer über einen ID-Wert
      /// </summary>
      ICommandInfo this[long id] { get; }

      /// <summary>
      /// Indexer über einen ID-Wert
      /// </summary>
      ICommandInfo this[String id] { get; }

      /// <summary>
      /// Enumeration von allen ID's
      /// </summary>
      IEnumerable<long> IDs { get; }

      /// <summary>
      /// Enumeration von allen Infos
      /// </summary>
      IEnumerable<ICommandInfo> CommandInfos { get; }

      /// <summary>
      /// Anzahl der Elemente im Dictionary
      /// </summary>
      Int32 Count { get; }

      /// <summary>
      /// Prüft ob der gegebene Wert im Dictionary enthalten ist
      /// </summary>
      /// <param name="key">Schlüssel welcher geprüft werden soll</param>
      /// <returns>true wenn enthalten, false wenn nicht enthalten</returns>
      bool ContainsID (long key);

      /// <summary>
      /// Ausgabe des Wertes der zu einem Key in der Instanz gefunden wird
      /// </summary>
      /// <param name="key">Schlüssel welcher nach dem Wert gesucht werden soll</param>
      /// <param name="value">Wert der in der Sammlung gefunden wird</param>
      /// <returns>true wenn Wert gefunden, false wenn nicht gefunden</returns>
      bool TryGetValue (long key, out ICommandInfo value);
   }
}
