/*
 * Curved segment from the figure's current point to Target, shaped by two control points. It
 * round-trips through a Data record that holds all three points.
 */
namespace Syretec.General.Graphics
{
  /// <summary>
  /// Das gekrümmte Segment in einer Figur
  /// </summary>
  public sealed class GElementPathFigureSegmentBezier : GElementPathFigureSegmentBase
  {
    /// <summary>
    /// Initialisiert das Element
    /// </summary>
    /// <param name="controlSource">Control-Punkt am Anfang</param>
    /// <param name="controlTarget">Control-Punkt am Ende</param>
    /// <param name="target">Ziel-Punkt</param>
    public GElementPathFigureSegmentBezier(GPoint controlSource, GPoint controlTarget, GPoint target):base(target)
    {
      this.ControlSource = controlSource;
      this.ControlTarget = controlTarget;
    }

    /// <summary>
    /// Controlpunkt am Start
    /// </summary>
    public GPoint ControlSource { get; }

    /// <summary>
    /// Controlpunkt am Ende
    /// </summary>
    public GPoint ControlTarget { get; }
    /// <summary>
    /// Target is repeated here because the base SegmentData wrapper keeps no fields of its own
    /// besides the per-type records.
    /// </summary>
    internal class Data
    {
      public GPoint.Data ControlSource { get; set; }

      public GPoint.Data ControlTarget { get; set; }

      public GPoint.Data Target { get; set; }
    }

    /// <summary>
    /// The null branch is not reached from the base CreateData, which filters null before
    /// dispatching here.
    /// </summary>
    internal static Data CreateData(GElementPathFigureSegmentBezier segment)
    {
      if(segment == null)
      {
        return null;
      }
      return new Data
      {
        ControlSource = GPoint.CreateData(segment.ControlSource),
        ControlTarget = GPoint.CreateData(segment.ControlTarget),
        Target = GPoint.CreateData(segment.Target)
      };
    }

    internal static GElementPathFigureSegmentBezier FromData(Data data)
    {
      if(data == null)
      {
        return null;
      }
      // Argument order must match the constructor: source control, target control, then end point.
      // Swapping the first two would reverse the curve's shape.
      return new GElementPathFigureSegmentBezier(GPoint.FromData(data.ControlSource), GPoint.FromData(data.ControlTarget), GPoint.FromData(data.Target));
    }

    public override string ToString()
    {
      // Prints Target first, then the controls in brackets, even though the constructor takes
      // Target last.
      return string.Format("Bezier Curve To {0} [{1}, {2}]",Target,ControlSource,ControlTarget);
    }
  }
}
