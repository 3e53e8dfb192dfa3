using System;
using System.Threading.Tasks;

using Syretec.General.Communication;

using Syretec.General.Trace;

namespace Syretec.General.Query {

   /// <summary>
   /// Abfrage einer Business-Objects über die ID
   /// </summary>
   public interface IBoIdQuery : IBoQuery {
      /// <summary>
      /// BO-ID, die abgefragt werden soll
      /// </summary>
      Int64 Id { get; }

      /// <summary>
      /// BO laden, Methode ist threadsicher
      /// </summary>
      /// <param name="evt">Event-Info für Abfrage</param>
      /// <returns>Task mit geladenem Object</returns>
      Task<IBusinessObject> LoadAsync (ApplicationEvent evt);
   }
}
