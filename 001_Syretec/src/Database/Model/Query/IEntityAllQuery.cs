using System.Linq.Expressions;

using Syretec.Database;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Interface für die Entity-Abfrage je Entity-Typ
   /// </summary>
   public interface IEntityAllQuery : IEntitySimpleQuery {
      /// <summary>
      /// QueryType
      /// </summary>
      IEntityAllQueryType EntityAllQueryType { get; }
   }
}
