namespace Syretec.General.Communication {
   /// <summary>
   /// Business-Object, welches über BO-Queries geladen und im BO-Cache gehalten wird
   /// </summary>
   public interface IBusinessObject {
      /// <summary>
      /// Name des BO-Typs, unter dem die Queries und der Cache das Objekt führen
      /// </summary>
      /// <returns>BO-Name</returns>
      string GetBoName ();

      /// <summary>
      /// ID des Objekts innerhalb seines BO-Typs
      /// </summary>
      /// <returns>BO-ID</returns>
      long GetBoId ();

      /// <summary>
      /// Flache Kopie erstellen; der Cache gibt nur Kopien heraus, damit das zwischengespeicherte
      /// Objekt selbst nicht verändert wird
      /// </summary>
      /// <returns>Neue Instanz mit denselben Werten</returns>
      IBusinessObject CreateShallowCopy ();
   }
}
