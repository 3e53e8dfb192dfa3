using System.Threading.Tasks;
using System.Collections.Generic;

using Syretec.General.Communication;
using Syretec.General.Trace;

using Syretec.General.Query;

namespace Syretec.General.Cache {
   /// <summary>
   /// Interface welches BO-Abfragen zwischenspeichern kann
   /// </summary>
   public interface IBoCache {
      /// <summary>
      /// Subscribing auf ein bestimmtes BO
      /// </summary>
      /// <param name="evt">Event-Definition</param>
      /// <param name="observer">Observer</param>
      /// <param name="idQuery">ID-Query</param>
      /// <returns>Task mit BO</returns>
      Task<IBusinessObject> SubscribeAsync (ApplicationEvent evt, IBoObserver observer, IBoIdQuery idQuery);
      /// <summary>
      /// Unsubscribe
      /// </summary>
      /// <param name="observer">Observer</param>
      /// <param name="idQuery">IDQuery der zu beobachtenden BO's</param>
      void Unsubscribe (IBoObserver observer, IBoIdQuery idQuery);


      /// <summary>
      /// Subscribing auf ein bestimmtes BO
      /// </summary>
      /// <param name="evt">Event-Definition</param>
      /// <param name="observer">Observer</param>
      /// <param name="listQuery">List-Query</param>
      /// <returns>Task mit BO</returns>
      Task<IReadOnlyCollection<IBusinessObject>> SubscribeAsync (ApplicationEvent evt, IBoListObserver observer, IBoListQuery listQuery);
      /// <summary>
      /// Unsubscribe
      /// </summary>
      /// <param name="observer">Observer</param>
      /// <param name="listQuery">ListQuery der zu beobachtenden BO's</param>
      void Unsubscribe (IBoListObserver observer, IBoListQuery listQuery);
   }

   /// <summary>
   /// Basis-Observer für Ladevorgänge
   /// </summary>
   internal interface IBoLoadObserverBase<in QueryType, in DataType> where QueryType : IBoQuery {
      /// <summary>
      /// Contravariant in both parameters, so an observer for a base query or data type can stand
      /// in for a derived one.
      /// </summary>
      void Loaded (QueryType query, DataType result);
   }

   /// <summary>
   /// Observers zu Cache 
   /// </summary>
   public interface IBoObserver {
      /// <summary>
      /// BO wurde neu geladen
      /// </summary>
      /// <param name="newValue">Neuer Wert</param>
      void Relaoded (IBusinessObject newValue);
   }
}
