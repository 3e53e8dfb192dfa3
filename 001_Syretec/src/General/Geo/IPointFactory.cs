using System;

namespace Syretec.General.Geo {

   /// <summary>
   /// Generic-Interface welches imstande ist einen Punkt zu erzeugen oder eine Dimensionen-Zahl zu erhalten
   /// </summary>
   /// <typeparam name="TPoint"></typeparam>
   public interface IPointFactory<out TPoint>
   where TPoint : struct, IPoint {
      /// <summary>
      /// Anzahl der Dimensionen des Punktes
      /// </summary>
      Int32 Dimensions { get; }

      /// <summary>
      /// Punkt erzeugen
      /// </summary>
      /// <param name="coords">Array von Punkt-Koordinaten</param>
      /// <returns>Punkt mit den gültigen Koordinaten</returns>
      TPoint Create (double[] coords);
   }
}
