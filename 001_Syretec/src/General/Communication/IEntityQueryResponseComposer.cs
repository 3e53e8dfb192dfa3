using System.Collections.Generic;

using Syretec.Database;
using Syretec.Database.Model.Reflection;

namespace Syretec.General.Communication {
   /// <summary>
   /// Zustandsbehandlung für den Empfang einer Query-Response
   /// </summary>
   public interface IEntityQueryResponseComposer {
      /// <summary>
      /// Ein einzelnes Entity zur Queryresponse hinzufügen
      /// </summary>
      /// <param name="entity">Entity</param>
      void AddEntity (IEntity entity);

      /// <summary>
      /// Ergebnisliste für eine Query
      /// </summary>
      /// <param name="queryInfo">Query-Info</param>
      /// <param name="result">Ergebniswert</param>
      void AddEntityQueryResult (IEntityQueryInfo queryInfo, IEnumerable<long> result);

      /// <summary>
      /// Query-Response erhalten
      /// </summary>
      IEntityQueryResponse QueryResponse { get; }

      /// <summary>
      /// Service-Response für die Antwort erhalten
      /// </summary>
      /// <param name="retVal">Rückgabewert</param>
      /// <returns>Response-Nachricht</returns>
      IServerResponse<IEntityQueryResponse> CreateResponse (IFunctionReturnValue retVal);
   }

   /// <summary>
   /// Fabrik zum Erzeugen der Zustandsklasse
   /// </summary>
   public interface IEntityQueryResponseComposerFactory {
      /// <summary>
      /// Each call is expected to give a fresh composer, since a composer collects the state of one
      /// response.
      /// </summary>
      IEntityQueryResponseComposer CreateComposer ();
   }
}
