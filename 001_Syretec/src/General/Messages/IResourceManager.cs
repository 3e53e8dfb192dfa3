using System;


namespace Syretec.General.Messages {
   /// <summary>
   /// Interface eines Sprach-Resource-Managers
   /// </summary>
   public interface IResourceManager {
      /// <summary>
      /// Gibt den Text mit dem angegebenen Key
      /// </summary>
      /// <param name="key">Der Schlüsselwert, mit dem ein Text gesucht werden soll</param>
      /// <returns>Der gefundene Text, bzw. der Schlüsselwert, falls nichts gefunden wird</returns>
      String GetString (String key);
   }
}
