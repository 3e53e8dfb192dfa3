using System;

using System.Linq.Expressions;


namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Query-Type Definition für Abfragen nach allen Elementen in einer Entität-Collection
   /// </summary>
   public interface IEntityAllQueryType : IEntitySimpleQueryType {
      /// <summary>
      /// Abfragezustand erstellen
      /// </summary>
      /// <returns>Abfragezustand</returns>
      IEntityAllQuery CreateAllQuery ();
   }
}
