namespace Syretec.General.Graphics {
   /// <summary>
   /// Füll-Regel
   /// </summary>
   public enum GFillRule {
      /// <summary>
      /// Nicht Null Regel
      /// </summary>
      NonZero,
      /// <summary>
      /// Gerade/Ungerade Regel
      /// </summary>
      EvenOdd
   }
}
