using System;


namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Interface für die Entity-Abfrage je Entity-Typ einfachen Typ (Scalar, Enum, ID)
   /// </summary>
   public interface IEntitySimpleQuery : IEntityQuery {
      /// <summary>
      /// QueryType
      /// </summary>
      IEntitySimpleQueryType SimpleQueryType { get; }
   }
}
