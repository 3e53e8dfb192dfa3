using System;

using System.Linq.Expressions;


namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Query-Type Definition für Abfragen nach einer einzelnen ID in einer Entität-Collection
   /// </summary>
   public interface IEntityIdQueryType : IEntitySingleFieldQueryType {
      /// <summary>
      /// Abfragezustand erstellen
      /// </summary>
      /// <param name="id">Gesuchte ID</param>
      /// <returns>Abfragezustand</returns>
      IEntityIdQuery CreateIdQuery (long id);
   }
}
