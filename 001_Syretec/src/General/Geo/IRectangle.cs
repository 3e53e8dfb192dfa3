using System;

namespace Syretec.General.Geo {

   /// <summary>
   /// Interface für ein Rechteck
   /// </summary>
   public interface IRectangle {
      /// <summary>
      /// Anzahl der Dimensionen des Punktes
      /// </summary>
      Int32 Dimensions { get; }

      /// <summary>
      /// Zugriff auf Minimums-Koordinate
      /// </summary>
      /// <param name="dimension"></param>
      /// <returns></returns>
      Double GetCoordMin (Int32 dimension);

      /// <summary>
      /// Zugriff auf Maximum-Koordinate
      /// </summary>
      /// <param name="dimension"></param>
      /// <returns></returns>
      Double GetCoordMax (Int32 dimension);

      /// <summary>
      /// Union mit anderem Rechteck
      /// </summary>
      /// <param name="other">Eines mit der die Union gebildet wird</param>
      /// <returns>Das gebildete Rechteck</returns>
      IRectangle Union (IRectangle other);

      /// <summary>
      /// Verknüpfung mit zweitem Rechteck​
      /// </summary>
      /// <param name="other">Vergleichsrechteck</param>
      /// <returns>True wenn gleich, false wenn nicht</returns>
      bool Equals (IRectangle other);
   }
}
