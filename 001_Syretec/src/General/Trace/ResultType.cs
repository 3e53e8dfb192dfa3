namespace Syretec.General.Trace {
   /// <summary>
   /// Resultat-Parameter
   /// </summary>
   public enum ResultType {
      /// <summary>
      /// Alles OK
      /// </summary>
      OK = 0,
      /// <summary>
      /// Fehlgeschlagen
      /// </summary>
      Failed = 1,
      /// <summary>
      /// Kein Rückgabewert
      /// </summary>
      None = 2
   }
}
