using System.Linq;
using System.Linq.Expressions;


namespace Syretec.Database.Model.Query {
   /// <summary>
   /// Definition eines Abfrage-Types für eine Entit
   /// </summary>
   /// <typeparam name="TEntity">Entity-Typ zu EntityInfo</typeparam>
   public interface IEntityQueryType<TEntity>
   : IEntityQueryType
   where TEntity : class, IEntity {

      /// <summary>
      /// Anwenden des QueryTypen
      /// </summary>
      /// <param name="queriable">Zu fragende Queriable</param>
      /// <param name="parameterValue">Abfrageparameter</param>
      /// <returns>Auf QueryInfo angewendete Queriable</returns>
      IQueryable<TEntity> Apply (IQueryable<TEntity> queriable, object parameterValue);
   }
}
