using System.Linq.Expressions;

using Syretec.Database;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Interface für die Entity-Abfrage je Entity-Typ nach einer einzelnen Eigenschaft
   /// </summary>
   public interface IEntitySingleFieldQuery : IEntitySimpleQuery {
      /// <summary>
      /// QueryType
      /// </summary>
      IEntitySingleFieldQueryType SingleFieldQueryType { get; }
   }
}
