using System;
using Syretec.General.Communication;

namespace Syretec.General.Query {
   /// <summary>
   /// Query-Type-Definition für das Laden von einzelnen BO's über eine ID
   /// </summary>
   public interface IBoIdQueryType : IBoQueryType {
      /// <summary>
      /// Abfrage-Status erstellen
      /// </summary>
      /// <param name="id">ID-Wert</param>
      /// <returns>Neue ID-Query mit definiertem ID-Wert</returns>
      IBoIdQuery CreateIdQuery (Int64 id);
   }
}
