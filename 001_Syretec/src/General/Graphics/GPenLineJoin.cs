namespace Syretec.General.Graphics {
   /// <summary>
   /// Verbindungsart von Koordinate zu Koordinate
   /// </summary>
   public enum GPenLineJoin {
      /// <summary>
      /// Spitzwinklig verlängert
      /// </summary>
      Miter,
      /// <summary>
      /// Abgerundet
      /// </summary>
      Round,
      /// <summary>
      /// Abgeschrägt
      /// </summary>
      Bevel
   }
}
