using Syretec.General.Communication;

using System.Linq.Expressions;

using Syretec.Database;

namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Interface für die Entity-Abfrage je Entity-Typ nach einer Referenz
   /// </summary>
   public interface IEntityReferenceNullableQuery : IEntitySimpleQuery {
      /// <summary>
      /// QueryType
      /// </summary>
      IEntityReferenceNullableQueryType ReferenceNullableQueryType { get; }

      /// <summary>
      /// Referenz ID
      /// </summary>
      IQPNullableID ReferenceID { get; }
   }
}
