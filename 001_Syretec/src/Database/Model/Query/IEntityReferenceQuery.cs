using System.Linq.Expressions;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Interface für die Entity-Abfrage je Entity-Typ nach einer Referenz
   /// </summary>
   public interface IEntityReferenceQuery : IEntitySingleFieldQuery {
      /// <summary>
      /// QueryType
      /// </summary>
      IEntityReferenceQueryType ReferenceQueryType { get; }

      /// <summary>
      /// Referenz ID
      /// </summary>
      long ReferenceID { get; }
   }
}
