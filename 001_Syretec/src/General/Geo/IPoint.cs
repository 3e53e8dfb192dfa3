using System;

namespace Syretec.General.Geo {

   /// <summary>
   /// Interface für Punkt
   /// </summary>
   public interface IPoint {
      /// <summary>
      /// Anzahl der Dimensionen des Punktes
      /// </summary>
      Int32 Dimensions { get; }

      /// <summary>
      /// Zugriff auf einzelne Koordinate
      /// </summary>
      /// <param name="dimension">Index der Dimension</param>
      /// <returns>Koordinate der angegebenen Dimension</returns>
      double GetCoord (Int32 dimension);
   }
}
