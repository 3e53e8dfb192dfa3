using System;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Definition eines Abfrage-Types für eine Entit
   /// </summary>
   public interface IEntityQueryType {
      /// <summary>
      /// Name der Entität für diese Query existiert
      /// </summary>
      string EntityName { get; }

      /// <summary>
      /// Name der Query
      /// </summary>
      string Name { get; }

      /// <summary>
      /// Ist es eine skalare Eigenschaft?
      /// </summary>
      bool IsScalar { get; }

      /// <summary>
      /// Pfad der QueryType Eigenschaft
      /// </summary>
      IEnumerable<string> Pathes { get; }

      /// <summary>
      /// Prüft ob ein Entity die eingestellte Query Bedingung erfüllt
      /// </summary>
      /// <param name="entity">Entity (nicht null)</param>
      /// <param name="parameterValue">Parameter für Query-Type</param>
      /// <returns>true wenn Kriterium erfüllt, false wenn nicht</returns>
      bool CheckCondition (IEntity entity, object parameterValue);

      /// <summary>
      /// Neue Query für diesen Querytype erstellen
      /// </summary>
      /// <param name="parameterValue">Parameterwert</param>
      /// <returns>Neue QueryState</returns>
      IEntityQuery CreateQuery (object parameterValue);
   }
}
