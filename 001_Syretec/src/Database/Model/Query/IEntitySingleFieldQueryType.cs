using System;

using System.Linq.Expressions;


namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Query-Type Definition für eine einzelne skalare Eigenschaft
   /// </summary>
   public interface IEntitySingleFieldQueryType : IEntitySimpleQueryType {
      /// <summary>
      /// Abfragezustand erstellen
      /// </summary>
      /// <param name="parameterValue">Parameter für Abfrage</param>
      /// <returns>Abfragezustand</returns>
      IEntitySingleFieldQuery CreateSingleFieldQuery (object parameterValue);
   }
}
