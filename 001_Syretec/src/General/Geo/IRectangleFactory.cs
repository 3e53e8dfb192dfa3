using System;

namespace Syretec.General.Geo {

   /// <summary>
   /// Interface zum Erzeugen von Rechteck
   /// </summary>
   /// <typeparam name="TRectangle"></typeparam>
   public interface IRectangleFactory<out TRectangle>
   where TRectangle : struct, IRectangle {
      /// <summary>
      /// Anzahl der Dimensionen des Punktes
      /// </summary>
      Int32 Dimensions { get; }

      /// <summary>
      /// Rechteck erzeugen
      /// </summary>
      /// <param name="min">Koordinate des unteren linken Punktes</param>
      /// <param name="max">Koordinate des oberen rechten Punktes</param>
      /// <returns>Rechteck mit den gültigen Koordinaten</returns>
      TRectangle Create (double[] min, double[] max);
   }
}
