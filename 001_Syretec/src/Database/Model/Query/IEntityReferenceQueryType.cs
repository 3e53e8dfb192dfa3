using System;

using System.Linq.Expressions;


namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Query-Type Definition für Abfragen nach einer Referenz in einer Entität-Collection
   /// </summary>
   public interface IEntityReferenceQueryType : IEntitySingleFieldQueryType {
      /// <summary>
      /// Abfragezustand erstellen
      /// </summary>
      /// <param name="parameterId">Parameter-ID</param>
      /// <returns>Abfragezustand</returns>
      IEntityReferenceQuery CreateReferenceQuery (long parameterId);
   }
}
