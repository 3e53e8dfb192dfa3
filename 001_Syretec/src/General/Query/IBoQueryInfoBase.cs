using Syretec.General.Communication;

namespace Syretec.General.Query {
   /// <summary>
   /// Schnittstelle für die allgemeine Beschreibung für die Abfrage für verschiedenen BO's
   /// </summary>
   public interface IBoQueryInfoBase {
      /// <summary>
      /// Returns the ID query type for the business object with the given name.
      /// </summary>
      IBoIdQueryType GetIdQueryType (string boName);
   }
}
