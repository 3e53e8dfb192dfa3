namespace Syretec.General.Graphics {
   /// <summary>
   /// Linien-Abschluss
   /// </summary>
   public enum GPenLineCap {
      /// <summary>
      /// Runde Abschlüsse
      /// </summary>
      Round,
      /// <summary>
      /// Flache Abschlüsse
      /// </summary>
      Flat,
      /// <summary>
      /// Eckige Abschlüsse
      /// </summary>
      Square
   }
}
