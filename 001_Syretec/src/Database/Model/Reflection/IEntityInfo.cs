using System.Collections.Generic;

using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Beschreibung eine Entity eines Datenmodells
   /// </summary>
   public interface IEntityInfo {
      /// <summary>
      /// Entity-Name
      /// </summary>
      string EntityName { get; }

      /// <summary>
      /// QueryType by ID
      /// </summary>
      /// <param name="id">ID-Wert</param>
      /// <returns>ID-Query</returns>
      IEntityIdQuery GetIdQuery (long id);

      /// <summary>
      /// ID-Abfrage-Typ, null wenn nicht verfügbar
      /// </summary>
      IEntitySimpleQueryType IdQueryType { get; }

      /// <summary>
      /// Alle-Abfrage, null wenn nicht verfügbar
      /// </summary>
      IEntitySimpleQuery AllQuery { get; }

      /// <summary>
      /// Skalare Eigenschaften dieses Entity
      /// </summary>
      IEnumerable<IScalarPropertyInfo> ScalarProperties { get; }

      /// <summary>
      /// Navigations-Eigenschaften dieses Entity
      /// </summary>
      IEnumerable<INavigationPropertySingleInfo> Targets { get; }

      /// <summary>
      /// Liste von Navigationseigenschaften dieses Entity
      /// </summary>
      IEnumerable<INavigationPropertyListInfo> TargetLists { get; }

      /// <summary>
      /// Skalare Eigenschaft in diesem Entity holen
      /// </summary>
      /// <param name="path">Pfad zu skalarer Eigenschaft</param>
      /// <returns>Skalare Eigenschaftens-Definition</returns>
      IScalarPropertyInfo GetScalarProperty (string path);

      /// <summary>
      /// Navigationseigenschaft in diesem Entity bestimmen
      /// </summary>
      /// <param name="path">Pfad zu Navigationseigenschaft</param>
      /// <returns>Navigations-Eigenschaften</returns>
      INavigationPropertySingleInfo GetTarget (string path);

      /// <summary>
      /// Navigationsliste in diesem Entity bestimmen
      /// </summary>
      /// <param name="path">Pfad zu Navigationsliste</param>
      /// <returns>Definition der Liste mit möglichem Zugriff auf Items</returns>
      INavigationPropertyListInfo GetTargetList (string path);

      /// <summary>
      /// Query-Typ zum Namen holen
      /// </summary>
      /// <param name="name">Name des Query-Typen</param>
      /// <returns>Query-Typ-Instanz</returns>
      IEntityQueryType GetQueryTypeByName (string name);
   }
}
