using System;
using System.Collections.Generic;

namespace Syretec.General.UAC {

   /// <summary>
   /// Module infos keyed by string ID, such as StandardUACModuleIDs.General.
   /// </summary>
   public interface IUACModuleInfoDict : IEnumerable<KeyValuePair<String, IUACModuleInfo>> {
      /// <summary>
      /// Indexer über einen ID-Wert
      /// </summary>
      IUACModuleInfo this[String id] { get; }

      /// <summary>
      /// Enumeration von allen ID's
      /// </summary>
      IEnumerable<String> IDs { get; }

      /// <summary>
      /// Enumeration von allen Infos
      /// </summary>
      IEnumerable<IUACModuleInfo> ModuleInfos { get; }

      /// <summary>
      /// Anzahl der Elemente im Dictionary
      /// </summary>
      Int32 Count { get; }

      /// <summary>
      /// Prüft ob der gegebene Wert im Dictionary enthalten ist
      /// </summary>
      /// <param name="key">Schlüssel welcher geprüft werden soll</param>
      /// <returns>true wenn enthalten, false wenn nicht enthalten</returns>
      bool ContainsID (String key);

      /// <summary>
      /// Ausgabe des Wertes der zu einem Key in der Instanz gefunden wird
      /// </summary>
      /// <param name="key">Schlüssel welcher nach dem Wert gesucht werden soll</param>
      /// <param name="value">Wert der in der Sammlung gefunden wird</param>
      /// <returns>true wenn Wert gefunden, false wenn nicht gefunden</returns>
      bool TryGetValue (String key, out IUACModuleInfo value);
   }
}
