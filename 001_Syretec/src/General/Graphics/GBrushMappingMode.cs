namespace Syretec.General.Graphics {
   /// <summary>
   /// Skalierung von Pinsel-Koordinaten nach Graphik-Koordinaten
   /// </summary>
   public enum GBrushMappingMode {
      /// <summary>
      /// Relative Koordinaten
      /// </summary>
      Relative,
      /// <summary>
      /// Absolute Koordinaten
      /// </summary>
      Absolute
   }
}
