/*
 * Straight segment to Target. Its data form is the target's GPoint.Data itself, with no wrapper
 * record, so the line itself adds no state beyond the point.
 */
namespace Syretec.General.Graphics 
{
  /// <summary>
  /// Ein Liniensegment
  /// </summary>
  public class GElementPathFigureSegmentLine : GElementPathFigureSegmentBase
  {
     
    public GElementPathFigureSegmentLine(GPoint target):base(target)
    {
     
    }

    internal static GPoint.Data CreateData(GElementPathFigureSegmentLine line)
    {
      if(line == null)
      {
        return null;
      }
      return GPoint.CreateData(line.Target);
    }

    /// <summary>
    /// The null check only matters for direct callers, since the base FromData calls this only when
    /// Line is non-null.
    /// </summary>
    internal static GElementPathFigureSegmentLine FromData(GPoint.Data data)
    {
      if(data == null)
      {
        return null;
      }
      return new GElementPathFigureSegmentLine(GPoint.FromData(data));
    }

    public override string ToString() => string.Format("Line to {0}", Target);
  }
}
