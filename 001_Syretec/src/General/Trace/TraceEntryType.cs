namespace Syretec.General.Trace {
   /// <summary>
   /// Ausgabe-Typen
   /// </summary>
   public enum TraceEntryType {
      /// <summary>
      /// Start des Events-Trace
      /// </summary>
      EventStart = 0,
      /// <summary>
      /// Ende des Events-Trace
      /// </summary>
      EventEnd = 1,
      /// <summary>
      /// Start der Methode bzw. Überschreitung des Funktionsscopes
      /// </summary>
      MethodStart = 2,
      /// <summary>
      /// Ende der Methode bzw. Rückverlassung des Funktionsscopes
      /// </summary>
      MethodEnd = 3,
      /// <summary>
      /// Information
      /// </summary>
      Info = 4,
      /// <summary>
      /// Warnung
      /// </summary>
      Warning = 5,
      /// <summary>
      /// Fehlermeldung
      /// </summary>
      Error = 6
   }
}
