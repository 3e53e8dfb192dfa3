using Syretec.General.Geo;

namespace Syretec.General.Statistics {
   /// <summary>
   /// Wert einer DataSources zu einem bestimmter Zeitpunkt
   /// </summary>
   public interface ITimeSeriesPoint {
      /// <summary>
      /// Koordinaten des Zeitpunktes
      /// </summary>
      IPoint Point { get; }

      /// <summary>
      /// Zeit des Ereignisses in Sekunden
      /// </summary>
      double Time { get; }
   }
}
