using System.Collections.Generic;
using System.Linq;

namespace Syretec.General.Graphics
{
  /// <summary>
  /// Stellt eine Figur innerhalb eines Pfades dar
  /// </summary>
  public sealed class GElementPathFigure
  {
    /// <summary>
    /// Initialisiert eine Figur
    /// </summary>
    /// <param name="startPoint">Der Startpunkt</param>
    /// <param name="isClosed">Ist die Linie geschlossen</param>
    /// <param name="segments">Die Segmente</param>
    public GElementPathFigure(GPoint startPoint,bool isClosed, IEnumerable<GElementPathFigureSegmentBase> segments)
    {
      this.StartPoint = startPoint;
      this.IsClosed = isClosed;
      this.Segments = segments.ToList();
    }

    /// <summary>
    /// Der Startpunkt
    /// </summary>
    public GPoint StartPoint { get; }

    /// <summary>
    /// Ist der Pfad geschlossen
    /// </summary>
    public bool IsClosed { get; }

    /// <summary>
    /// Die Segmente
    /// </summary>
    public IReadOnlyList<GElementPathFigureSegmentBase> Segments { get; }

    /// <summary>
    /// Segments are stored in drawing order, each segment starting where the previous one ended.
    /// </summary>
    internal class Data
    {
      public GPoint.Data StartPoint { get; set; }

      public bool IsClosed { get; set; }

      public GElementPathFigureSegmentBase.SegmentData[] Segments { get; set; }
    }

    internal static Data CreateData(GElementPathFigure figure)
    {
      if (figure == null)
      {
        return null;
      }
      return new Data
      {
        StartPoint = GPoint.CreateData(figure.StartPoint),
        IsClosed = figure.IsClosed,
        Segments = figure.Segments.Select(c=>GElementPathFigureSegmentBase.CreateData(c)).ToArray()
      };
    }

    internal static GElementPathFigure FromData(Data data)
    {
      if(data == null)
      {
        return null;
      }
      // A null Segments array throws, while a null start point depends on GPoint.FromData.
      return new GElementPathFigure(GPoint.FromData(data.StartPoint), data.IsClosed, data.Segments.Select(c=>GElementPathFigureSegmentBase.FromData(c)));
    }
  }
}
