using System;
using Syretec.General.Communication;
using System.Linq.Expressions;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Query-Type Definition für Abfragen nach einer Referenz in einer Entität-Collection
   /// </summary>
   public interface IEntityReferenceNullableQueryType : IEntitySimpleQueryType {
      /// <summary>
      /// Abfragezustand erstellen
      /// </summary>
      /// <param name="refId">Referenz-ID</param>
      /// <returns>Abfragezustand</returns>
      IEntityReferenceNullableQuery CreateReferenceNullableQuery (IQPNullableID refId);
   }
}
