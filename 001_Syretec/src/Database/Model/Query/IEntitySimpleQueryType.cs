using System;

using System.Linq.Expressions;

using Syretec.Database;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Query-Type Definition für einfachen Typ (Enum/Scalar)
   /// </summary>
   public interface IEntitySimpleQueryType : IEntityQueryType {
      /// <summary>
      /// Abfragewert für Entity holen
      /// </summary>
      /// <param name="entity">Entity, nicht null</param>
      /// <returns>Abfrage-Wert</returns>
      object GetParameterValue (IEntity entity);

      /// <summary>
      /// Abfragezustand erstellen
      /// </summary>
      /// <param name="parameterValue">Parameter für Abfrage</param>
      /// <returns>Abfragezustand</returns>
      IEntitySimpleQuery CreateSimpleQuery (object parameterValue);
   }
}
