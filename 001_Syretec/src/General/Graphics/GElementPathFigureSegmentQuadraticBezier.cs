/*
 * Curved segment with a single control point ending at Target. It converts to and from a Data
 * record holding Control and Target.
 */
namespace Syretec.General.Graphics
{
  /// <summary>
  /// Ein gekrümmtest Liniensegment
  /// </summary>
  public class GElementPathFigureSegmentQuadraticBezier : GElementPathFigureSegmentBase
  {
    /// <summary>
    /// Initialisiert 
    /// </summary>
    /// <param name="control">Control-Punkt</param>
    /// <param name="target">Ziel-Punkt</param>
    public GElementPathFigureSegmentQuadraticBezier(GPoint control,GPoint target):base(target)
    {
      this.Control = control;
    }

    

    /// <summary>
    /// Control-Punkt
    /// </summary>
    public GPoint Control { get; }

    internal class Data
    {
      public GPoint.Data Control { get; set; }

      /// <summary>
      /// Target must be stored here because the base class has no data record for it. Without it
      /// the end point would be lost on a round trip.
      /// </summary>
      public GPoint.Data Target { get; set; }
    }

    internal static Data CreateData(GElementPathFigureSegmentQuadraticBezier segment)
    {
      if(segment == null)
      {
        return null;
      }
      return new Data
      {
        Control = GPoint.CreateData(segment.Control),
        Target = GPoint.CreateData(segment.Target)
      };
    }

    internal static GElementPathFigureSegmentQuadraticBezier FromData(Data data)
    {
      if(data == null)
      {
        return null;
      }
      // The constructor takes the control point first and the target second, the reverse of how
      // ToString prints them.
      return new GElementPathFigureSegmentQuadraticBezier(GPoint.FromData(data.Control), GPoint.FromData(data.Target));
    }

    public override string ToString()
    {
      // Prints the target first and the control point in brackets after it.
      return string.Format("Quadratic Bezier Curve to {0} [{1}]",Target,Control);
    }
  }
}
