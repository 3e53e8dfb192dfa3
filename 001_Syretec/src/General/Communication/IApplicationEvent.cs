using Syretec.General.Trace;

namespace Syretec.General.Communication {
   /// <summary>
   /// Application-Event wie es in Requests (auch über Prozessgrenzen) übertragen wird
   /// </summary>
   public interface IApplicationEvent {
      /// <summary>
      /// Liefert das Application-Event, unter welchem der Empfänger eines Requests weiterarbeitet und traced
      /// </summary>
      /// <returns>Application-Event mit derselben Identität</returns>
      ApplicationEvent CreateApplicationEvent ();
   }
}
