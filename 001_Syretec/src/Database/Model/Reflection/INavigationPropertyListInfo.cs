using System.Linq.Expressions;
using System.Collections.Generic;

using Syretec.Database.Model.Query;

namespace Syretec.Database.Model.Reflection {
   /// <summary>
   /// Info zu einer Navigationsliste
   /// </summary>
   public interface INavigationPropertyListInfo : INavigationPropertyInfo {
      /// <summary>
      /// Navigationsliste aus einem Entity holen
      /// </summary>
      /// <param name="source">Quell-Entity, null nicht zulässig</param>
      /// <returns>Liste mit ausgelesenen Werten</returns>
      ITargetEntityList GetTargets (IEntity source);

      /// <summary>
      /// Navigationslisten-Elemente über eine Source-Entity finden
      /// </summary>
      /// <param name="source">Quell-Entity, null nicht zulässig</param>
      /// <returns>Liste mit Elementen</returns>
      IEnumerable<IEntity> GetTargetItems (IEntity source);

      /// <summary>
      /// QueryType der darunterliegenden Navigations-Liste
      /// </summary>
      IEntitySimpleQueryType TargetListQueryType { get; }

      /// <summary>
      /// Query für die Zielliste
      /// </summary>
      /// <param name="sourceID">ID der Quelle</param>
      /// <returns>Zielliste-Query für ID</returns>
      IEntitySimpleQuery GetTargetQuery (long sourceID);
   }
}
