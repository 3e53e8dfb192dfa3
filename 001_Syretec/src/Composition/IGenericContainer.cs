using Syretec.General.Trace;

namespace Syretec.Composition {
   /// <summary>
   /// Container, aus welchem registrierte Objekte geholt werden
   /// </summary>
   public interface IGenericContainer : IGenericRegistrationContainer {
      /// <summary>
      /// Objekt holen; wird es gebaut, werden seine Konstruktor-Parameter aus dem Container aufgelöst
      /// </summary>
      /// <typeparam name="T">Registrierter Typ</typeparam>
      /// <param name="evt">Application-Event</param>
      /// <returns>Objekt</returns>
      T GetObject<T> (ApplicationEvent evt);
   }
}
