using System;

namespace Syretec.General.Query {
   /// <summary>
   /// QueryType-Informationen zu einem BO welche zur Ermittlung von Abfrage-Entities für diesen Type
   /// </summary>
   public interface IBoQueryType {
      /// <summary>
      /// BO-Name welcher abgefragt wird
      /// </summary>
      String BoName { get; }

      /// <summary>
      /// Name des QueryTypes
      /// </summary>
      String QueryName { get; }

      /// <summary>
      /// Abfrage-Status erstellen
      /// </summary>
      /// <param name="parameterValue">aktueller Parameter-Wert der Abfrage</param>
      /// <returns>Neue Abfrage mit den übergebenen Parametern</returns>
      IBoQuery CreateQuery (ValueType parameterValue);
   }
}
