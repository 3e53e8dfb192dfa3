using System.Linq.Expressions;

using Syretec.Database;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Interface für die Entity-Abfrage je Entity-Typ nach der ID
   /// </summary>
   public interface IEntityIdQuery : IEntitySingleFieldQuery {
      /// <summary>
      /// QueryType
      /// </summary>
      IEntityIdQueryType IdQueryType { get; }

      /// <summary>
      /// Gesuchte ID
      /// </summary>
      long ID { get; }
   }
}
